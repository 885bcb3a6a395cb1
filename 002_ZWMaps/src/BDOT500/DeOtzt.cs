/*
 * Styles an outline with LineWeight018, the BDOT500 colour and the OTZT linetype from ltpath,
 * followed by linetype generation. It then adds an OTZT custom hatch with its own colour and
 * weight decorators.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtzt : ZW_Maps.Decorators.Decorators
    {
        public DeOtzt(string ltpath) : base()
        {
            this.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(new DeBDOT500Color());
            this.Add(new DeLinetype("OTZT", ltpath));
            this.Add(new DeLinetypeGeneration());

            var hatch = new DeCustomHatch("OTZT");
            hatch.Add(new DeBDOT500Color());
            hatch.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(hatch);
        }
    }
}
