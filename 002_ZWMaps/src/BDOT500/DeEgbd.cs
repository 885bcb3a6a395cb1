/*
 * Pairs an EGIB-coloured polygon at LineWeight018 with no linetype and a description decorator
 * built with 1.5 and a caller's TextProvider.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;


namespace ZW_Maps.BDOT500
{
    class DeEgbd : DeEgibPoligon
    {
        public DeEgbd() : base(lineWeight: LineWeight.LineWeight018) { }
    }

    class DeEgbd_Description : DeEgibDescription
    {
        public DeEgbd_Description(TextProvider txt) : base(1.5, txt)
        {

        }
    }
}
