/*
 * Point symbol looked up under OTSZ in the shared points repository and given the BDOT500 colour.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeOtszPunkt : DePunkt
    {
        public DeOtszPunkt() : base(PlugInApplication.pointsRepo.Get("OTSZ") as BDOT_Punkt)
        {
            this.Add(new DeBDOT500Color());
        }
    }
}
