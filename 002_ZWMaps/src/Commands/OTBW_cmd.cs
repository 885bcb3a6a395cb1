/*
 * Registers the OTBW command with switches to select or draw a polygon. Both apply a DeOtbw
 * decorator built from the plugin's linetypes path.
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
    class OTBW_cmd: Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();
        protected OTBW_cmd() {
            // Read once and shared by both decorator instances.
            var linetypePath = PlugInApplication.Appdata.LinetypesPath;

            // Selecting an existing polygon and drawing a new one each get a separate DeOtbw.
            this._switches.Add(new Gis_cmd_SelectPolygon(
               new DeOtbw(linetypePath),
               txts));

            this._switches.Add(new Gis_cmd_DrawPolygon(
                txts.get("IDS_DrawPolygon_KWORD"),
                new DeOtbw(linetypePath),
                txts));
        }
        [CommandMethod("OTBW")]
        public static void OTBW()
        {
            new OTBW_cmd().Evaluate();
        }
    }
}
