using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    /// <summary>
    /// Point symbol looked up by its code, with a caller-supplied attribute added after the colour.
    /// </summary>
    class DeOtrsPunkt : DePunkt
    {
        /// <summary>
        /// The cast yields null if the repository returns a different type.
        /// </summary>
        public DeOtrsPunkt(DeAttribute attribute) : base(PlugInApplication.pointsRepo.Get("OTRS") as global::BDOT500.Model.BDOT_Punkt)
        {
            this.Add(new DeBDOT500Color());
            this.Add(attribute);
        }
    }
}
