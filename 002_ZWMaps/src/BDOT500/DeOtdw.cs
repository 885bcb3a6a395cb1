/*
 * OTDW pair: a DeBDOT500Poligon at weight 0.25, and a DeBDOT500Description built with 1.50 and
 * text supplied by the caller.
 */
using System.Windows.Forms;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdw : DeBDOT500Poligon
    {
        public DeOtdw() : base(LineWeight.LineWeight025)
        {
        }
    }

    class DeOtdw_Description : DeBDOT500Description
    {
        public DeOtdw_Description(TextProvider txt) : base(1.50, txt) { }
    }
}
