/*
 * Sets one system variable to a stored value each time Decorate runs. The entity and transaction
 * play no part, and OK is always returned.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    class DeSystemVariable : Decorator
    {
        private string name;
        private object val;

        public DeSystemVariable(string name, object val)
        {
            this.name = name;
            this.val = val;
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            Application.SetSystemVariable(this.name, this.val);
            return ErrorStatus.OK;
        }
    }
}
