/*
 * Defines the OTWO outline as a BDOT500 polygon at LineWeight018, plus a description built with
 * 1.5 and a caller's TextProvider.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZW_Maps;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtwo : DeBDOT500Poligon
    {
        public DeOtwo() : base(lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtwo_Description : DeBDOT500Description
    {
        public DeOtwo_Description(TextProvider text) : base(1.5, text) { }
    }
}
