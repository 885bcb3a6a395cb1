/*
 * Registers the OTBI command, which offers two ways to produce a DeOtbi outline: selecting an
 * existing polygon or drawing one under the draw-polygon keyword.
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
    class OTBI_cmd: Gis_Obiect_cmd
    {
        /// <summary>
        /// Field initializers run before the constructor body, so txts is already set when the
        /// switches below use it.
        /// </summary>
        protected ITextProvider txts = new ZWMapsTexts();
        protected OTBI_cmd() {
            var linetypePath = PlugInApplication.Appdata.LinetypesPath;

            // Each switch gets its own DeOtbi instance, built from the linetypes path read once
            // above.
            this._switches.Add(new Gis_cmd_SelectPolygon(
                new DeOtbi(linetypePath),
                txts));

            this._switches.Add(new Gis_cmd_DrawPolygon(
                txts.get("IDS_DrawPolygon_KWORD"),
                new DeOtbi(linetypePath),
                txts));
        }
        [CommandMethod("OTBI")]
        public static void OTBI() {
            new OTBI_cmd().Evaluate();
        }
    }
}
