/*
 * Registers the OTBA command as a polygon-or-description command. Its outline decorator is built
 * with the plugin's linetypes path. Its description decorator gets a text provider that asks for
 * two values and joins them with a slash.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZW_Maps.Decorators;
using ZWLibrary;
using Library;
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTBA_cmd: Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTBA")]
        public static void OTBA()
        {
            new OTBA_cmd().Evaluate();
        }
        protected override Decorator decorator { get {
                return new DeOtba(PlugInApplication.Appdata.LinetypesPath);
            }
        }

        /// <summary>
        /// Each read builds a new description decorator with its own OTBA_TextProvider.
        /// </summary>
        protected override Decorator descriptionDecorator
        {
            get
            {
                return new DeOtba_Description(new OTBA_TextProvider());
            }
        }
    }
    /// <summary>
    /// Label text made of two user entries, e.g. "12" and "3" give "12/3".
    /// </summary>
    class OTBA_TextProvider : TextProvider
    {
        public string Message
        {
            get
            {
                // Localized prompt strings for the two entries.
                var texts = new ZWMapsTexts();

                var txt1 = new UserInputText(texts.get("IDS_Egba_desc_pierwszy_Prompt"), false);
                var txt2 = new UserInputText(texts.get("IDS_Egba_desc_drugi_Prompt"), false);

                return txt1.Message + "/" + txt2.Message;


            }
        }
    }
}
