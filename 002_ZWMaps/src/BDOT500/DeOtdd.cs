/*
 * OTDD polygon: a DeBDOT500Poligon at weight 0.18 with no linetype.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdd : DeBDOT500Poligon
    {
        public DeOtdd() : base(LineWeight.LineWeight018)
        {
        }
    }
}
