/*
 * Inserts a free-standing MText description. It creates the text at the origin, lets the decorator
 * fill it, adds it to the drawing, lets the user place it with a jig, and then gives subclasses a
 * hook to turn it. Move and Rotate are the extension points: the subclasses snap the text to an
 * axis or copy a block's angle. Ask draws at once and does not prompt for keywords itself.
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
    class Gis_cmd_InsertDescription : Gis_cmd_Entity_Switch
    {

        private ITextProvider texts;

        public Gis_cmd_InsertDescription(Decorator decorator, ITextProvider ts) : this(ts.get("IDS_AsDescription_KWORD"), decorator, ts) { }

        public Gis_cmd_InsertDescription(string kword, Decorator decorator, ITextProvider ts) : base(kword, decorator)
        {
            this.texts = ts;
        }

        public override PromptStatus Ask(string promptKWords, string globalKWords)
        {
            // A failed or cancelled placement maps to Cancel, which the switch list treats as
            // ending the command; success returns None, which makes the first switch active again.
            if (this.Draw() != ErrorStatus.OK)
            {
                return PromptStatus.Cancel;
            }
            return PromptStatus.None;
        }

        public override ErrorStatus Draw()
        {
            Transaction tr;
            using (tr = Application.DocumentManager.MdiActiveDocument.TransactionManager.StartTransaction()) {
                MText description = new MText();
                description.Location = Point3d.Origin;
                // With bottom-center attachment, Location is the point under the middle of the
                // text, and that is the point the jig moves and the axis subclass snaps.
                description.Attachment = AttachmentPoint.BottomCenter;

                ErrorStatus resultDrawn = this.Format(description, this.decorator, ref tr);
                if (resultDrawn != ErrorStatus.OK)
                    {
                        tr.Dispose();
                        return resultDrawn;
                    }

                // The text must be in the database before Move, because the jig and the erase on
                // cancel act on it there and Move reads its ObjectId.
                ZWDrawer.Add(description, tr);

                resultDrawn = this.Move(description, tr);
                if (resultDrawn != ErrorStatus.OK) {
                    tr.Dispose();
                    return resultDrawn;
                }
                resultDrawn = this.Rotate(description, tr);

                tr.Commit();
            }
            return ErrorStatus.OK;
        }

        protected virtual ErrorStatus Rotate(MText description, Transaction tr) {
            return ErrorStatus.OK;
        }

        protected virtual ErrorStatus Move(MText description, Transaction tr)
        {
            MTextPositionJigSelector mover = new MTextPositionJigSelector(description);
            mover.Message = "\n" + this.texts.get("IDS_InsertDescription_Prompt");

            if (!mover.Evaluate()) {
                description.Erase();
                return ErrorStatus.UserBreak;
            }

            this._entity = description.ObjectId;
            return ErrorStatus.OK;
        }
    }
}
