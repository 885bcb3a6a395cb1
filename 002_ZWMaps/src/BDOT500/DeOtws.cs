/*
 * Defines the OTWS outline through DeOtwxPoligon at LineWeight018, plus a DeOtwxDescription built
 * with 1.5 and a caller's TextProvider.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZW_Maps;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtws : DeOtwxPoligon
    {
        public DeOtws() : base(lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtws_Description : DeOtwxDescription
    {
        public DeOtws_Description(TextProvider text) : base(1.5, text) { }
    }
}
