/*
 * Defines the OTDW command on Gis_PoligonOrDescription_cmd, supplying a DeOtdw decorator and a
 * description decorator with the fixed text "wid"; the base class drives the rest.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTDW_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTDW")]
        public static void OTDW()
        {
            new OTDW_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtdw(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtdw_Description(new FixedText("wid")); }
        }
    }
}
