/*
 * Defines the OTSB outline as a BDOT500 polygon at LineWeight018. Its description is built with
 * 1.5, and its text is fixed to "bas." instead of coming from the caller.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtsb : DeBDOT500Poligon
    {
        public DeOtsb() : base(lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtsb_Description : DeBDOT500Description
    {
        public DeOtsb_Description() : base(1.5, new FixedText("bas."))
        {
        }
    }
}
