/*
 * Composes an outer polygon and an inner polygon offset by 1. Both use LineWeight018 and colour
 * values (0, 0, 0), and neither has a linetype.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeEgbt : ZW_Maps.Decorators.Decorators
    {
        public DeEgbt() : base()
        {
            var innerPoly = new DeInternalPoligon(offset: 1f, lineWeight: LineWeight.LineWeight018);
            innerPoly.Add(new DeColor(0, 0, 0));

            var outerPoly = new DePoligon(lineWeight: LineWeight.LineWeight018);
            outerPoly.Add(new DeColor(0, 0, 0));

            // Registration order, not construction order, sets the sequence: the outer polygon
            // goes in first even though the inner one is built first.
            Add(outerPoly);
            Add(innerPoly);
        }
    }
}
