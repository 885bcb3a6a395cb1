/*
 * After a polyline is picked, asks for the stairs direction and stores it on the DeStairs
 * decorator before the base switch formats the polyline.
 */
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using Library;
using ZW_Maps.services.Stairs;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class Gis_cmd_SelectStairs : Gis_cmd_SelectPolygon
    {
        private StairsDirectionSelector stairsDirection;

        public Gis_cmd_SelectStairs(Decorator decorator, ITextProvider ts) : base(decorator, ts)
        {
            this.stairsDirection = new StairsDirectionSelector(ts);
        }

        public override ErrorStatus Selected()
        {
            ErrorStatus resultSelected = base.Selected();
            // If the direction prompt fails, its status is returned, so Ask reports Error and the
            // polyline is not formatted.
            resultSelected = this.stairsDirection.AskForDirection();
            if (resultSelected != ErrorStatus.OK)
            {
                return resultSelected;
            }
            var deStairs = this.decorator as DeStairs;
            if(deStairs == null)
            {
                // A decorator that is not DeStairs gives InvalidInput.
                return ErrorStatus.InvalidInput;
            }
            deStairs.Direction = this.stairsDirection.Direction;
            return ErrorStatus.OK;
        }
    }
}
