/*
 * Defines the OTKS command with Gis_cmd_SelectStairs and Gis_cmd_DrawStairs switches; the draw
 * switch is keyed by the polygon-drawing keyword, and each switch gets its own DeOtks.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKS_cmd : Gis_Obiect_cmd
    {
        [ZwSoft.ZwCAD.Runtime.CommandMethod("OTKS")]
        public static void OTKS()
        {
            new OTKS_cmd().Evaluate();
        }

        protected ZWMapsTexts txts = new ZWMapsTexts();

        protected OTKS_cmd()
        {
            _switches.Add(new Gis_cmd_SelectStairs(new DeOtks(), txts));
            _switches.Add(new Gis_cmd_DrawStairs(txts.get("IDS_DrawPolygon_KWORD"), new DeOtks(), txts));
        }
    }
}
