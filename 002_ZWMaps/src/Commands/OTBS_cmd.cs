/*
 * Registers the OTBS command for stairs, with a switch to select existing stairs and one to draw
 * them. Both use DeOtbs decorators.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using Library;
using ZWLibrary;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTBS_cmd : Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();
        protected OTBS_cmd() {
            // Stairs use their own select and draw switches rather than the generic polygon ones.
            this._switches.Add(new Gis_cmd_SelectStairs(
                new DeOtbs(),
                txts));

            // The drawing option is offered under the general draw-polygon keyword.
            this._switches.Add(new Gis_cmd_DrawStairs(
                txts.get("IDS_DrawPolygon_KWORD"),
                new DeOtbs(),

                txts));
        }
        [CommandMethod("OTBS")]
        public static void OTBS()
        {
            new OTBS_cmd().Evaluate();
        }
    }
}
