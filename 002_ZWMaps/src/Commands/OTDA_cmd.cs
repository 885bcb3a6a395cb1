/*
 * Registers the OTDA command. The user can select a polygon, draw a rectangle or draw a polygon,
 * each applying the outline from the poligon property. A fourth option inserts a rotated point
 * symbol built from the symbol-parts templates path.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.Decorators;
using Library;
using ZWLibrary;
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTDA_cmd: Gis_Obiect_cmd
    {
        protected ITextProvider txts = new ZWMapsTexts();
        /// <summary>
        /// poligon is virtual and called here, so an override in a derived class would run before
        /// that class's constructor body.
        /// </summary>
        protected OTDA_cmd() {

            this._switches.Add(new Gis_cmd_SelectPolygon(
                poligon,
                txts));

            // Rectangle parameters built with the numbers 4 and 2 and the code "OTDA".
            this._switches.Add(new Gis_cmd_Rectangle(
                txts.get("IDS_Prostokatny_KWORD"),
                poligon,
                txts,
                new DrawRectangle.RectangleSymbolParams(4, 2, "OTDA")
                ));

            this._switches.Add(new Gis_cmd_DrawPolygon(
                txts.get("IDS_DrawPolygon_KWORD"),
                poligon,
                txts));

            // The rotated-point option uses a separate point decorator and its own keyword.
            this._switches.Add(
                new Gis_cmd_InsertRotatedPoint(
                    txts.get("IDS_OTDA_KWORD"),
                    new DeOtdaPunkt(PlugInApplication.Appdata.SymbolsPartsTemplates),
                    txts)
                );


        }
        [CommandMethod("OTDA")]
        public static void OTDA()
        {
            new OTDA_cmd().Evaluate();
        }
        /// <summary>
        /// Each read makes a new DeOtda, so every switch above holds its own instance.
        /// </summary>
        protected virtual Decorator poligon
        {
            get
            {
                string linetypesPath = PlugInApplication.Appdata.LinetypesPath;
                return new DeOtda(linetypesPath);
            }
        }
    }
}
