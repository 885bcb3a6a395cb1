/*
 * OTKR decorators: a DeBDOT500Poligon at weight 0.18, and a DeDoubleLine built with weight 0.18
 * and 1.0 plus DeBDOT500Color. The third is a DeBDOT500Description built with 1.5 that also adds a
 * middle-center DeTextAttachement.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeOtkr : DeBDOT500Poligon
    {
        public DeOtkr() : base(LineWeight.LineWeight018) { }
    }

    class DeOtkrDouble : DeDoubleLine
    {
        public DeOtkrDouble() : base(LineWeight.LineWeight018, 1.0) {
            this.Add(new DeBDOT500Color());
        }
    }

    class DeOtkr_Description : DeBDOT500Description
    {
        public DeOtkr_Description(TextProvider txt) : base(1.5, txt) {
            Add(new DeTextAttachement(AttachmentPoint.MiddleCenter));
        }
    }
}
