/*
 * OTZI point symbol in the BDOT500 colour, with an OTZI attribute whose fixed text "it" matches
 * the OTZI description text.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtziPunkt : DePunkt
    {
        public DeOtziPunkt() : base(PlugInApplication.pointsRepo.Get("OTZI") as global::BDOT500.Model.BDOT_Punkt)
        {
            this.Add(new DeBDOT500Color());
            this.Add(new DeAttribute("OTZI", new ZW_Maps.services.FixedText("it")));
        }
    }
}
