/*
 * Jigs that drag a block reference with the cursor. PointPositionJigSelector moves the block to
 * the sampled point on each update and resynchronises its attributes.
 * PointPositionAndRotationJigSelector adds a second stage in which the cursor sets the rotation
 * around the placed insertion point. Both read and upgrade the attributes through the transaction
 * passed to their constructors, so that transaction must stay open for the whole drag. The dragged
 * entity must be a BlockReference, because Move, Rotate and the attribute update all cast it to
 * that type.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

using ZWLibrary;
using BDOT500.Repo;

namespace ZW_Maps
{
    //--------------------------------------------------------------
    public class PointPositionJigSelector : JigMover
    {
        protected Transaction _tr;

        public PointPositionJigSelector(Entity ent, string message, Transaction tr): base(ent) {
            _tr = tr;
            this.Message = message;
        }

        public override bool Evaluate()
        {
            Editor ed = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // The current user coordinate system is captured before dragging starts.
            ucs = ed.CurrentUserCoordinateSystem;

            PromptResult r = ed.Drag(this);
            if (r == null) return false;

            if (r.Status == PromptStatus.Cancel)
            {
                return false;
            }

            // Both a cancel and a drag ended without input count as failure; every other status
            // counts as a placed point.
            if (r.Status == PromptStatus.None)
            {
                return false;
            }

            return true;
        }

        protected override bool Update()
        {
            // Each update moves the block to the most recently sampled point.
            return Move(m_tempPoint);
        }
    	
        protected virtual bool Move(Point3d px)
        {
            (base.Entity as BlockReference).Position = px;

            UpdateAttributesPosition();
            return true;
        }

        protected void UpdateAttributesPosition()
        {
            //Update Attributes
            BlockReference brf = base.Entity as BlockReference;
            ObjectId bid = brf.BlockTableRecord;

            // The block definition is needed to find the attribute definition that matches each
            // reference's tag.
            BlockTableRecord btr = (_tr.GetObject(bid, OpenMode.ForRead)) as BlockTableRecord;
            if (brf.AttributeCollection.Count > 0)
            {
                foreach (ObjectId id in brf.AttributeCollection)
                {
                    AttributeReference ar = (_tr.GetObject(id, OpenMode.ForRead)) as AttributeReference;
                    // SetAttributeFromBlock resets the attribute from the definition, so the
                    // current text is saved first so it can be written back afterwards.
                    string t = ar.TextString; //keep value before update

                    AttributeDefinition ad = ZWLibrary.BlockTableRecordExtender.GetAttribute(btr, ar.Tag, _tr);

                    // The attribute was opened ForRead, so it has to be upgraded before it can be
                    // modified.
                    ar.UpgradeOpen();
                    // Applying the block's current transform moves and rotates the attribute so it
                    // follows the block's new position and rotation.
                    ar.SetAttributeFromBlock(ad, brf.BlockTransform);

            		// Recomputes the alignment point, which matters for text that is not
            		// left-justified.
            		ar.AdjustAlignment(brf.Database);
                    ar.TextString = t; //retain original value
                }
            }
        }
    }
    //--------------------------------------------------------------
    class PointPositionAndRotationJigSelector : PointPositionJigSelector
    {
        /// <summary>
        /// IsPlaced switches the jig from positioning to rotating, and IsComplete ends the drag
        /// loop in Evaluate.
        /// </summary>
        private bool IsPlaced;
        private bool IsComplete;
        private string rotationPrompt;

        public PointPositionAndRotationJigSelector(Entity ent, string message, string rotationPrompt, Transaction tr) : base(ent,message,tr) {
            IsPlaced = false;
            IsComplete = false;
            this.rotationPrompt = rotationPrompt;
        }

        protected override bool Update()
        { 
            // Before the first click the cursor moves the block; after it, the cursor sets the
            // rotation.
            if (IsPlaced == false)
            {
                return Move(m_tempPoint);
            }
            return Rotate(m_tempPoint);
        }
        protected virtual bool Rotate(Point3d px)
        { 
            BlockReference brf = base.Entity as BlockReference;
            // The rotation comes from the insertion point and the sampled point, so the block
            // turns to face the cursor.
            brf.Rotation = AngleCalculator.AngleOXInRadians(brf.Position, px);

            UpdateAttributesPosition();

            return true;
        }
	
        public override bool Evaluate() {

            Document doc = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            ucs = doc.Editor.CurrentUserCoordinateSystem;
            Editor ed = doc.Editor;

            // Drag is called twice: once for the position, once for the rotation. A cancelled
            // drag ends the selection; any other result counts as a click.
            while (IsComplete == false) { 
                PromptResult e = ed.Drag(this);
                if (e == null)
                {
			        // A null result is printed as InvalidInput before the jig fails.
			        ZWPrinter.Print(ErrorStatus.InvalidInput);
					return false;
                }
                if (e.Status == PromptStatus.Cancel)
                { return false; }
                // This call is what advances the jig from the position stage to the rotation stage
                // and then to completion.
                PointClicked();
            }
            
            return true;
        }

        protected virtual void PointClicked()
        {
            if (IsPlaced == false)
            {
                IsPlaced = true;
                // After the first click the prompt changes to the rotation text for the second
                // drag.
                this.Message = rotationPrompt;
                return;
            }

            IsComplete = true;
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            if (IsPlaced == false)
            {
                PromptPointResult position = prompts.AcquirePoint(options);
                if ( position.Status == PromptStatus.OK)
                {
                    // Returning NoChange when the cursor has not moved skips a redundant update.
                    if (m_tempPoint == position.Value) return SamplerStatus.NoChange;

                    MouseMoved(position.Value);
                    return SamplerStatus.OK;
                }
            }
            else 
            {
                BlockReference brf = base.Entity as BlockReference;
                // Basing the angle prompt on the insertion point makes the angle measured around
                // the placed block.
                JigPromptAngleOptions rotation = new JigPromptAngleOptions(rotationPrompt);
                rotation.BasePoint = brf.Position;
                rotation.UseBasePoint = true;

                PromptDoubleResult r = prompts.AcquireAngle(rotation);

                if ( r.Status == PromptStatus.OK)
                {
                    double ad = r.Value;
                    Point3d px0 = brf.Position;
                    // The angle is turned into a point one unit away from the insertion point in
                    // that direction, so Rotate can derive the rotation again. For example, an
                    // angle of π/2 rotates the X axis to (0, 1, 0), which gives a point one unit
                    // above the insertion point.
                    m_tempPoint = px0 + ( Vector3d.XAxis.RotateBy(ad,Vector3d.ZAxis));

                    return SamplerStatus.OK;
                }
                
            }

            // In either stage, any status other than OK ends the sampling with Cancel.
            return SamplerStatus.Cancel;
        }

        private void MouseMoved(Point3d px) 
        {
            m_tempPoint = px;
        }
    }
}
