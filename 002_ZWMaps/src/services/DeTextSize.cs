/*
 * Sets the MText height to the constructor value; any other entity passes through with OK and no
 * change.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.Decorators;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    public class DeTextSize : Decorator {
        private double _size;
        public DeTextSize(double size) {
            _size = size;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            if (entity is MText) {
                (entity as MText).TextHeight = _size;
            }
            return ErrorStatus.OK;
        }
    }
}
