/*
 * The SUGV command offers polygon selection, a rectangle symbol under the IDS_DrawPolygon_KWORD
 * keyword, and description insertion. The constructor registers all three before Evaluate runs.
 */
using BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using static ZW_Maps.services.DrawRectangle;

namespace ZW_Maps.Commands
{
    class SUGV_cmd : Gis_Obiect_cmd
    {
  
        private SUGV_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSugv(), txts));
            // Both numeric RectangleSymbolParams arguments are 3, and the string passed is the
            // command name.
            var p = new RectangleSymbolParams( 3, 3, "SUGV");
            _switches.Add(new Gis_cmd_Rectangle(txts.get("IDS_DrawPolygon_KWORD"), new DeSugv(), txts,  p));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSugv_Description(), txts));
        }
        [CommandMethod("SUGV")]
        public static void SUGV()
        {
            new SUGV_cmd().Evaluate();
        }
    }
}
