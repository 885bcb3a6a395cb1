/*
 * OTKW polygon: a DeBDOT500Poligon at weight 0.35 without linetype.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkw : DeBDOT500Poligon
    {
        public DeOtkw() : base(LineWeight.LineWeight035) { }
    }
}
