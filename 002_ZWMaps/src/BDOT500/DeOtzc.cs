/*
 * Styles an outline with LineWeight018, the BDOT500 colour and the OTZC linetype from
 * linetypePath, followed by linetype generation. It then adds an OTZC custom hatch that carries
 * its own colour and weight decorators.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtzc : ZW_Maps.Decorators.Decorators
    {
        public DeOtzc(string linetypePath) : base()
        {
            this.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(new DeBDOT500Color());
            this.Add(new DeLinetype("OTZC", linetypePath));
            this.Add(new DeLinetypeGeneration());

            var hatch = new DeCustomHatch("OTZC");
            hatch.Add(new DeBDOT500Color());
            hatch.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(hatch);
        }
    }
}
