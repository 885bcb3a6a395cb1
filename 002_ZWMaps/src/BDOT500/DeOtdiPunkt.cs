/*
 * Point decorator for pointsRepo key OTDI. It adds DeBDOT500Color, then a DeAttribute named OTDI
 * whose value is fixed to "ib".
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdiPunkt :DePunkt
    {
        public DeOtdiPunkt() : base(PlugInApplication.pointsRepo.Get("OTDI") as global::BDOT500.Model.BDOT_Punkt) {
            Add(new DeBDOT500Color());
            Add(new DeAttribute("OTDI",new FixedText("ib")));
        }
    }
}
