/*
 * Registers the OTBZ command on the plain polygon flow, with only a DeOtbz outline decorator built
 * from the linetypes path.
 */
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTBZ_cmd: Gis_Poligon_cmd
    {
        [CommandMethod("OTBZ")]
        public static void OTBZ()
        {
            new OTBZ_cmd().Evaluate();
        }
        protected override Decorator decorator
        {
            get { return new DeOtbz(PlugInApplication.Appdata.LinetypesPath); }
        }
    }
}
