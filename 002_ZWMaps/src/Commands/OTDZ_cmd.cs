/*
 * Defines the OTDZ command on Gis_PoligonOrDescription_cmd, supplying a DeOtdz decorator and a
 * description decorator with the fixed text "poż"; the base class drives the rest.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTDZ_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTDZ")]
        public static void OTDZ()
        {
            new OTDZ_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtdz(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtdz_Description(new FixedText("poż")); }
        }
    }
}
