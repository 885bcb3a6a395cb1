/*
 * Base for switches that end with one entity in the drawing. A subclass stores that entity's
 * ObjectId in _entity, and Draw opens the entity for writing in a new transaction, hands it to the
 * decorator and commits.
 */
using Library;
using ZW_Maps.Decorators;
using ZWLibrary;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;

namespace ZW_Maps.Commands
{
    public abstract class Gis_cmd_Entity_Switch : Gis_cmd_Switch
    {
        protected ObjectId _entity;
        protected Decorator decorator;

        public Gis_cmd_Entity_Switch(string kword, Decorator decorator) : base(kword) {
            this.decorator = decorator;
        }

        public Gis_cmd_Entity_Switch(string kword) : this(kword, null) {
        }

        public override ErrorStatus Draw()
        {
            // With no decorator there is nothing to apply, so drawing counts as done; with a
            // decorator but no entity, the result is InvalidInput.
            if (this.decorator == null) {
                return ErrorStatus.OK;
            }
            if (this._entity == ObjectId.Null) {
                return ErrorStatus.InvalidInput;
            }
            ErrorStatus draw;
            Transaction tr;
            using (tr = Application.DocumentManager.MdiActiveDocument.TransactionManager.StartTransaction()) {
                var entity = (tr.GetObject(this._entity, OpenMode.ForWrite) as Entity);
                draw = Format(entity, this.decorator, ref tr);
                // Commit runs even when the decorator returned an error, so any changes it made
                // are kept while the error is still returned.
                tr.Commit();
            }
            return draw;
        }

        public virtual ObjectId Drawn
        {
            get {
                return this._entity;
            }
        }

        protected ErrorStatus Format(Entity entity, Decorator format, ref Transaction tr)
        {
            return format.Decorate(entity, ref tr);
        }
    }
}
