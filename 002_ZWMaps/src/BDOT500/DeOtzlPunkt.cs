/*
 * OTZL point symbol from the shared points repository, given colour values (0, 128, 0) instead of
 * the BDOT500 colour.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtzlPunkt : DePunkt
    {
        public DeOtzlPunkt() : base(PlugInApplication.pointsRepo.Get("OTZL") as global::BDOT500.Model.BDOT_Punkt)
        {
            this.Add(new DeColor(0, 128, 0));
        }
    }
}
