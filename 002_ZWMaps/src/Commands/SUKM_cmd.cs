/*
 * The SUKM command offers polygon selection, point insertion with DeSukmPunkt, a rectangle under
 * IDS_DrawPolygon_KWORD and description insertion, registered in that sequence by the private
 * constructor.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using static ZW_Maps.services.DrawRectangle;

namespace ZW_Maps.Commands
{
    class SUKM_cmd : Gis_Obiect_cmd
    {
        private SUKM_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSukm(),txts));
            _switches.Add(new Gis_cmd_InsertPoint(new DeSukmPunkt(),txts));
            // The rectangle symbol gets 3 and 2 as its numeric parameters and SUKM as its name
            // string.
            var p = new RectangleSymbolParams( 3, 2, "SUKM");
            _switches.Add(new Gis_cmd_Rectangle(txts.get("IDS_DrawPolygon_KWORD"), new DeSukm(), txts,  p));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSukm_Description(), txts));
        }
        [CommandMethod("SUKM")]
        public static void SUKM()
        {
            new SUKM_cmd().Evaluate();
        }
    }
}
