/*
 * Turns a curve into two parallel copies, offset by half of Diameter on each side. Each copy is
 * styled with a lineweight, an optional named linetype and linetype generation. The source curve
 * itself is left unchanged.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.Decorators;
    using ZWLibrary;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DeDoubleLine : Decorators {
        /// <summary>
        /// Full spacing between the two copies; it is public, so callers can change it after
        /// construction.
        /// </summary>
        public double Diameter;

        public DeDoubleLine(LineWeight lineWeight, double scaledDiameter) {
            Diameter = scaledDiameter;
            this.Add(new DeLineWeight(lineWeight));
            this.Add(new DeLinetypeGeneration());
        }

        public DeDoubleLine(string ltname, string linpath, LineWeight lineWeight, double scaledDiameter) {
            Diameter = scaledDiameter;
            this.Add(new DeLineWeight(lineWeight));
            this.Add(new DeLinetype(ltname, linpath));
            this.Add(new DeLinetypeGeneration());
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            Curve curve = entity as Curve;
            if (curve == null) {
                return ErrorStatus.InvalidInput;
            }
            // For Diameter 0.4 the offsets are +0.2 and -0.2, giving copies 0.4 apart; non-curves
            // were already rejected with InvalidInput.
            DBObjectCollection off1 = curve.GetOffsetCurves(this.Diameter * 0.5);
            DBObjectCollection off2 = curve.GetOffsetCurves(-this.Diameter * 0.5);
            ErrorStatus res = this.Draw(off1, tr);
            if (res != ErrorStatus.OK) {
                return res;
            }
            return this.Draw(off2, tr);
        }

        /// <summary>
        /// Adds each entity of an offset result to the drawing and then decorates it. The first
        /// failure stops the loop, and any copies already added stay in the transaction.
        /// </summary>
        private ErrorStatus Draw(DBObjectCollection items, Transaction tr) {
            foreach (DBObject obj in items) {
                Entity i = obj as Entity;
                if (i != null) {
                    ErrorStatus res = ZWDrawer.Add(i, tr, null);
                    if (res != ErrorStatus.OK) {
                        return res;
                    }
                    res = base.Decorate(i, ref tr);
                    if (res != ErrorStatus.OK) {
                        return res;
                    }
                }
            }
            return ErrorStatus.OK;
        }
    }
}
