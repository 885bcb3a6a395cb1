/*
 * OTZG point symbol from the shared points repository, given colour values (0, 128, 0), the same
 * as EGUG, instead of the BDOT500 colour.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtzgPunkt : DePunkt
    {
        public DeOtzgPunkt() : base(PlugInApplication.pointsRepo.Get("OTZG") as global::BDOT500.Model.BDOT_Punkt)
        {
            this.Add(new DeColor(0, 128, 0));
        }
    }
}
