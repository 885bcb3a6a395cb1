/*
 * Registers the GRPL command with the same three switches as GRGG: picking a polyline, drawing a
 * line with many descriptions, and inserting a single description. Each is formatted with DeGrpl
 * decorators, and DeGrpl_Description takes no text prompt here.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class GRPL_cmd : Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();

        protected GRPL_cmd() {
            this._switches.Add(new Gis_cmd_SelectPolygon(new DeGrpl(PlugInApplication.Appdata.LinetypesPath), this.txts));
            this._switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new DeGrpl(PlugInApplication.Appdata.LinetypesPath),
                new DeGrpl_Description(), txts));
            this._switches.Add(new Gis_cmd_InsertDescription(new DeGrpl_Description(), this.txts));
        }

        [CommandMethod("GRPL")]
        public static void GRPL()
        {
            new GRPL_cmd().Evaluate();
        }
    }
}
