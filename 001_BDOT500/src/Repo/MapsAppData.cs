/*
 * Builds resource file and folder paths by appending fixed names to the application path given at
 * construction.
 */
using System;

namespace BDOT500.Repo
{
    public class MapsAppData
    {
        private String appPath;

        public MapsAppData(string appPath)
        {
            // Plain concatenation is used, so the path needs a trailing separator: "App\" gives
            // "App\BDOT500.lin".
            this.appPath = appPath;
        }

        public String LinetypesPath
        {
            get { return appPath + "BDOT500.lin"; }
        }

        public String LinetypesPartsTemplates
        {
            get { return appPath + "SymbolsParts\\"; }
        }

        public String SymbolsPartsTemplates
        {
            get { return appPath + "SymbolsParts\\"; }
        }

        public String SymbolsPath
        {
            get { return appPath + "Symbols\\"; }
        }
    }
}
