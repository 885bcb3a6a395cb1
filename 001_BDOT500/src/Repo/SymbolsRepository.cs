using System;
using System.IO;
using System.Linq;
using BDOT500.Model;

namespace BDOT500.Repo
{
    /// <summary>
    /// The symbols of a folder: one group per sub-folder, named as the folder, holding a
    /// BDOT_Punkt for each drawing file below it, coded by the file name and pointing at the file.
    /// </summary>
    public class SymbolsRepository : Gis_Obiects
    {
        /// <summary>
        /// The symbols folder as given, so Path + "Labels.txt" is the labels file.
        /// </summary>
        public readonly string Path;

        public SymbolsRepository(string symbolsPath) : base("Symbole")
        {
            Path = symbolsPath;
            foreach (string dir in Directory.GetDirectories(symbolsPath).OrderBy(d => d, StringComparer.Ordinal))
            {
                Gis_Obiects group = new Gis_Obiects(System.IO.Path.GetFileName(dir));
                foreach (string file in Directory.GetFiles(dir, "*.dwg", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
                {
                    group.Add(new BDOT_Punkt(System.IO.Path.GetFileNameWithoutExtension(file), System.IO.Path.GetFullPath(file)));
                }
                Add(group);
            }
        }

        /// <summary>
        /// The symbol of this code, or null.
        /// </summary>
        public Gis_Obiect Get(string kod)
        {
            return GetByCode(kod);
        }
    }
}
