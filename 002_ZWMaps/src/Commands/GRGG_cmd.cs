/*
 * Registers the GRGG command, which offers three switches that all format with DeGrgg decorators:
 * picking an existing polyline, drawing a line with several descriptions, and inserting a lone
 * description whose text comes from a user prompt.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class GRGG_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the texts are ready when the
        /// switches read their keywords and prompts.
        /// </summary>
        protected ZWMapsTexts txts = new ZWMapsTexts();

        protected GRGG_cmd() {
            this._switches.Add(new Gis_cmd_SelectPolygon(new DeGrgg(PlugInApplication.Appdata.LinetypesPath), this.txts));
            this._switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new DeGrgg(PlugInApplication.Appdata.LinetypesPath), 
                new DeGrgg_Description(new UserInputText(this.txts.get("IDS_GRGG_Prompt"), true)), this.txts));
            this._switches.Add(new Gis_cmd_InsertDescription(new DeGrgg_Description(new UserInputText(this.txts.get("IDS_GRGG_Prompt"), true)), this.txts));
        }

        [CommandMethod("GRGG")]
        public static void GRGG()
        {
            new GRGG_cmd().Evaluate();
        }
    }
}
