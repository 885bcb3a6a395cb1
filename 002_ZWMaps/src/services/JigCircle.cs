/*
 * Jig that places a circle symbol with two clicks. The first click fixes the centre by moving the
 * block reference with the cursor, and the second fixes the radius as the cursor's distance from
 * that centre. The circle is drawn into the block definition as a closed two-vertex polyline whose
 * segments are half circles.
 */
using System.Collections.Generic;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using Library;
using ZWLibrary;

namespace ZW_Maps.services
{
    class JigCircle : JigSketch
    {
        double minR;
        /// <summary>
        /// Current radius from the cursor; it starts at 1 so the first preview has a size.
        /// </summary>
        double R;

        public JigCircle( BlockReference reference, BlockTableRecord def, ref Transaction tr, ITextProvider ts, double minR) : base( reference, def, ref tr, ts)
        {
            R = 1;
            this.minR = minR;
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
            List<Point2d> points = new List<Point2d>() ;
            Polyline poly;
            // The radius never drops below minR: with minR 2 and the cursor 0.5 away, r is 2.
            double r = minR > R ? minR : R;

            points.Add(new Point2d(-r, 0));
            points.Add(new Point2d(r, 0));
            ZWDrawer.AddPolyline(points, tr, out poly,def);
            poly.ColorIndex = 0;
            poly.Closed = true;
            poly.LineWeight = LineWeight.ByBlock;
            // A bulge of 1 makes each segment a half circle, so (-r,0) and (r,0) close into a full
            // circle around the block origin.
            double midBulge = 1;
            poly.SetBulgeAt(0, midBulge);
            poly.SetBulgeAt(1, midBulge);
        }

        
        
        protected override bool Update()
        {
            BlockReference reference = Entity as BlockReference;

            if (!IsPlaced)
            {
                reference.Position = _px;
                return true;
            }

            // The distance is measured from the reference position, which is the circle's centre
            // in block terms.
            R= reference.Position.DistanceTo(_px);
            clearTmp();
            Sketch();
                        
            return true;
        }

        
    }
}
