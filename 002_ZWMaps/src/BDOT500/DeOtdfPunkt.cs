/*
 * Same pattern for key OTDF: the pointsRepo entry is cast with as to BDOT_Punkt, then
 * DeBDOT500Color is added.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdfPunkt : DePunkt
    {
        public DeOtdfPunkt() : base(PlugInApplication.pointsRepo.Get("OTDF") as global::BDOT500.Model.BDOT_Punkt)
        {
            Add(new DeBDOT500Color());
        }
    }
}
