/*
 * OTDI polygon: a DeBDOT500Poligon at weight 0.18 without linetype.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdi : DeBDOT500Poligon 
    {
        public DeOtdi() : base(LineWeight.LineWeight018)
        {
        }
    }
}
