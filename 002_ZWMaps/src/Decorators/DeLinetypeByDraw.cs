/*
 * Base for drawing symbols along a curve. When the decorated entity is a Curve, Decorate keeps it
 * and the transaction in fields, places symbols at fixed steps through the subclass's
 * InsertSymbol, then runs any child decorators. Drawn merges the children's IDs with _items.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZWLibrary;
using ZwSoft.ZwCAD.Colors;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    abstract class DeLinetypeByDraw : Decorators
    {
        protected ObjectIdCollection _items = new ObjectIdCollection();

        protected Transaction _tr;
        protected Curve axis;
        protected double step;

        protected abstract ErrorStatus InsertSymbol(double currentDist);
        protected abstract double StartDist { get;}

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            _tr = tr;
            if (entity is Curve)
            {
                axis = entity as Curve;
                var r = StartDrawingSymbols();
                if (r != ErrorStatus.OK)
                {
                    return r;
                }
            }
            var r2 = base.Decorate(entity, ref tr);
            if (r2 != ErrorStatus.OK)
            {
                return r2;
            }
            return ErrorStatus.OK;
        }

        protected virtual ErrorStatus StartDrawingSymbols()
        {
            double dist = this.StartDist;
            double lineLen = axis.GetDistanceAtParameter(axis.EndParam);

            // Symbols go at StartDist, StartDist plus step, and so on while below the length: with
            // length 10, start 0 and step 3 they land at 0, 3, 6 and 9. Once the loop starts, step
            // must be positive for it to end.
            while (dist < lineLen)
            {
                var r = InsertSymbol(dist);
                if (r != ErrorStatus.OK)
                {
                    return r;
                }
                dist += step;
            }
            return ErrorStatus.OK;
        }

        public override ObjectIdCollection Drawn 
        {
            get 
            {
                var drawn = base.Drawn;
                drawn.Add(_items);
                return drawn;
            }
        }
    }

}
