/*
 * Registers the OTDD command with four options. The user can select a polygon, draw a rectangle,
 * or draw a circle, each applying DeOtdd, or insert a DeOtddPunkt point symbol.
 */
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using Library;
using ZWLibrary;
using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
    class OTDD_cmd: Gis_Obiect_cmd
    {
        /// <summary>
        /// Initialized before the constructor body, which uses it for keywords.
        /// </summary>
        protected ITextProvider txts = new ZWMapsTexts();
        protected OTDD_cmd()
        {
            this._switches.Add(new Gis_cmd_SelectPolygon(
                new DeOtdd(),
                txts
                ));
            // Rectangle parameters built with 4, 2 and the code "OTDD".
            this._switches.Add(new Gis_cmd_Rectangle(
                txts.get("IDS_Prostokatny_KWORD"),
                new DeOtdd(),
                txts,
                new DrawRectangle.RectangleSymbolParams(4,2,"OTDD")));

            // The circle switch gets 2 as its last argument here, unlike OTBO, which passes 0.
            this._switches.Add(new Gis_cmd_DrawCircle(
                txts.get("IDS_Okragly_KWORD"),
                new DeOtdd(),
                txts,2));

            // The symbol option uses a point decorator separate from the outline one.
            this._switches.Add(new Gis_cmd_InsertPoint(
                txts.get("IDS_AsSymbol_KWORD"),
                new DeOtddPunkt(),
                txts
                ));
        }
        [CommandMethod("OTDD")]
        public static void OTDD()
        {
            new OTDD_cmd().Evaluate();
        }
    }
}
