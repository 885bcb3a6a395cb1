/*
 * Sets a hatch's pattern angle, stored in radians. The constructor converts from degrees, while
 * SetRotationInRadians stores its argument unchanged.
 */
namespace ZW_Maps.services
{
    using System;
    using ZW_Maps.Decorators;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DeHatchAngle : Decorator {
        public double Rotation;
        public DeHatchAngle(double rotationInDegrees) {
            this.Rotation = this.D2R(rotationInDegrees);
        }
        private double D2R(double rotationInDegrees) {
            // For 90 degrees: 90 × π / 180 ≈ 1.5708 radians.
            return rotationInDegrees * Math.PI / 180.0;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            Hatch h = entity as Hatch;
            if (h == null) {
                // Any entity other than a Hatch returns InvalidInput and is left unchanged.
                return ErrorStatus.InvalidInput;
            }
            h.PatternAngle = this.Rotation;
            return ErrorStatus.OK;
        }
        internal void SetRotationInRadians(double angle) {
            this.Rotation = angle;
        }
    }
}
