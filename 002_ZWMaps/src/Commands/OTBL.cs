/*
 * Registers the OTBL command on the polygon-or-description flow. The outline uses DeOtbl with the
 * linetypes path. The description label is built from two user entries joined by a slash.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.Decorators;
using Library;
using ZWLibrary;
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTBL_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTBL")]
        public static void OTBL()
        {
            new OTBL_cmd().Evaluate();
        }

        protected override Decorator decorator {
            get {
                return new DeOtbl(PlugInApplication.Appdata.LinetypesPath);
            }
        }

        /// <summary>
        /// Each read creates a new description decorator and text provider.
        /// </summary>
        protected override Decorator descriptionDecorator {
            get {
                return new DeOtbl_Description( new OTBL_TextProvider());
            }
        }
    }
    /// <summary>
    /// Label text such as "4" and "1" giving "4/1"; first entry before the slash, second after.
    /// </summary>
    class OTBL_TextProvider : TextProvider
    {
        public string Message
        {
            get
            {
                var texts = new ZWMapsTexts();

                // Both prompts come from the localized text table, using the Egbl keys.
                var txt1 = new UserInputText(texts.get("IDS_Egbl_desc_pierwszy_Prompt"), false);
                var txt2 = new UserInputText(texts.get("IDS_Egbl_desc_drugi_Prompt"), false);

                return txt1.Message + "/" + txt2.Message;
            }
        }
    }
}
