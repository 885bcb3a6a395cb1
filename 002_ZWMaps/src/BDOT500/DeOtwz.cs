/*
 * Defines the OTWZ outline: a BDOT500 polygon at LineWeight035 without a linetype.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtwz : DeBDOT500Poligon
    {
        public DeOtwz() : base(lineWeight: LineWeight.LineWeight035) { }
    }
}
