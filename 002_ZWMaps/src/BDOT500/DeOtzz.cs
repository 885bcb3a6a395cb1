/*
 * Styles an outline with LineWeight018, the BDOT500 colour and the OTZZ linetype from ltpath,
 * followed by linetype generation. It then adds an OTZZ custom hatch with its own colour and
 * weight decorators.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeOtzz : ZW_Maps.Decorators.Decorators
    {
        public DeOtzz(string ltpath) : base()
        {
            this.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(new DeBDOT500Color());
            this.Add(new DeLinetype("OTZZ", ltpath));
            this.Add(new DeLinetypeGeneration());

            var hatch = new services.DeCustomHatch("OTZZ");
            hatch.Add(new DeBDOT500Color());
            hatch.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(hatch);
        }
    }
}
