/*
 * Registers the OTBJ command with two switches, one to select an existing polygon and one to draw
 * a new one. Both apply a DeOtbj decorator, which needs no linetypes path.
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
    class OTBJ_cmd: Gis_Obiect_cmd
    {
        /// <summary>
        /// Set before the constructor body runs, so the keyword lookup and switches below can use
        /// it.
        /// </summary>
        protected ZWMapsTexts txts = new ZWMapsTexts();
        protected OTBJ_cmd() {
            // The switches are added in this order, each with its own decorator instance.
            this._switches.Add(new Gis_cmd_SelectPolygon(
                new DeOtbj(),
                txts));

            this._switches.Add(new Gis_cmd_DrawPolygon(
                txts.get("IDS_DrawPolygon_KWORD"),
                new DeOtbj(),
                txts));
        }
        [CommandMethod("OTBJ")]
        public static void OTBJ()
        {
            new OTBJ_cmd().Evaluate();
        }
    }
}
