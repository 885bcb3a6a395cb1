/*
 * Defines the OTWT outline: a BDOT500 polygon at LineWeight018 without a linetype.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtwt : DeBDOT500Poligon
    {
        public DeOtwt() : base(lineWeight: LineWeight.LineWeight018) { }
    }
}
