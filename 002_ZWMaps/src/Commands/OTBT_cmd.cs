/*
 * Registers the OTBT command with switches to select or draw a polygon. Both apply a DeOtbt
 * decorator.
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
    class OTBT_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Ready before the constructor body runs, so the keyword lookup below works.
        /// </summary>
        protected ZWMapsTexts txts = new ZWMapsTexts();
        protected OTBT_cmd() {
            // Order of addition is the order the switches sit in _switches; each switch gets its
            // own decorator.
            this._switches.Add(new Gis_cmd_SelectPolygon(
                new DeOtbt(),
                txts));

            this._switches.Add(new Gis_cmd_DrawPolygon(
                txts.get("IDS_DrawPolygon_KWORD"),
                new DeOtbt(),
                txts));
        }
        [CommandMethod("OTBT")]
        public static void OTBT()
        {
            new OTBT_cmd().Evaluate();
        }
    }
}
