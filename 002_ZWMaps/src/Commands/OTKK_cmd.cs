/*
 * Defines the OTKK command on Gis_PoligonOrDescription_cmd, supplying a DeOtkk decorator and a
 * description decorator with the fixed text "j.bt."; the base class handles the rest.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKK_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTKK")]
        public static void OTKK()
        {
            new OTKK_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtkk(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtkk_Description(new FixedText("j.bt.")); }
        }
    }
}
