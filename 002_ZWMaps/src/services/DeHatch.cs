/*
 * Creates a hatch bounded by a given curve, applies its pattern and scale, and then passes the new
 * hatch to base.Decorate. Drawn reports only the hatch built by the most recent Decorate call.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.Decorators;
    using ZWLibrary;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DeHatch : Decorators {
        private string pattern;
        private Hatch hatch;
        private double _scale;
        public DeHatch(string patternName) {
            this.pattern = patternName;
            this._scale = 1.0;
        }

        public DeHatch(string patternName, double scale) {
            this.pattern = patternName;
            this._scale = scale;
        }

        protected virtual HatchPatternType patternType {
            get {
                return HatchPatternType.PreDefined;
            }
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            Curve c = entity as Curve;
            if (c == null) {
                return ErrorStatus.InvalidInput;
            }
            // Open polylines are rejected with InvalidInput; closed ones and other curve types go
            // on.
            if (c is Polyline && !(c as Polyline).Closed) {
                return ErrorStatus.InvalidInput;
            }
            this.hatch = new Hatch();
            ObjectIdCollection ids = new ObjectIdCollection();
            // The boundary is referenced by ObjectId, so the curve must already be in the
            // database.
            ids.Add(c.ObjectId);
            // The hatch is added to the drawing before its loop and pattern are set.
            ErrorStatus er = ZWDrawer.Add(this.hatch, tr, null);
            if (er != ErrorStatus.OK) {
                return er;
            }
            this.hatch.AppendLoop(HatchLoopTypes.Outermost, ids);
            this.hatch.SetHatchPattern(this.patternType, this.pattern);
            // PatternScale is virtual, so a subclass can compute the scale; by default it is the
            // constructor value, or 1.0 when none is given.
            this.hatch.PatternScale = this.PatternScale;
            this.hatch.EvaluateHatch(true);
            // Decorators run here see the pattern and scale already set, so any that set them
            // again take precedence.
            er = base.Decorate(this.hatch, ref tr);
            if (er != ErrorStatus.OK) {
                return er;
            }
            return ErrorStatus.OK;
        }

        protected virtual double PatternScale {
            get {
                return this._scale;
            }
        }

        public override ObjectIdCollection Drawn {
            get {
                ObjectIdCollection o = new ObjectIdCollection();
                o.Add(this.hatch.ObjectId);
                return o;
            }
        }

        /// <summary>
        /// Only the first DeHatchAngle in the list is updated; if there is none, one is appended.
        /// </summary>
        public void SetAngleInRadians(double angle) {
            foreach (Decorator d in this._decorators) {
                if (d is DeHatchAngle) {
                    (d as DeHatchAngle).SetRotationInRadians(angle);
                    return;
                }
            }
            this.Add(new DeHatchAngle(angle));
        }
    }
}
