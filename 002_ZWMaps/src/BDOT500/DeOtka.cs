/*
 * OTKA pair: a DeBDOT500Poligon at weight 0.18, and a DeBDOT500Description with the fixed text
 * "rmp", built with 1.5.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtka : DeBDOT500Poligon 
    {
        public DeOtka() : base(LineWeight.LineWeight018)
        {}
    }

    class DeOtka_Description : DeBDOT500Description
    {
        public DeOtka_Description() : base(1.5, new FixedText("rmp")) { }
    }
}
