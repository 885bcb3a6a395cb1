/*
 * Filters a two-level symbol tree by a case-insensitive substring match of the pattern against
 * each code or its label name. GetFiltered walks the top-level collections, keeping each whole
 * collection that fits plus a copy holding only its fitting children, while fits recurses through
 * GetFiltered to decide whether a collection has any matching descendant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BDOT500.Model;
using BDOT500.Repo;

namespace BDOT500.Services
{
    public class Gis_FilterByKodOrName : Gis_Filter
    {
        // by kod
        private string pattern;
        // by name
        private GISDBLabels Names;
        private Gis_Obiects _symbols;

        public Gis_FilterByKodOrName (Gis_Obiects symbols, string pattern, GISDBLabels names)
        {
            this.pattern = pattern;
            Names = names;
            _symbols = symbols;
        }
        
        public Gis_Obiects Symbols {
            get
            {
                return _symbols;
            }
        }

        /// <summary>
        /// Results filtered by kod or name
        /// </summary>
        public Gis_Obiects GetFiltered ()
        {
            Gis_Obiects items = GetFiltered(Symbols);
            // The result collection is named after the pattern rather than the source collection.
            items.Name = pattern;
            return items;
        }

        private Gis_Obiects GetFiltered(Gis_Obiects items)
        {
            Gis_Obiects rs = new Gis_Obiects(items.Name);
            foreach (Gis_Obiect node in items)
            {
                // skip objects that are not collections
                if ((node as Gis_Obiects) == null)
                    continue;

                if (fits(node))
                    rs.Add(node);

                // A fitting collection can thus appear twice: whole, as added above, and again as
                // this filtered copy under the same name.
                List<Gis_Obiect> childs = (node as Gis_Obiects).Where(fits).ToList();
                Gis_Obiects fittingChildren = new Gis_Obiects((node as Gis_Obiects).Name, childs);
                if (fittingChildren.Count > 0)
                    rs.Add(fittingChildren);
            }

            return rs;
        }

        private bool fits(Gis_Obiect o)
        {
            // Example: pattern "ab" fits kod "xAB1" because IndexOf returns 1; an empty pattern
            // fits everything.
            if (o.kod.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0)
                return true;
            if (Names.NameOf(o.kod).IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0)
                return true;
            if (o is Gis_Obiects)
            {
                Gis_Obiects rs = GetFiltered((Gis_Obiects) o);
                if (rs != null && rs.Count > 0)
                    return true;
            }
            return false;
        }

    }
}
