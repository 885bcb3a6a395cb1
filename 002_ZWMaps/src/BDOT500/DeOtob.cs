/*
 * Draws the OTOB symbol. DeOtob adds weight 0.18, DeBDOT500Color and a DeOtobSymbol. DeOtobSymbol
 * draws two quarter arcs, one centered on each end of the baseline, and styles each with its own
 * weight and color children.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtob : Decorators.Decorators
    {
        public DeOtob()
        {
            Add(new DeLineWeight(LineWeight.LineWeight018));
            Add(new DeBDOT500Color());
            Add(new DeOtobSymbol());
        }
    }

    class DeOtobSymbol : Decorators.Decorators
    {
        Curve baseline;
        Transaction _tr;
        /// <summary>
        /// Half the curve's length, measured as the distance at EndParam.
        /// </summary>
        double R { get {
                double end = baseline.EndParam;
                return baseline.GetDistanceAtParameter(end) * 0.5;
            } }

        /// <summary>
        /// Direction from StartPoint to EndPoint, as returned by AngleCalculator.AngleOXInRadians.
        /// </summary>
        double angle { get
            {
                ZwSoft.ZwCAD.Geometry.Point3d firstPoint = this.baseline.StartPoint;
                ZwSoft.ZwCAD.Geometry.Point3d secondPoint = this.baseline.EndPoint;

                return ZWLibrary.AngleCalculator.AngleOXInRadians(firstPoint, secondPoint);
            }
        }

        Arc arc1, arc2;

        public DeOtobSymbol()
        {
            Add(new DeLineWeight(LineWeight.LineWeight018));
            Add(new DeBDOT500Color());
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            // Both arc methods read baseline and _tr, so these must be set before drawArc1 runs;
            // drawArc2 is skipped if the first arc fails.
            baseline = entity as Curve;
            _tr = tr;

            ErrorStatus err = drawArc1();
            if (err != ErrorStatus.OK) return err;

            err = drawArc2();
            if (err != ErrorStatus.OK) return err;

            return ErrorStatus.OK;
        }

        ErrorStatus drawArc1()
        {
            // Example: a baseline from (0,0) to (10,0) with angle 0 gives R 5. This arc runs from
            // (5,0) to (0,5) around the start, and arc2 runs from (10,5) to (5,0) around the end,
            // so the two arcs meet at the midpoint.
            arc1 = new Arc(baseline.StartPoint, R, angle, angle + Math.PI / 2.0);
            ErrorStatus err = ZWLibrary.ZWDrawer.Add(arc1, _tr);
            if (err != ErrorStatus.OK)
                return err;

            // The arc is styled only after ZWDrawer.Add has put it in the transaction.
            err = base.Decorate(arc1, ref _tr);

            if (err != ErrorStatus.OK) return err;

            return ErrorStatus.OK;
        }

        ErrorStatus drawArc2()
        {
            arc2 = new Arc(baseline.EndPoint, R, angle + Math.PI / 2.0, angle + Math.PI);
            ErrorStatus err = ZWLibrary.ZWDrawer.Add(arc2, _tr);
            if (err != ErrorStatus.OK)
                return err;

            err = base.Decorate(arc2, ref _tr);

            if (err != ErrorStatus.OK) return err;

            return ErrorStatus.OK;
        }
    }
}
