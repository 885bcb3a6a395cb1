/*
 * Offers two ways to draw OTWM, both with the OTWM linetype from linpath at LineWeight018. One is
 * a single BDOT500 polygon. The other is a DeDoubleLine with scaledDiameter 1.0 that adds the
 * BDOT500 colour itself.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtwm : DeBDOT500Poligon
    {
        public DeOtwm(string linpath) : base(linetype: "OTWM", linpath: linpath, lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtwmDouble : DeDoubleLine
    {
        public DeOtwmDouble(string linpath) : base(ltname: "OTWM", linpath: linpath, lineWeight: LineWeight.LineWeight018, scaledDiameter: 1.0)
        {
            this.Add(new DeBDOT500Color());
        }
    }
}
