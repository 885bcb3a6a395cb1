/*
 * Searches the Labels.txt file in the symbols folder for entries whose value contains the given
 * text, ignoring case. It returns their keys in the order the label collection enumerates them,
 * and an empty list means nothing matched.
 */
using ZW_Maps.Commands;

using BDOT500.Repo;
using BDOT500.Model;

using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

using ZwSoft.ZwCAD.EditorInput;

using ZWLibrary;
using Library;
using ZW_Maps.services;

using System;

using System.Collections.Generic;

namespace ZW_Maps
{
    class AliasFinder
    {
        public static List<string> Find(string alias) 
        {
            string settings_path = PlugInApplication.Appdata.SymbolsPath;
		    // The file name is appended directly, so SymbolsPath has to end with a path separator.
		    GISDBLabels lbls = new GISDBLabels(settings_path + "Labels.txt");

            List<string> keys = new List<string>();
		    foreach (KeyValuePair<string, string> l in lbls)
		    {
			    if (l.Value.IndexOf(alias, StringComparison.OrdinalIgnoreCase) >= 0)
			    {
				    keys.Add(l.Key);

			    }
		    }		
		    return keys;
        }
    }
}
