/*
 * Defines a plain EGIB-coloured polygon at LineWeight018 with no linetype, plus its description
 * decorator built with 2.0 and a caller's TextProvider.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgbn : DeEgibPoligon
    {
        public DeEgbn() : base(lineWeight: LineWeight.LineWeight018)
        {
        }
    }

    class DeEgbn_Description : DeEgibDescription
    {
        public DeEgbn_Description(TextProvider txt) : base(2.0, txt)
        {
        }
    }
}
