/*
 * Point decorator using the pointsRepo entry OTDD, cast with as to BDOT_Punkt, plus
 * DeBDOT500Color.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtddPunkt : DePunkt
    {
        public DeOtddPunkt() : base(PlugInApplication.pointsRepo.Get("OTDD") as global::BDOT500.Model.BDOT_Punkt)
        {
            Add(new DeBDOT500Color());
        }
    }
}
