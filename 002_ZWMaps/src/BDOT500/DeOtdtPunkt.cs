/*
 * Two point decorators, for pointsRepo keys OTDT_A and OTDT_B. Each casts its entry with as to
 * BDOT_Punkt and adds DeBDOT500Color.
 */
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtdt_A_Punkt : DePunkt
    {
        public DeOtdt_A_Punkt() : base(PlugInApplication.pointsRepo.Get("OTDT_A") as global::BDOT500.Model.BDOT_Punkt)
        {
            Add(new DeBDOT500Color());
        }
    }

    class DeOtdt_B_Punkt : DePunkt
    {
        public DeOtdt_B_Punkt() : base(PlugInApplication.pointsRepo.Get("OTDT_B") as global::BDOT500.Model.BDOT_Punkt)
        {
            Add(new DeBDOT500Color());
        }
    }
}
