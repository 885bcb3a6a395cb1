/*
 * Defines the OTDT command with four switches: polygon selection, polygon drawing, and two point
 * insertions, each insertion with its own keyword from the text resources and its own point
 * decorator.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class OTDT_cmd : Gis_Obiect_cmd
    {
        OTDT_cmd()
        {
            ITextProvider txts = new ZWMapsTexts();

            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtdt(), txts));
            _switches.Add(new Gis_cmd_DrawPolygon(txts.get("IDS_DrawPolygon_KWORD"), new DeOtdt(), txts));
            // The A and B point switches differ only in keyword and decorator.
            _switches.Add(new Gis_cmd_InsertPoint(txts.get("IDS_OTDT_A_KWORD"), new DeOtdt_A_Punkt(), txts));
            _switches.Add(new Gis_cmd_InsertPoint(txts.get("IDS_OTDT_B_KWORD"), new DeOtdt_B_Punkt(), txts));
        }

        /// <summary>
        /// obsługa warstwy OTDT_teren_otwarty_niezielony
        /// </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("OTDT")]
        public static void OTDT()
        {
            new OTDT_cmd().Evaluate();
        }
    }
}
