/*
 * Styles a curve with LineWeight018 and the BDOT500 colour, places OTSW fence items from the
 * linetype items path, and joins them into an OTSW block. Unlike the OTOO decorator, it registers
 * no linetype generation step.
 */
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtsw : ZW_Maps.Decorators.Decorators
    {
        private string _ltPath;

        public DeOtsw(string linetypeItemsPath) : base()
        {
            this._ltPath = linetypeItemsPath;
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            initDecorators();
            // Appended after the rebuild so the container refers to the entity now being
            // decorated.
            _decorators.Add(new DeContainer(entity.ObjectId));
            return base.Decorate(entity, ref tr);
        }

        protected virtual void initDecorators()
        {
            // Clearing first means each Decorate starts fresh; otherwise the earlier entity's
            // DeContainer and a second fence would remain.
            _decorators.Clear();
            this.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(new DeBDOT500Color());
            this.Add(new DeOtswFence(_ltPath));
            this.Add(new DeItemsJoinAsBlock(this, "OTSW"));
        }
    }

    class DeOtswFence : DeFence
    {
        /// <summary>
        /// Passes 10 to DeFence, against 7 for the OTOO fence.
        /// </summary>
        public DeOtswFence(string linetypeItemsPath) : base(linetypeItemsPath, 10) { }

        protected override string SymbolTemplate
        {
            get
            {
                return "OTSW";
            }
        }
    }
}
