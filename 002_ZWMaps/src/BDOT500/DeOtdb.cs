/*
 * OTDB pair: a DeBDOT500Poligon at weight 0.18 without linetype, and a DeBDOT500Description built
 * with 1.50 and text supplied by the caller.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdb : DeBDOT500Poligon
    {
        public DeOtdb() : base(LineWeight.LineWeight018)
        {
        }
    }

    class DeOtdb_Description : DeBDOT500Description
    {
        public DeOtdb_Description(TextProvider txt) : base(1.50, txt)
        {
        }
    }
}
