/*
 * Builds a composite of two polygons, each given colour values (0, 0, 0) and LineWeight018. The
 * main polygon follows the outline. The inner one is offset by 1 and draws with the EGBW_1
 * linetype from linpath.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgbw : ZW_Maps.Decorators.Decorators
    {
        public DeEgbw(string linpath) : base()
        {
            var mainPoly = new DePoligon(lineWeight: LineWeight.LineWeight018);
            mainPoly.Add(new DeColor(0, 0, 0));

            var innerPoly = new DeInternalPoligon(offset: 1f, linetype: "EGBW_1", linpath: linpath, 
                lineWeight: LineWeight.LineWeight018);
            innerPoly.Add(new DeColor(0, 0, 0));

            Add(mainPoly);
            Add(innerPoly);
        }
    }
}
