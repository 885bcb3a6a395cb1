/*
 * Point symbol looked up under OTSP in the shared points repository and given the BDOT500 colour.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtspPunkt : DePunkt
    {
        public DeOtspPunkt() : base(PlugInApplication.pointsRepo.Get("OTSP") as global::BDOT500.Model.BDOT_Punkt)
        {
            this.Add(new DeBDOT500Color());
        }
    }
}
