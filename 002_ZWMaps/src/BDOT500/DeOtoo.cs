/*
 * Styles a curve with LineWeight035 and the BDOT500 colour, places OTOO fence items from the
 * linetype items path, and runs linetype generation. It then joins the items into an OTOO block
 * through DeItemsJoinAsBlock, which is given this decorator.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtoo : Decorators.Decorators
    {
        private string _ltPath;

        public DeOtoo(string linetypeItemsPath) : base()
        {
            this._ltPath = linetypeItemsPath;
        }

        protected virtual void initDecorators()
        {
            // Rebuilding on each Decorate keeps entries from an earlier entity, such as its
            // DeContainer, from piling up in the list.
            _decorators.Clear();
            this.Add(new DeLineWeight(LineWeight.LineWeight035));
            this.Add(new DeBDOT500Color());
            this.Add(new DeOtooFence(_ltPath));
            this.Add(new DeLinetypeGeneration());
            this.Add(new DeItemsJoinAsBlock(this, "OTOO"));
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            initDecorators();
            // Added after initDecorators so the last entry holds the current entity's ObjectId.
            _decorators.Add(new DeContainer(entity.ObjectId));
            return base.Decorate(entity, ref tr);
        }
    }

    class DeOtooFence : DeFence
    {
        /// <summary>
        /// Passes 7 to DeFence, where the OTSW fence passes 10.
        /// </summary>
        public DeOtooFence(string linetypeItemsPath) : base(linetypeItemsPath, 7) { }

        protected override string SymbolTemplate
        {
            get
            {
                return "OTOO";
            }
        }
    }
}
