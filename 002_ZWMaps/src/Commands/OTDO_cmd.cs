/*
 * Defines the OTDO command with two switches, selecting an existing polygon or drawing through the
 * circle-based Gis_cmd_DrawOTDO, each with its own DeOtdo decorator.
 */
using ZwSoft.ZwCAD.Runtime;

using ZW_Maps.BDOT500;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTDO_cmd : Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();

        protected OTDO_cmd()
        {
            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtdo(), txts));
            // The keyword for the draw switch is looked up in the text resources rather than given
            // as a literal.
            _switches.Add(new Gis_cmd_DrawOTDO(txts.get("IDS_DrawPolygon_KWORD"), new DeOtdo(), txts));
        }

        /// <summary>
        /// obsługa warstwy OTDO_drzewo
        /// </summary>
        [CommandMethod("OTDO")]
        public static void OTDO()
        {
            new OTDO_cmd().Evaluate();
        }
    }
}
