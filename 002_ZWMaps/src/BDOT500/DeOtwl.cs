/*
 * Defines the OTWL outline at LineWeight035 with no linetype, paired with a description built with
 * 1.5 whose text is fixed to "śl".
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtwl : DeBDOT500Poligon
    {
        public DeOtwl() : base(lineWeight: LineWeight.LineWeight035)
        {
        }
    }

    class DeOtwl_Description : DeBDOT500Description
    {
        public DeOtwl_Description() : base(1.5, new FixedText("śl"))
        {
        }
    }
}
