/*
 * Lets the user sketch a circle interactively and hands back the resulting entity. Sketch opens
 * one transaction, builds a block definition named from the prefix, inserts a reference to it at
 * the origin in the current space, and runs a JigCircle on it. The base DrawEntity then erases the
 * reference on cancel, or explodes it and keeps the first piece.
 */
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZWLibrary;
using Library;

namespace ZW_Maps.services
{
    class DrawCircle : DrawEntity
    {
        /// <summary>
        /// Lower bound on the drawn radius, passed to JigCircle, which draws whichever is larger of
        /// this and the cursor radius.
        /// </summary>
        double minR;

        public DrawCircle(ITextProvider txts,double minR):base(txts)
        {
            this.txts = txts;
            this.minR = minR;
        }

        protected override string NamePrefix
        {
            get
            {
                return "tmpCir";
            }
        }

        protected override void Sketch()
        {
            Transaction tr;
            using (tr = Application.DocumentManager.MdiActiveDocument.TransactionManager.StartTransaction())
            {
                BlockTableRecord def = Definition(ref tr);

                BlockReference symbol = new BlockReference(Point3d.Origin, def.ObjectId);
                new BlockInserter(symbol, space, tr).Insert();

                sketch = new JigCircle(symbol, def, ref tr, txts,minR);

                if (!sketch.Evaluate())
                { SketchCanceled(); }
                else
                { SketchCompleted(); }

                // Commit comes after SketchCanceled or SketchCompleted, so the erase or explode is
                // saved together with the insert.
                tr.Commit();
            }
        }
    }
}
