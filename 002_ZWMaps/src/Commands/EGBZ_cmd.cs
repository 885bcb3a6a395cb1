/*
 * Registers the EGBZ command; switch handling comes from Gis_Poligon_cmd, and this class supplies
 * only a DeEgbz decorator built from the linetypes path.
 */
using Library;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class EGBZ_cmd : Gis_Poligon_cmd
    {
        [CommandMethod("EGBZ")]
        public static void EGBZ()
        {
            new EGBZ_cmd().Evaluate();
        }

        protected override Decorators.Decorator decorator => new DeEgbz(PlugInApplication.Appdata.LinetypesPath);
    }
}
