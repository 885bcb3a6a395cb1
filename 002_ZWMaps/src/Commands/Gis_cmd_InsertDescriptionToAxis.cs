/*
 * Places a description along a curve obtained through an EntityProvider. After the user positions
 * the text, it is moved to the nearest point on that curve and turned to follow it.
 */
using Library;
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.DatabaseServices;
using ZWLibrary;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class Gis_cmd_InsertDescriptionToAxis : Gis_cmd_InsertDescription
    {

        private EntityProvider axis = null;
        private ObjectId ax = ObjectId.Null;

        public Gis_cmd_InsertDescriptionToAxis(EntityProvider entprovider, Decorator decorator, ITextProvider ts) : base(decorator, ts) {
            this.axis = entprovider;
        }

        public override ErrorStatus Draw() {
            try {
                // The curve is fetched before the base draw opens its transaction. A
                // UserBreakError from the provider becomes UserBreak, and any other exception is
                // printed and reported as NotApplicable.
                this.ax = this.axis.Get();
                return base.Draw();
            }
            catch (System.Exception e) {
                if (e is UserBreakError) {
                    return ErrorStatus.UserBreak;
                }
                ZWPrinter.Print(e.Message);
                return ErrorStatus.NotApplicable;
            }
        }

        protected override ErrorStatus Move(MText description, Transaction tr) {
            ErrorStatus result = base.Move(description, tr);
            if(result != ErrorStatus.OK)
            {
                return result;
            }
            // Snapping happens after the jig, so the user drags freely and the text then jumps
            // onto the curve; passing false means the curve is not extended.
            Point3d closestAxPoint = (tr.GetObject(this.ax, OpenMode.ForRead) as Curve).GetClosestPointTo(description.Location, false);
            description.Location = closestAxPoint;
            return ErrorStatus.OK;
        }


        protected override ErrorStatus Rotate(MText description, Transaction tr)
        {
            description.Rotation = CalRotation(description.Location, tr);
            return ErrorStatus.OK;
        }

        protected virtual double CalRotation(Point3d px, Transaction tr)
        {
            Curve entity = tr.GetObject(this.ax, OpenMode.ForRead) as Curve;
            if(entity == null)
            {
                return 0;
            }
            Point3d ax = entity.GetClosestPointTo(px, false);
            // After Move the location lies on the curve, so the tangent branch below is the usual
            // one. Farther than 0.001 away, the text instead gets the AngleCalculator angle from
            // px to the nearest curve point plus a quarter turn.
            if (px.DistanceTo(ax) > 0.001)
            {
                return AngleCalculator.AngleOXInRadians(px, ax) + Math.PI / 2;
            }

            return entity.GetFirstDerivative(ax).Azimuth();
        }
    }
}
