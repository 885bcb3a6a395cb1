/*
 * Sets a hatch's pattern scale to the constructor value; any entity that is not a Hatch returns
 * InvalidInput and is left unchanged.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.Decorators;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DeHatchScale : Decorator {
        private double scale;
        public DeHatchScale(double scale) {
            this.scale = scale;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            Hatch h = entity as Hatch;
            if (h == null) {
                return ErrorStatus.InvalidInput;
            }
            h.PatternScale = this.scale;
            return ErrorStatus.OK;
        }
    }
}
