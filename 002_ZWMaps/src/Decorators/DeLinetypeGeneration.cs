/*
 * Turns on Plinegen so a polyline's linetype pattern runs continuously across its vertices.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    class DeLinetypeGeneration : Decorator
    {
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            (entity as Polyline).Plinegen = true;
            return ErrorStatus.OK;
        }
    }
}
