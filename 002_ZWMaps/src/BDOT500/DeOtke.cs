/*
 * OTKE polygon: a DeBDOT500Poligon at weight 0.35 without linetype.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtke : DeBDOT500Poligon
    {
        public DeOtke() : base(LineWeight.LineWeight035) { }
    }
}
