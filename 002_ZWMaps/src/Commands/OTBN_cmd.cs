/*
 * Registers the OTBN command with a DeOtbn outline. Its description text is typed by the user at a
 * localized prompt.
 */
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTBN_cmd : Gis_PoligonOrDescription_cmd
    {
        /// <summary>
        /// Private, so instances come only from the OTBN command method.
        /// </summary>
        private OTBN_cmd()
        {
        }
        [CommandMethod("OTBN")]
        public static void OTBN()
        {
            new OTBN_cmd().Evaluate();
        }
        /// <summary>
        /// Creates a new input provider on every read, so each description decorator gets its own.
        /// </summary>
        private TextProvider txt
        {
            get { return new UserInputText(txts.get("IDS_Egbn_desc_Prompt"), true); }
        }
        protected override Decorator decorator
        {
            get { return new DeOtbn(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtbn_Description(txt); }
        }
    }
}
