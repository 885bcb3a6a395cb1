/*
 * OTKK pair: a DeBDOT500Poligon at weight 0.25, and a DeBDOT500Description built with 1.5 and the
 * given text.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkk : DeBDOT500Poligon
    {
        public DeOtkk() : base(LineWeight.LineWeight025) { }
    }

    class DeOtkk_Description : DeBDOT500Description
    {
        public DeOtkk_Description(TextProvider txt) : base(1.5, txt) { }
    }
}
