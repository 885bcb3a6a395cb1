/*
 * Defines the OTSZ outline: a BDOT500 polygon drawn with the OTSZ linetype from linetypePath at
 * LineWeight018.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtsz : DeBDOT500Poligon
    {
        public DeOtsz(string linetypePath) : base(linetype: "OTSZ", linpath: linetypePath, lineWeight: LineWeight.LineWeight018)
        {

        }
    }
}
