/*
 * OTKB composite that rebuilds its children on every Decorate call: weight 0.18, DeBDOT500Color,
 * DeLinetypeGeneration, a DeOtkbFence and a DeItemsJoinAsBlock named OTKB, then a DeContainer for
 * the decorated entity.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkb : Decorators.Decorators
    {
        String _ltPath;

        public DeOtkb(String linetypeItemsPath)
        {
            _ltPath = linetypeItemsPath;
        }

        protected virtual void initDecorators()
        {
            // Clearing first stops repeated Decorate calls from stacking a second set of children.
            _decorators.Clear();

            Add(new DeLineWeight(LineWeight.LineWeight018));
            Add(new DeBDOT500Color());
            Add(new DeLinetypeGeneration());
            Add(new DeOtkbFence(_ltPath));
            Add(new DeItemsJoinAsBlock(this, "OTKB"));
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            initDecorators();
            // Appended after initDecorators, so it always sits last and holds the id of the entity
            // currently being decorated.
            _decorators.Add(new DeContainer(entity.ObjectId));

            return base.Decorate(entity, ref tr);
        }
    }

    class DeOtkbFence : DeFence
    {
        /// <summary>
        /// Fence built from the linetype items path with 7.0, using symbol template OTKB.
        /// </summary>
        public DeOtkbFence(String linetypeItemsPath) : base(linetypeItemsPath, 7.0) { }

        protected override String SymbolTemplate => "OTKB";

    }
}
