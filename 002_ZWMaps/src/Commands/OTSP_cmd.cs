/*
 * Defines the OTSP command with three switches: polygon selection, symbol insertion under its own
 * keyword, and polygon drawing; the selection and drawing switches each build a separate DeOtsp
 * from the linetypes path.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{

    class OTSP_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// obsługa obiektów OTSP_sieć_infrastruktura_techniczna_podziemna
        /// </summary>
        [CommandMethod("OTSP")]
        public static void OTSP()
        {
            new OTSP_cmd().Evaluate();
        }

        OTSP_cmd()
        {
            var txts = new ZWMapsTexts();

            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtsp(PlugInApplication.Appdata.LinetypesPath), txts));
            // Point insertion uses DeOtspPunkt, which is built without a path.
            _switches.Add(new Gis_cmd_InsertPoint(txts.get("IDS_AsSymbol_KWORD"), new DeOtspPunkt(), txts));
            _switches.Add(new Gis_cmd_DrawPolygon(txts.get("IDS_DrawPolygon_KWORD"), new DeOtsp(PlugInApplication.Appdata.LinetypesPath), txts));
        }
    }
}
