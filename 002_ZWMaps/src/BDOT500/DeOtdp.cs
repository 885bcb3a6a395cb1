/*
 * OTDP polygon: a DeBDOT500Poligon at weight 0.25 without linetype.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdp : DeBDOT500Poligon
    {
        public DeOtdp() : base(LineWeight.LineWeight025)
        {
        }
    }
}
