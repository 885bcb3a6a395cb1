/*
 * Draws the OTDN line. DeOtdnLine adds, in order, a DeMultiline (1, OTDN), the DeOtdnSymbols tick
 * drawer, a DeFormater over this composite with DeBDOT500Color and weight 0.18, a
 * DeItemsJoinAsBlock named OTDN, and a DeEraser. DeOtdnSymbols draws paired slanted ticks along
 * axis and adds each line's id to _items.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdnLine : Decorators.Decorators
    {
        public DeOtdnLine()
        {
            Add(new DeMultiline(1, "OTDN"));
            Add(new DeOtdnSymbols());

            Decorators.Decorators DeFormater = new DeFormater(this);
            DeFormater.Add(new DeBDOT500Color());
            DeFormater.Add(new DeLineWeight(LineWeight.LineWeight018));
            
            Add(DeFormater);
            Add(new DeItemsJoinAsBlock(this,"OTDN"));
            Add(new DeEraser());
        }
    }

    class DeOtdnSymbols : DeLinetypeByDraw
    {
        double dashL;

        public DeOtdnSymbols() : base()
        {
            step = 11.0;
            dashL = 1.0;
        }

        protected override ErrorStatus InsertSymbol(double currentDist)
        {
            ZwSoft.ZwCAD.Geometry.Point3d point1 = axis.GetPointAtDist(currentDist);
            ZwSoft.ZwCAD.Geometry.Vector3d vector1 = axis.GetFirstDerivative(point1);
            // Tick direction: the tangent at point1 is rotated 45 degrees about Z, then scaled to
            // length √2/2 ≈ 0.707. Each tick therefore spans 0.5 along and 0.5 across the axis on
            // either side of its point.
            vector1 = vector1.RotateBy(Math.PI / 4.0, ZwSoft.ZwCAD.Geometry.Vector3d.ZAxis);
            vector1 = vector1.DivideBy(vector1.Length);
            vector1 = vector1.MultiplyBy(Math.Sqrt(2) * 0.5);

            Line line;

            ErrorStatus err = ZWLibrary.ZWDrawer.AddLine(point1 - vector1, point1 + vector1, _tr, out line);
            if (err != ErrorStatus.OK)
            {
                return err;
            }

            _items.Add(line.ObjectId);

            double length = axis.GetDistanceAtParameter(axis.EndParam);

            // A second tick 1.0 further on is drawn only when that distance is still short of the
            // axis length, so a pair near the end may be a single tick.
            if (currentDist + dashL < length)
            {
                ZwSoft.ZwCAD.Geometry.Point3d point2 = axis.GetPointAtDist(currentDist + dashL);
                Line line2;

                err = ZWLibrary.ZWDrawer.AddLine(point2 - vector1, point2 + vector1, _tr, out line2);
                if (err != ErrorStatus.OK)
                {
                    return err;
                }
                _items.Add(line2.ObjectId);
            }
            
            return ErrorStatus.OK;
        }

        protected override double StartDist { get => 5.0; }
    }
}
