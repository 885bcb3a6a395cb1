/*
 * Defines a plain EGIB-coloured polygon at LineWeight018 with no linetype, plus a description
 * decorator built with 2.0 and a caller's TextProvider.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgby : DeEgibPoligon
    {
        public DeEgby() : base(lineWeight: LineWeight.LineWeight018) { }
    }

    class DeEgby_Description : DeEgibDescription
    {
        public DeEgby_Description(TextProvider txt) : base(2.0, txt) { }
    }
}
