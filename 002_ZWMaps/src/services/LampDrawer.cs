/*
 * Runs the lamp-placing jig on a new block and returns the placed block reference itself. Unlike
 * the base DrawEntity flow, completion does not explode the block: the reference is kept and its
 * id becomes the result. Cancel erases the reference and leaves the result Null. The LampSketch is
 * pointed at the new definition before the jig starts, so it draws there.
 */
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZWLibrary;
using ZW_Maps.BDOT500;
using Library;

namespace ZW_Maps.services
{
    class LampDrawer:DrawEntity
    {
        string _prefix;
        LampSketch symbolDrawer;
        

        public LampDrawer(string prefix, LampSketch symbolDrawer, ITextProvider txts):base(txts)
        {
            this.txts = txts;
            _prefix = prefix;
            this.symbolDrawer = symbolDrawer;            
        }

        protected override string NamePrefix
        {
            get { return _prefix; }
        }

        /// <summary>
        /// Write-only pass-through to the drawer's lamp count, used by the drawer's next drawing.
        /// </summary>
        public int Lamps { set { symbolDrawer.Lamps = value;} }
        

        protected override void Sketch()
        {
            Transaction tr;
            using (tr = Application.DocumentManager.MdiActiveDocument.TransactionManager.StartTransaction())
            {
                BlockTableRecord def = Definition(ref tr);
                
                BlockReference symbol = new BlockReference(Point3d.Origin, def.ObjectId);                
                new BlockInserter(symbol, space, tr).Insert();

                // Must come before the jig is built, because its first Sketch call draws through
                // symbolDrawer into this definition.
                symbolDrawer.Space = def;

                sketch = new JigLamp(symbolDrawer, symbol, def, ref tr, txts);

                if (!sketch.Evaluate())
                { SketchCanceled(); }
                else
                { SketchCompleted(); }

                tr.Commit();
            }
        }

        protected override void SketchCompleted()
        {
            // The reference is kept as it is, so the result is the block reference and not its
            // contents.
            _result = (sketch.AsBlock).ObjectId;
        }

        protected override void SketchCanceled()
        {
            base.SketchCanceled();
            // Set to Null explicitly, although Get already reset it before sketching.
            _result = ObjectId.Null;
        }
    }
}
