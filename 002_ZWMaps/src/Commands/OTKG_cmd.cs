/*
 * Defines the OTKG command on Gis_PoligonOrDescription_cmd with a DeOtkg decorator built from the
 * linetypes path and a description decorator holding the fixed text "r".
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKG_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTKG")]
        public static void OTKG()
        {
            new OTKG_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtkg(PlugInApplication.Appdata.LinetypesPath); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtkg_Description(new FixedText("r")); }
        }
    }
}
