/*
 * Styles an outline with LineWeight018, the BDOT500 colour and the OTZK linetype from ltpath, then
 * runs linetype generation and adds an OTZK custom hatch with its own colour and weight.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtzk : ZW_Maps.Decorators.Decorators
    {
        public DeOtzk(string ltpath) : base()
        {
            this.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(new DeBDOT500Color());
            this.Add(new DeLinetype("OTZK", ltpath));
            this.Add(new DeLinetypeGeneration());

            // Unlike the OTZC, OTZT and OTZZ hatches, this one passes 1.0 as a second
            // DeCustomHatch argument.
            var hatch = new DeCustomHatch("OTZK", 1.0);
            hatch.Add(new DeBDOT500Color());
            hatch.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(hatch);
        }
    }
}
