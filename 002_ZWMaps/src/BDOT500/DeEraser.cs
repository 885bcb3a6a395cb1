/*
 * Erases whatever entity it is given and returns OK, so removing an entity can be one step in a
 * decorator chain.
 */
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeEraser : Decorator
    {
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            entity.Erase();
            return ErrorStatus.OK;
        }
    }
}
