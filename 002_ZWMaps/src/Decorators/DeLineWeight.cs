/*
 * Applies the line weight given at construction to each entity it decorates and always reports OK.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Colors;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    public class DeLineWeight : Decorator
    {
        private LineWeight lw;

        public DeLineWeight(LineWeight lw)
        {
            this.lw = lw;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            entity.LineWeight = this.lw;
            return ErrorStatus.OK;
        }
    }
}
