/*
 * Registers the EGKK command on top of Gis_PoligonOrDescription_cmd. It supplies a DeEgkk polygon
 * decorator and a description decorator whose text the user picks from a fixed keyword list.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using System.Collections.Generic;

namespace ZW_Maps.Commands
{
    class EGKK_cmd : Gis_PoligonOrDescription_cmd
    {
		private EGKK_cmd() { }

        [CommandMethod("EGKK")]
        public static void EGKK()
        {
            new EGKK_cmd().Evaluate();
        }

        private TextProvider txt
        {
            get
            {
                // The only answers offered for the description. They go to UserInputKWORD together
                // with the prompt text from the inherited txts.
                List<string> words = new List<string>{
                    "I", "II", "III", "IIIa", "IIIb", "IV", "IVa", "IVb", "V", "VI", "VIz"
                };
                return new UserInputKWORD(txts["IDS_Egkk_descPrompt"], words);
            }
        }

        protected override Decorators.Decorator decorator => new DeEgkk(PlugInApplication.Appdata.LinetypesPath);

        protected override Decorators.Decorator descriptionDecorator => new DeEgkk_Description(txt);
    }
}
