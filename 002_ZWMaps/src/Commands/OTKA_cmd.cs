/*
 * Defines the OTKA command on Gis_PoligonOrDescription_cmd, supplying a DeOtka decorator and a
 * description decorator that is built with no text argument.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKA_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTKA")]
        public static void OTKA()
        {
            new OTKA_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtka(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtka_Description(); }
        }
    }
}
