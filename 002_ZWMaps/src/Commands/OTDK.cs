/*
 * Registers the OTDK command with switches to select a polygon or draw through a circle-based
 * switch. Both apply a DeOtdk built from the linetypes path. Gis_cmd_DrawOTDK is that circle
 * switch with its last base argument fixed at 2.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using Library;
using ZWLibrary;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTDK_cmd: Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();
        protected OTDK_cmd() {
            // Read once and passed to both decorator instances.
            var linetypePath = PlugInApplication.Appdata.LinetypesPath;

            this._switches.Add(new Gis_cmd_SelectPolygon(
            new DeOtdk(linetypePath),
            txts));

            // Offered under the draw-polygon keyword, though the switch derives from the circle
            // one.
            this._switches.Add(new Gis_cmd_DrawOTDK(
                txts.get("IDS_DrawPolygon_KWORD"),
                new DeOtdk(linetypePath),
                txts));
        }
        [CommandMethod("OTDK")]
        public static void OTDK()
        {
            new OTDK_cmd().Evaluate();
        }
    }
    /// <summary>
    /// Same shape as Gis_cmd_DrawOTDC, but it passes 2 instead of 0 to the circle base.
    /// </summary>
    class Gis_cmd_DrawOTDK : Gis_cmd_DrawCircle
    {
        public Gis_cmd_DrawOTDK(string kword, Decorator decorator, ZWMapsTexts txts)
            : base(kword, decorator, txts, 2)
        {
        }
        /// <summary>
        /// Delegates to the base prompt without change.
        /// </summary>
        public override PromptStatus Ask(string promptKWords, string globalKWords)
        {
            return base.Ask(promptKWords, globalKWords);
        }
    }
}
