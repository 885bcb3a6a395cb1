/*
 * OTKL composite that rebuilds its children on every Decorate call: weight 0.18, DeBDOT500Color, a
 * DeOtklFence, DeLinetypeGeneration and a DeItemsJoinAsBlock named OTKL, then a DeContainer for
 * the entity. Unlike OTKB, the fence comes before the linetype generation.
 */
using System;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkl : Decorators.Decorators
    {
        String _ltPath;
        public DeOtkl(String linetypeItemsPath){
            _ltPath = linetypeItemsPath;
        }

        protected virtual void initDecorators()
        {
            // Cleared first, so each call starts from an empty list instead of appending to the
            // previous one.
            _decorators.Clear();
            Add(new DeLineWeight(LineWeight.LineWeight018));
            Add(new DeBDOT500Color());
            Add(new DeOtklFence(_ltPath));
            Add(new DeLinetypeGeneration());
            Add(new DeItemsJoinAsBlock(this, "OTKL"));
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            initDecorators();
            // The container goes in after initDecorators, so it is always last and carries the
            // current entity's id.
            _decorators.Add(new DeContainer(entity.ObjectId));

            return base.Decorate(entity, ref tr);
        }
    }

    class DeOtklFence : DeFence
    {
        /// <summary>
        /// Fence built with 3.20, where OTKB uses 7.0, and with symbol template OTKL.
        /// </summary>
        public DeOtklFence(String linetypeItemsPath) : base(linetypeItemsPath, 3.20) { }

        protected override String SymbolTemplate => "OTKL";

    }
}
