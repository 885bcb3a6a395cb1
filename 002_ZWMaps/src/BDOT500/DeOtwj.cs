/*
 * Defines the OTWJ outline at LineWeight035 with no linetype, paired with a description built with
 * 1.5 whose text is fixed to "jaz".
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtwj : DeBDOT500Poligon
    {
        public DeOtwj() : base(lineWeight: LineWeight.LineWeight035)
        {
        }
    }

    class DeOtwj_Description : DeBDOT500Description
    {
        public DeOtwj_Description() : base(1.5, new FixedText("jaz"))
        {
        }
    }
}
