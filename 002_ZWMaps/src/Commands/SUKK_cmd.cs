/*
 * The SUKK command offers selection, a rotated point symbol, a rectangle under
 * IDS_DrawPolygon_KWORD and description insertion, each registered in _switches by the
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
    class SUKK_cmd : Gis_Obiect_cmd
    {
    
        private SUKK_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSukk(), txts));
            // Only this command uses Gis_cmd_InsertRotatedPoint instead of Gis_cmd_InsertPoint for
            // its point symbol.
            _switches.Add(new Gis_cmd_InsertRotatedPoint(new DeSukkPunkt(), txts));
            // The numeric rectangle parameters here are 2.1 and 1, with SUKK as the name string.
            var p = new RectangleSymbolParams(2.1, 1, "SUKK");
            _switches.Add(new Gis_cmd_Rectangle(txts.get("IDS_DrawPolygon_KWORD"), new DeSukk(), txts, p));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSukk_Description(), txts));
        }
        [CommandMethod("SUKK")]
        public static void SUKK()
        {
            new SUKK_cmd().Evaluate();
        }
    }
}
