/*
 * Applies its own decorators to the objects another decorator has drawn, not to the entity it is
 * passed. Decorate ignores its entity argument, opens each id from the wrapped drawers' Drawn for
 * write in the given transaction, and passes that entity to the inherited Decorate.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeFormater : Decorators.Decorators
    {
        private Decorators.Decorators _drawers;
        
        public DeFormater(Decorators.Decorators drawers)
        {
            _drawers = drawers;
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            
            // Drawn is read when Decorate runs, so the wrapped drawers must already have drawn.
            // The first non-OK status stops the loop and is returned, and later ids are left
            // untouched.
            foreach (var id in _drawers.Drawn)
            {
                var ent = tr.GetObject(id, OpenMode.ForWrite) as Entity;
                var res = base.Decorate(ent, ref tr);
                if (res != ErrorStatus.OK)
                    return res;
            }
            return ErrorStatus.OK;
        }
    }
}
