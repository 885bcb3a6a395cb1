/*
 * OTDS pair: a DeBDOT500Poligon at weight 0.25, and a DeBDOT500Description built with 1.50 and the
 * given text.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtds : DeBDOT500Poligon
    {
        public DeOtds() : base(LineWeight.LineWeight025)
        {
        }
    }

    class DeOtds_Description : DeBDOT500Description
    {
        public DeOtds_Description(TextProvider txt) : base(1.50, txt) { }
    }
}
