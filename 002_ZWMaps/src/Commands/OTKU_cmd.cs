/*
 * Defines the OTKU command on Gis_PoligonOrDescription_cmd; the geometry decorator uses the
 * linetypes path, and the description text comes straight from WybieraczNawierzchni with no fixed
 * prefix.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKU_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTKU")]
        public static void OTKU()
        {
            new OTKU_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtku(PlugInApplication.Appdata.LinetypesPath); }
        }

        protected override Decorator descriptionDecorator
        {

            get
            {
                // Built with the txts inherited from the base class.
                TextProvider wybieraczNawierzchni = new WybieraczNawierzchni(txts);

                return new DeOtku_Description(wybieraczNawierzchni);
            }
        }
    }
}
