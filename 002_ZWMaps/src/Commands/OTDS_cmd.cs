/*
 * Defines the OTDS command on Gis_PoligonOrDescription_cmd; only the two decorators are supplied
 * here, and the base class decides how and when each is used.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTDS_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTDS")]
        public static void OTDS()
        {
            new OTDS_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtds(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtds_Description(new FixedText("sk")); }
        }
    }
}
