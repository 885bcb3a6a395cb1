using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    /// <summary>
    /// Point symbol looked up by its code; the caller supplies the attribute text.
    /// </summary>
    class DeOtrnPunkt : services.DePunkt
    {
        /// <summary>
        /// A missing entry, or one that is not a point, reaches the base as null.
        /// </summary>
        public DeOtrnPunkt(DeAttribute attribute) : base(PlugInApplication.pointsRepo.Get("OTRN") as global::BDOT500.Model.BDOT_Punkt)
        {
            this.Add(new DeBDOT500Color());
            this.Add(attribute);
        }
    }
}
