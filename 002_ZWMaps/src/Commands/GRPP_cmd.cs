/*
 * Registers the GRPP command with three switches: select a polygon styled by DeGrpp, draw a line
 * styled by DeGrpp with descriptions, or insert a description on its own. Each description
 * decorator gets its own UserInputText, built from the IDS_GRPP_Prompt text.
 */
namespace ZW_Maps.Commands
{
    using Library;
    using ZW_Maps.BDOT500;
    using ZW_Maps.Decorators;
    using ZW_Maps.services;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.EditorInput;
    using ZwSoft.ZwCAD.Runtime;

    internal class GRPP_cmd : Gis_Obiect_cmd {
        protected ZWMapsTexts txts = new ZWMapsTexts();
        protected GRPP_cmd() {
            this._switches.Add(new Gis_cmd_SelectPolygon(new DeGrpp(PlugInApplication.Appdata.LinetypesPath), this.txts));
            this._switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new BDOT500.DeGrpp(PlugInApplication.Appdata.LinetypesPath), new BDOT500.DeGrpp_Description(new services.UserInputText(this.txts.get("IDS_GRPP_Prompt"), true)), txts));
            this._switches.Add(new Gis_cmd_InsertDescription(new BDOT500.DeGrpp_Description(new services.UserInputText(this.txts.get("IDS_GRPP_Prompt"), true)), txts));
        }
        [ZwSoft.ZwCAD.Runtime.CommandMethod("GRPP")]
        public static void GRPP() {
            // Each invocation builds a new instance, so switches and decorators are not shared
            // between runs.
            GRPP_cmd cmd = new GRPP_cmd();
            cmd.Evaluate();
        }
    }
}
