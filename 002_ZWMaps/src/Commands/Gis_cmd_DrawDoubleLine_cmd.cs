/*
 * Draws a line through the inherited polyline flow and then erases that drawn entity. Only what
 * the decorator produced from it remains, such as the two offset curves a DeDoubleLine adds.
 */
namespace ZW_Maps.Commands
{
    using Library;
    using ZW_Maps.BDOT500;
    using ZW_Maps.Decorators;
    using ZW_Maps.services;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.EditorInput;
    using ZwSoft.ZwCAD.Runtime;


    internal class Gis_cmd_DrawDoubleLine_cmd : Gis_cmd_DrawLine {

        public Gis_cmd_DrawDoubleLine_cmd(ZW_Maps.Decorators.Decorator decorator, ITextProvider ts)
            : base(decorator, ts) {
        }

        public Gis_cmd_DrawDoubleLine_cmd(string KWord, ZW_Maps.Decorators.Decorator decorator, ITextProvider ts)
            : base(KWord, decorator, ts) {
        }
        public override ZwSoft.ZwCAD.Runtime.ErrorStatus Draw() {
            // If drawing fails or is cancelled, the status is returned unchanged and the entity is
            // left alone.
            ZwSoft.ZwCAD.Runtime.ErrorStatus res = base.Draw();
            if (res != ZwSoft.ZwCAD.Runtime.ErrorStatus.OK) {
                return res;
            }
            // The entity is opened by its id in a new transaction, so it must already be in the
            // drawing when base.Draw reports OK.
            using (ZwSoft.ZwCAD.DatabaseServices.Transaction tr = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.TransactionManager.StartTransaction()) {
                ZwSoft.ZwCAD.DatabaseServices.DBObject e = tr.GetObject(this._entity, ZwSoft.ZwCAD.DatabaseServices.OpenMode.ForWrite);
                e.Erase();
                tr.Commit();
            }
            return ZwSoft.ZwCAD.Runtime.ErrorStatus.OK;
        }
    }
}
