/*
 * OTDT polygon: a plain DePoligon at weight 0.25 that adds DeBDOT500Color itself.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtdt : DePoligon
    {
        public DeOtdt() : base(LineWeight.LineWeight025) {
            Add(new DeBDOT500Color());
        }
    }
}
