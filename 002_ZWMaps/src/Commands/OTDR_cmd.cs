/*
 * Defines the OTDR command on Gis_PoligonOrDescription_cmd, supplying a DeOtdr decorator built
 * with the linetypes path and a description decorator whose text is the fixed string "zab".
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTDR_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTDR")]
        public static void OTDR()
        {
            new OTDR_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtdr(PlugInApplication.Appdata.LinetypesPath); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtdr_Description(new FixedText("zab")); }
        }
    }
}
