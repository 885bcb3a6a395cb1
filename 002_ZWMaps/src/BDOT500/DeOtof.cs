/*
 * Adds an arc beside a curve. The outer decorator styles the curve with LineWeight018 and the
 * BDOT500 colour and registers a nested symbol decorator. That symbol decorator draws an arc
 * centred on the curve's end point, with a radius equal to the curve's length, and then styles the
 * arc, not the curve, with its own weight and colour.
 */
using System;

using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.Geometry;

using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZWLibrary;

namespace ZW_Maps.BDOT500
{
    class DeOtof : Decorators.Decorators
    {
        public DeOtof() : base()
        {
            this.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(new DeBDOT500Color());
            this.Add(new DeOtofSymbol());
        }

        private class DeOtofSymbol : Decorators.Decorators
        {
            /// <summary>
            /// Set by Decorate and read by R, angle and drawArc, so Decorate must run first; the
            /// entity must be a Curve, or the as cast leaves this null.
            /// </summary>
            private Curve baseline;
            private Transaction _tr;
            private Arc arc;

            public DeOtofSymbol() : base()
            {
                this.Add(new DeLineWeight(LineWeight.LineWeight018));
                this.Add(new DeBDOT500Color());
            }

            public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
            {
                baseline = entity as Curve;
                _tr = tr;

                var result = drawArc();
                if (result != ErrorStatus.OK) return result;

                return ErrorStatus.OK;
            }

            private double R
            {
                get
                {
                    // The distance at EndParam is the whole curve length, so a 10-unit line gives
                    // a radius of 10.
                    var par = baseline.EndParam;
                    return baseline.GetDistanceAtParameter(par);
                }
            }

            private double angle
            {
                get
                {
                    var pt1 = this.baseline.StartPoint;

                    // The end point is passed first and the start point second, so the angle is
                    // measured from the end point.
                    return AngleCalculator.AngleOXInRadians(this.baseline.EndPoint, pt1);
                }
            }

            private ErrorStatus drawArc()
            {
                // The arc sweeps PI/3 radians (60 degrees) and finishes at angle; with R = 10, its
                // length is about 10.47.
                arc = new Arc(baseline.EndPoint, R, angle - Math.PI / 3, angle);
                var result = ZWDrawer.Add(arc, _tr);
                if (result != ErrorStatus.OK) return result;

                // Runs this decorator's own children on the new arc; a failure in adding or
                // styling stops here and is returned.
                result = base.Decorate(arc, ref _tr);
                if (result != ErrorStatus.OK) return result;

                return ErrorStatus.OK;
            }
        }
    }
}
