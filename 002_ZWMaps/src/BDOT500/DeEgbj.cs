/*
 * Styles an entity with LineWeight018 and the EGIB colour, then registers an EGBJ custom hatch.
 * The hatch carries its own copies of that colour and weight.
 */
using ZW_Maps.services;

using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeEgbj : ZW_Maps.Decorators.Decorators
    {
        public DeEgbj() : base()
        {
            this.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(new DeEGIBColor());

            var hatch = new DeCustomHatch("EGBJ");
            hatch.Add(new DeEGIBColor());
            hatch.Add(new DeLineWeight(LineWeight.LineWeight018));

            this.Add(hatch);
        }

        /// <summary>
        /// Delegates unchanged to the base, so the result is whatever the registered decorators
        /// return.
        /// </summary>
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            return base.Decorate(entity, ref tr);
        }
    }
}
