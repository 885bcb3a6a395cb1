/*
 * Defines the OTSB command on Gis_PoligonOrDescription_cmd, supplying a DeOtsb decorator and a
 * DeOtsb_Description built with no text argument.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTSB_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTSB")]
        public static void OTSB()
        {
            new OTSB_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtsb(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtsb_Description(); }
        }
    }
}
