/*
 * Defines the OTSP outline: a BDOT500 polygon drawn with the OTSP linetype from linetypePath at
 * LineWeight018.
 */
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtsp : DeBDOT500Poligon
    {
        public DeOtsp(string linetypePath) : base(linetype: "OTSP", linpath: linetypePath, lineWeight: LineWeight.LineWeight018) { }
    }
}
