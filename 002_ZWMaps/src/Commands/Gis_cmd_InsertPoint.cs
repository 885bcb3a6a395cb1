/*
 * Inserts a point symbol as a block reference. It looks up the block definition for the
 * decorator's point, inserts a reference at the origin of the current space, lets the decorator
 * fill it, and then lets the user place it with a jig. On success the reference's id becomes the
 * switch's entity; on cancel the reference is erased and UserBreak is returned. NewMover and
 * Definition are the hooks for rotated placement and for other definitions.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZWLibrary;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.model;

namespace ZW_Maps.Commands
{
    class Gis_cmd_InsertPoint : Gis_cmd_Entity_Switch
    {

        protected ITextProvider texts;
        /// <summary>
        /// Kept in a field because NewMover, called later in the same Draw, builds the jig around
        /// it.
        /// </summary>
        protected BlockReference reference;

        public Gis_cmd_InsertPoint(Decorator s, ITextProvider ts) : this(ts.get("IDS_AsPoint_KWORD"), s, ts) { }

        public Gis_cmd_InsertPoint(string kword, Decorator s, ITextProvider ts) : base(kword, s) {
            this.texts = ts;
        }

        public override PromptStatus Ask(string promptKWords, string globalKWords)
        {
            if (this.Draw() != ErrorStatus.OK)
            {
                return PromptStatus.Cancel;
            }
            return PromptStatus.None;
        }

        protected virtual JigMover NewMover(ref Transaction tr)
        {
            return new PointPositionJigSelector(this.reference, "\n" + this.texts.get("IDS_InsertPoint_Prompt"), tr);
        }

        public override ErrorStatus Draw()
        {
            if(decorator == null)
            {
                // A missing decorator and a missing definition give distinct codes, NotOpenForRead
                // and NoNEWLAYERP, but Ask treats both only as not OK.
                return ErrorStatus.NotOpenForRead;
            }
            ErrorStatus draw = ErrorStatus.NotOpenForRead;
            Transaction tr;
            using (tr = Application.DocumentManager.MdiActiveDocument.TransactionManager.StartTransaction()) {
                ObjectId definition = Definition(ref tr);
                if (definition.IsNull) {
                    tr.Dispose();
                    return ErrorStatus.NoNEWLAYERP;
                }
                reference = new BlockReference(Point3d.Origin, definition);
                // The reference is added to the drawing before decoration and the jig, so both act
                // on an object already in the database and the erase on cancel has something to
                // remove.
                ErrorStatus error = ((IBlockInserter)new BlockInserter(this.reference, this.space, tr)).Insert();
                if(error != ErrorStatus.OK)
                {
                    tr.Dispose();
                    return error;
                }
                // Esc at a question of the decorator, such as an attribute value, ends like Esc
                // at the placement.
                ErrorStatus decorated = this.decorator.Decorate(this.reference, ref tr);
                JigMover mover = NewMover(ref tr);
                if (decorated == ErrorStatus.UserBreak || !mover.Evaluate()) {
                    this.reference.Erase();
                    draw = ErrorStatus.UserBreak;
                }                
                else
                {
                    this._entity = this.reference.ObjectId;
                    draw = ErrorStatus.OK;
                }
                // Commit runs on cancel too, which makes the erase permanent.
                tr.Commit();
            }
            return draw;
        }

        protected virtual ObjectId Definition(ref Transaction tr) {
            // This default assumes a DePunkt decorator, so a subclass built with any other
            // decorator has to override it.
            return ZW_BDOT_Punkt.Definition((decorator as DePunkt).Punkt, ref tr);
        }

        protected ObjectId space
        {
            get {
                return Application.DocumentManager.MdiActiveDocument.Editor.Document.Database.CurrentSpaceId;
            }
        }
    }
}
