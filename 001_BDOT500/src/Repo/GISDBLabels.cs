/*
 * Loads a tab-separated UTF-8 file of code and name pairs into a dictionary; a missing file leaves
 * it empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BDOT500.Repo
{
    public class GISDBLabels : Dictionary<string, string>
    {
        public GISDBLabels(string path)
        {
            if (!File.Exists(path))
                return;
            File.ReadAllLines(path, Encoding.UTF8).ToList().ForEach(line =>
            {
                string[] parsed = line.Split("\t".ToCharArray());
                // Only the first two fields are used, and a repeated code makes Add throw.
                Add(parsed[0], parsed[1]);
            });
        }

        /// <summary>
        /// Unknown or null codes give an empty string, never null.
        /// </summary>
        public string NameOf(string code)
        {
            if (code == null)
                return "";
            if (!ContainsKey(code))
                return "";
            return this[code];
        }
    }
}
