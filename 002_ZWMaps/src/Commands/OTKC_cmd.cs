/*
 * Defines the OTKC command on Gis_PoligonOrDescription_cmd; its description joins a fixed prefix
 * with text from WybieraczNawierzchni and is wrapped in DeOtkj_Description.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKC_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTKC")]
        public static void OTKC()
        {
            new OTKC_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtkc(PlugInApplication.Appdata.LinetypesPath); }
        }

        protected override Decorator descriptionDecorator
        {

            get
            {
                TextProvider wybieraczNawierzchni = new WybieraczNawierzchni(txts);
                // The prefix "ch." is added before the selector, and the selector uses the txts
                // inherited from the base class.
                JoinedTexts jt = new JoinedTexts();

                jt.Add("ch.");
                jt.Add(wybieraczNawierzchni);
                return new DeOtkj_Description(jt);
            }
        }
    }
}
