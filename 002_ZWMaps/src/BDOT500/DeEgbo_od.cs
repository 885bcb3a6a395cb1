/*
 * Defines the EGBO outline, a DePoligon at LineWeight018 that adds the EGIB colour itself, and an
 * EGBO point symbol from the shared points repository.
 */
using ZW_Maps.services;
using ZW_Maps;
using ZW_Maps.Decorators;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgbo : DePoligon
    {
        public DeEgbo() : base(lineWeight: LineWeight.LineWeight018)
        {
            Add(new DeEGIBColor());
        }
    }

    class DeEgboPunkt : DePunkt
    {
        /// <summary>
        /// The as cast yields null when the stored entry is not a BDOT_Punkt, and DePunkt then
        /// receives null.
        /// </summary>
        public DeEgboPunkt() : base(PlugInApplication.pointsRepo.Get("EGBO") as global::BDOT500.Model.BDOT_Punkt)
        {
            Add(new DeEGIBColor());
        }
    }
}
