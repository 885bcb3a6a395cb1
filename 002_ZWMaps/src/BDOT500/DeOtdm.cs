/*
 * OTDM pair: a DeBDOT500Poligon at weight 0.25, and a DeBDOT500Description built with 1.50 and
 * text supplied by the caller.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdm : DeBDOT500Poligon
    {
        public DeOtdm() : base(LineWeight.LineWeight025)
        {
        }
    }

    class DeOtdm_Description : DeBDOT500Description
    {
        public DeOtdm_Description(TextProvider txt) : base(1.50, txt)
        {
        }
    }
}
