/*
 * SUKP is a Gis_Line_cmd that gets its scale and texts from the base. It supplies the single-line
 * decorator, a double-line decorator for a given value, and a description that joins a user-picked
 * keyword with the number d.
 */
using BDOT500;
using System.Collections.Generic;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using Library;

namespace ZW_Maps.Commands
{
    class SUKP_cmd : Gis_Line_cmd
    {
        protected SUKP_cmd(double scale)
            : base(scale, new ZWMapsTexts())
        {
          

        }
        [CommandMethod("SUKP")]
        public static void SUKP()
        {
            // The static entry fixes the scale at 0.002.
            new SUKP_cmd(0.002).Evaluate();
        }

 
        /// <summary>
        /// For d = 5, the description holds the keyword chosen at the IDS_SUKP_mode_Prompt prompt
        /// followed by the fixed text 5, both in one JoinedTexts.
        /// </summary>
        protected override DeLineDescription newDescription(int d)
        {
            var descr = new JoinedTexts();
            descr.Add(new UserInputKWORD(txts.get("IDS_SUKP_mode_Prompt"),KWords));
            descr.Add(new FixedText(d.ToString()));
            return new DeSukp_Description(d, descr);
        }

        /// <summary>
        /// A new list of the six allowed keywords is built on every read, so changes to a returned
        /// list never reach later prompts.
        /// </summary>
        System.Collections.Generic.List<string> KWords
        {
            get
            {
                return new System.Collections.Generic.List<string> { "k", "kd", "kl","ko","kp" , "ks"};
            }
        }

        protected override ZW_Maps.Decorators.Decorator lineFormat
        {
            get { return new DeSukp(); }
        }

        protected override ZW_Maps.Decorators.Decorator doublelineFormat(double d)
        {
            return new DeSukpDouble(d);
        }
    }
}
