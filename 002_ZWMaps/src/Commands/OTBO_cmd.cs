/*
 * Registers the OTBO command with four ways to place the object. The user can select a polygon,
 * draw a rectangle, or draw a circle, each applying DeOtbo, or insert a DeOtboPunkt point symbol.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using ZWLibrary;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class OTBO_cmd: Gis_Obiect_cmd
    {
        /// <summary>
        /// Initialized before the constructor body, so it can supply keywords and texts there.
        /// </summary>
        protected ITextProvider txts = new ZWMapsTexts();
        protected OTBO_cmd() {

            this._switches.Add(new Gis_cmd_SelectPolygon(
                new DeOtbo(),
                txts));

            // The rectangle switch gets symbol parameters built with the numbers 4 and 2 and the
            // code "OTBO".
            this._switches.Add(new Gis_cmd_Rectangle(
                txts.get("IDS_Prostokatny_KWORD"),
                new DeOtbo(),
                txts,
                new DrawRectangle.RectangleSymbolParams(4, 2, "OTBO")
                ));

            // Circle switch with 0 as its last constructor argument.
            this._switches.Add(new Gis_cmd_DrawCircle(
                txts.get("IDS_Okragly_KWORD"),
                new DeOtbo(),
                txts,0));

            // The point option uses its own point decorator, not the outline one.
            this._switches.Add(new Gis_cmd_InsertPoint
                (txts.get("IDS_AsSymbol_KWORD"), 
                new DeOtboPunkt(),
                txts));
        }
        [CommandMethod("OTBO")]
        public static void OTBO()
        {
            new OTBO_cmd().Evaluate();
        }
    }
}
