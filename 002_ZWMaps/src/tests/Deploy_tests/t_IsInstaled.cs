/*
 * Prints four install paths from Appdata, each after its own label: symbols, symbol part
 * templates, linetype part templates and linetypes. Nothing is asserted, so the output must be
 * read by eye.
 */
using ZW_Maps;
using ZWTests;

using global::BDOT500.Model;

namespace ZW_Maps.tests.Deploy_tests
{
    class t_IsInstaled : T_TestCase
    {
        public override void Evaluate()
        {
            Print("\n Appdata.SymbolsPath: ");
            Print( PlugInApplication.Appdata.SymbolsPath );

            Print("\n Appdata.SymbolsPartsTemplates");
            Print( PlugInApplication.Appdata.SymbolsPartsTemplates );
            
            Print("\n Appdata.LinetypesPartsTemplates");
            Print( PlugInApplication.Appdata.LinetypesPartsTemplates );

            Print("\n Appdata.LinetypesPath");
            Print( PlugInApplication.Appdata.LinetypesPath );
        }
    }

   
}
