/*
 * Draws a copy of a curve, offset by a fixed distance toward the side with less area (usually the
 * inside of a closed shape), and styles it through DePoligon. Both directions are tried because
 * which side a positive offset lands on depends on the curve's direction. Chosen copies are added
 * to the drawing and recorded in Drawn.
 */
namespace ZW_Maps.services
{
    using System;
    using ZW_Maps.Decorators;
    using ZWLibrary;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DeInternalPoligon : DePoligon {
        private double offset;
        public DeInternalPoligon(double offset, LineWeight lineWeight) : base(lineWeight) {
            this.offset = offset;
        }

        public DeInternalPoligon(double offset, string linetype, string linpath, LineWeight lineWeight) : base(linetype, linpath, lineWeight) {
            this.offset = offset;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            Curve curve = entity as Curve;
            if (curve == null) {
                return ErrorStatus.InvalidInput;
            }
            try {
                // Any exception from offsetting, reading areas or drawing is caught below and
                // reported as InvalidInput.
                DBObjectCollection off1 = curve.GetOffsetCurves(this.offset);
                DBObjectCollection off2 = curve.GetOffsetCurves(-this.offset);
                double area_1 = this.Area(off1);
                double area_2 = this.Area(off2);
                ErrorStatus res;
                // Example: a 10 by 10 square with offset 1 yields copies of about 64 and 144 area,
                // so the 64 one is kept; when the areas are equal, off2 wins.
                if (area_1 < area_2) {
                    res = this.evaluate(off1, ref tr);
                    this.erase(off2);
                }
                else {
                    res = this.evaluate(off2, ref tr);
                    this.erase(off1);
                }
                if (res != ErrorStatus.OK) {
                    return res;
                }
            }
            catch (System.Exception) {
                return ErrorStatus.InvalidInput;
            }
            return ErrorStatus.OK;
        }

        private void erase(DBObjectCollection offcurves) {
            foreach (DBObject obj in offcurves) {
            }
        }

        /// <summary>
        /// Each copy is added to the drawing and then passed to DePoligon.Decorate, which styles it
        /// and records its id; the first failure stops the loop.
        /// </summary>
        private ErrorStatus evaluate(DBObjectCollection offcurves, ref Transaction tr) {
            foreach (DBObject obj in offcurves) {
                Entity e = obj as Entity;
                if (e != null) {
                    ErrorStatus res = ZWDrawer.Add(e, tr, null);
                    if (res != ErrorStatus.OK) {
                        return res;
                    }
                    res = base.Decorate(e, ref tr);
                    if (res != ErrorStatus.OK) {
                        return res;
                    }
                }
            }
            return ErrorStatus.OK;
        }

        /// <summary>
        /// Sums the areas of the curve pieces, skipping non-curves; an empty collection gives 0.
        /// </summary>
        private double Area(DBObjectCollection off) {
            double area = 0.0;
            foreach (DBObject obj in off) {
                Curve cur = obj as Curve;
                if (cur != null) {
                    area += cur.Area;
                }
            }
            return area;
        }
    }
}
