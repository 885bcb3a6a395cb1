/*
 * Defines the OTWP outline through DeOtwxPoligon at LineWeight018, plus a DeOtwxDescription built
 * with 2.5, above the 1.5 that OTWS uses.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZW_Maps;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtwp : DeOtwxPoligon
    {
        public DeOtwp() : base(lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtwp_Description : DeOtwxDescription
    {
        public DeOtwp_Description(TextProvider text) : base(2.5, text) { }
    }
}
