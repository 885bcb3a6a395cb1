/*
 * Contract for one drawing step; by default Drawn returns a new, empty collection on every read.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    public abstract class Decorator
    {
        public virtual ObjectIdCollection Drawn { get { return new ObjectIdCollection(); } }
        public abstract ErrorStatus Decorate(Entity entity, ref Transaction tr);
    }
}
