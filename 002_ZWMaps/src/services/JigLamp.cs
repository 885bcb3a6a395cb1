/*
 * Jig that places a lamp symbol with two clicks: the first fixes its position by dragging the
 * block reference, and the second fixes its rotation from the position towards the cursor. Drawing
 * is delegated to a LampSketch, which is given the jig's transaction in the constructor. Each
 * rotation step erases the definition's contents and asks the drawer to draw again.
 */
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.DatabaseServices;
using ZWLibrary;
using ZW_Maps.BDOT500;
using Library;

namespace ZW_Maps.services
{
    class JigLamp : JigSketch
    {
        
         LampSketch symbolDrawer;

        public JigLamp(LampSketch symbolDrawer, BlockReference reference, BlockTableRecord def, ref Transaction tr, ITextProvider ts) : base(reference, def, ref tr, ts)
        {
            // The drawer gets the jig's transaction before any Sketch call uses it.
            symbolDrawer.Transaction = tr;
            this.symbolDrawer = symbolDrawer;
        }      
        protected override void PointClicked()
        {
            if (!IsPlaced)
            {
                IsPlaced = true;
                return;
            }

            IsComplete = true;
        }

        protected override void Sketch()
        {
            symbolDrawer.Draw();     
        }

        protected override bool Update()
        {
            BlockReference reference = Entity as BlockReference;

            if (!IsPlaced)
            {
                reference.Position = _px;
                return true;
            }

            // Rotation follows the cursor around the fixed position, while the symbol is still
            // redrawn into the definition on every move.
            reference.Rotation = AngleCalculator.AngleOXInRadians(reference.Position, _px);
            clearTmp();
            Sketch();

            return true;
        }

        protected override string Message
        {
            get
            {
                if (!IsPlaced)
                {
                    // A leading newline puts each prompt on its own command line.
                    return "\n"+txts.get("IDS_Lamp_Position_prompt");
                }
                return "\n"+txts.get("IDS_Lamp_Rotation_prompt");
            }
        }
    }
}
