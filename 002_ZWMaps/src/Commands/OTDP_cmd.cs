/*
 * Defines the OTDP command with three switches: polygon selection, point insertion, and polygon
 * drawing that also takes the point decorator.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTDP_cmd : Gis_Obiect_cmd
    {
        OTDP_cmd()
        {
            var txts = new ZWMapsTexts();

            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtdp(), txts));
            _switches.Add(new Gis_cmd_InsertPoint(new DeOtdpPunkt(), txts));
            // Receives both DeOtdp and DeOtdpPunkt as fresh instances, separate from those given
            // to the first two switches.
            _switches.Add(new Gis_cmd_DrawPolygonWithBlock(txts.get("IDS_DrawPolygon_KWORD"), new DeOtdp(), new DeOtdpPunkt(), txts, "ODTP"));
        }

        /// <summary>
        /// obsługa warstwy OTDP_teren_otwarty_zielony_wleczny
        /// </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("OTDP")]
        public static void OTDP()
        {
            new OTDP_cmd().Evaluate();
        }
    }
}
