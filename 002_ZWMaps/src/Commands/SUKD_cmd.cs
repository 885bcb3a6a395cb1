/*
 * The SUKD command offers polygon selection, a rectangle under IDS_Prostokatny_KWORD, a circle
 * under IDS_Okragly_KWORD and description insertion, with keyword labels read from txts.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using static ZW_Maps.services.DrawRectangle;
using Library;

namespace ZW_Maps.Commands
{
    class SUKD_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so txts already exists when the
        /// switches read their keywords from it.
        /// </summary>
        protected ZW_Maps.services.ZWMapsTexts txts = new ZWMapsTexts();
        protected SUKD_cmd()
        {

            _switches.Add(new Gis_cmd_SelectPolygon(new DeSukd(), txts));
            _switches.Add(new Gis_cmd_Rectangle(txts.get("IDS_Prostokatny_KWORD"),new DeSukd(), txts,new RectangleSymbolParams(4, 2, "SUKD")));
            _switches.Add(new Gis_cmd_DrawCircle(txts.get("IDS_Okragly_KWORD") ,new DeSukd(), txts,0));

            _switches.Add(new Gis_cmd_InsertDescription(new DeSukd_Description(), txts));
        }
        [CommandMethod("SUKD")]
        public static void SUKD()
        {
            new SUKD_cmd().Evaluate();
        }
    }
}
