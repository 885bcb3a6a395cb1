/*
 * Defines the OTKN command on Gis_PoligonOrDescription_cmd, supplying a DeOtkn decorator and a
 * description decorator with the fixed text "per"; the base class drives the rest.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKN_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTKN")]
        public static void OTKN()
        {
            new OTKN_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtkn(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtkn_Description(new FixedText("per")); }
        }
    }
}
