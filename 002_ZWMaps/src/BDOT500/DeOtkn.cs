/*
 * OTKN pair: a DeBDOT500Poligon at weight 0.18, and a DeBDOT500Description built with 1.5.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkn : DeBDOT500Poligon
    {
        public DeOtkn() : base(LineWeight.LineWeight018) { }
    }

    class DeOtkn_Description : DeBDOT500Description
    {
        public DeOtkn_Description(TextProvider txt) : base(1.5, txt) { }
    }
}
