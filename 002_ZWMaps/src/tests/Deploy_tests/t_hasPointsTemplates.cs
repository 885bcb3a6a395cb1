/*
 * Lists the immediate subfolders of the symbols path between separator lines, then counts the
 * files in that whole folder tree and prints the count. Nothing is asserted.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZW_Maps.tests;
using ZWTests;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using global::BDOT500.Model;

namespace ZW_Maps.tests.Deploy_tests
{
    class t_hasPointsTemplates : T_TestCase
    {
        public override void Evaluate()
        {
            var symbolsPath = PlugInApplication.Appdata.SymbolsPath;
            IEnumerable<string> _paths = Directory.EnumerateDirectories(symbolsPath);

            Print ($"\n===========================");
            _paths.ToList().ForEach(p => this.PrintLine(p));
            Print ($"\n===========================");

            // The "*.*" pattern with AllDirectories counts files of every type, not only drawings.
            IEnumerable<string> _dwgs = Directory.EnumerateFiles(symbolsPath, "*.*", SearchOption.AllDirectories);
            Print ($"\n Znaleziono {_dwgs.Count()} plikow.");
            Print ($"\n===========================");
        }

        void PrintLine(string path)
        {
            Print ("\n" + path);
        }

    }

   
}
