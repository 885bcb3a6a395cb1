/*
 * Registers the GRWW command with three switches: select a polygon styled by DeGrww, draw a line
 * styled by DeGrww with descriptions, or insert a description on its own. Each description
 * decorator gets its own UserInputText, built from the IDS_GRWW_Prompt text.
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

    internal class GRWW_cmd : Gis_Obiect_cmd {
        protected ZWMapsTexts txts = new ZWMapsTexts();
        protected GRWW_cmd() {
            this._switches.Add(new Gis_cmd_SelectPolygon(new DeGrww(PlugInApplication.Appdata.LinetypesPath), this.txts));
            this._switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new BDOT500.DeGrww(PlugInApplication.Appdata.LinetypesPath), new BDOT500.DeGrww_Description(new services.UserInputText(this.txts.get("IDS_GRWW_Prompt"), true)), txts));
            this._switches.Add(new Gis_cmd_InsertDescription(new BDOT500.DeGrww_Description(new services.UserInputText(this.txts.get("IDS_GRWW_Prompt"), true)), txts));
        }
        [ZwSoft.ZwCAD.Runtime.CommandMethod("GRWW")]
        public static void GRWW() {
            // Each invocation builds a new instance, so switches and decorators are not shared
            // between runs.
            GRWW_cmd cmd = new GRWW_cmd();
            cmd.Evaluate();
        }
    }
}
