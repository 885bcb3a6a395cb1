/*
 * Defines the OTSI outline: a BDOT500 polygon drawn with the OTSI linetype from linpath at
 * LineWeight018.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtsi : DeBDOT500Poligon
    {
        public DeOtsi(string linpath) : base(linetype: "OTSI", linpath: linpath, lineWeight: LineWeight.LineWeight018)
        {
        }
    }
}
