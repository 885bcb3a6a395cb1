/*
 * Draws a polygon as the base switch does, then asks for the stairs direction and stores it on the
 * DeStairs decorator.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.services.Stairs;
using ZWLibrary;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.Commands
{
    class Gis_cmd_DrawStairs : Gis_cmd_DrawPolygon
    {
        private StairsDirectionSelector stairsDirection;

        public Gis_cmd_DrawStairs(Decorator decorator, ITextProvider ts) : this(ts.get("IDS_AsPolygon_KWORD"), decorator, ts) { }

        public Gis_cmd_DrawStairs(string kword, Decorator decorator, ITextProvider ts) : base(kword, decorator, ts)
        {
            this.stairsDirection = new StairsDirectionSelector(ts);
        }

        public override ErrorStatus EntityDrawn()
        {
            ErrorStatus result = base.EntityDrawn();
            // A cancelled or failed direction prompt is returned as is, and the decorator keeps
            // whatever direction it had before.
            result = this.stairsDirection.AskForDirection();
            if (result != ErrorStatus.OK)
            {
                return result;
            }
            var deStairs = this.decorator as DeStairs;
            // If the decorator passed in is not a DeStairs, the result is InvalidInput.
            if (deStairs == null)
            {
                return ErrorStatus.InvalidInput;
            }
            deStairs.Direction = this.stairsDirection.Direction;
            return ErrorStatus.OK;
        }
    }
}
