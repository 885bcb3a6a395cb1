/*
 * Defines a plain EGIB-coloured polygon at LineWeight018 with no linetype, plus a description
 * decorator built with 1.5 and a caller's TextProvider.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgbr : DeEgibPoligon
    {
        public DeEgbr() : base(lineWeight: LineWeight.LineWeight018) { }
    }

    class DeEgbr_Description : DeEgibDescription
    {
        public DeEgbr_Description(TextProvider txt) : base(1.5, txt) { }
    }
}
