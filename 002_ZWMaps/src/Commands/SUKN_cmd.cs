/*
 * SUKN offers polygon selection, a rectangle under IDS_DrawPolygon_KWORD and description
 * insertion. Each switch is built with its own DeSukn or DeSukn_Description instance.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using static ZW_Maps.services.DrawRectangle;

namespace ZW_Maps.Commands
{
    class SUKN_cmd : Gis_Obiect_cmd
    {
        private SUKN_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSukn(), txts));
            // The numeric rectangle parameters, 3 and 3, are the same as SUGV's, but the name
            // string is SUKN.
            var p = new RectangleSymbolParams( 3, 3, "SUKN");
            _switches.Add(new Gis_cmd_Rectangle(txts.get("IDS_DrawPolygon_KWORD"), new DeSukn(), txts, p));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSukn_Description(), txts));
        }
        [CommandMethod("SUKN")]
        public static void SUKN()
        {
            new SUKN_cmd().Evaluate();
        }
    }
}
