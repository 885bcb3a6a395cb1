/*
 * Sets each decorated entity to the continuous linetype of the active document's database, not
 * necessarily the entity's own, and always reports OK.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    class DeLinetypeContinous : Decorator
    {
        public DeLinetypeContinous() { }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            var db = Application.DocumentManager.MdiActiveDocument.Database;
            entity.LinetypeId = db.ContinuousLinetype;
            return ErrorStatus.OK;
        }
    }
}
