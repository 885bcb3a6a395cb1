/*
 * Registers the OTBP command with a DeOtbp outline built from the linetypes path. The description
 * text is typed by the user at a localized prompt.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
    class OTBP_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTBP")]
        public static void OTBP()
        {
            new OTBP_cmd().Evaluate();
        }

        protected override Decorator decorator { get {
                return new DeOtbp(PlugInApplication.Appdata.LinetypesPath);
            }
        }
        protected override Decorator descriptionDecorator
        {
            // services.UserInputText is qualified because this file has no using for
            // ZW_Maps.services; it resolves through the enclosing ZW_Maps namespace.
            get { return new DeOtbp_Description(new services.UserInputText(txts.get("IDS_Egbp_desc_Prompt"), true)); }
        }
    }
}
