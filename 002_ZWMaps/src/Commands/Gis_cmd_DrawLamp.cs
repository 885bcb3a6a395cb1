/*
 * Defines a drawing switch for lamps. It takes its keyword from the IDS_LampDraw_KWORD text,
 * passes the decorator to the base switch, and stores the given DrawEntity as drawer for the
 * inherited Draw to use.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class Gis_cmd_DrawLamp : Gis_cmd_Drawn_Entity_Switch
    {
        public Gis_cmd_DrawLamp(DrawEntity sketch, Decorator decorator, ITextProvider ts)
            : base(ts["IDS_LampDraw_KWORD"], decorator, ts)
        {
            drawer = sketch;
        }

        /// <summary>
        /// Passes any non-OK status from the base draw straight back to the caller.
        /// </summary>
        public override ErrorStatus Draw()
        {
            var status = base.Draw();
            if(status != ErrorStatus.OK) return status;
            return ErrorStatus.OK;
        }
    }
}
