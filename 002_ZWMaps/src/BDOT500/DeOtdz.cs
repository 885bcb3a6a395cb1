/*
 * OTDZ pair: a DeBDOT500Poligon at weight 0.25, and a DeBDOT500Description built with 1.50 and the
 * given text.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdz : DeBDOT500Poligon
    {
        public DeOtdz() : base(LineWeight.LineWeight025)
        {
        }
    }

    class DeOtdz_Description : DeBDOT500Description
    {
        public DeOtdz_Description(TextProvider txt) : base(1.50, txt) { }
    }

}
