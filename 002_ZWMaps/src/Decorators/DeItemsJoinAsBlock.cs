/*
 * Turns the items in another decorator chain's Drawn into one block. A definition made from the
 * name prefix receives them through BlockDef.Insert, a reference at the origin goes into the
 * active space, and the items are then passed to Entities.Erase. The chain is not run here, so its
 * Drawn must already be filled.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Colors;
using ZW_Maps.services;
using ZWLibrary;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    class DeItemsJoinAsBlock : Decorators
    {
        public BlockReference Reference;

        private Decorators _drawers;
        private string NamePrefix;

        public DeItemsJoinAsBlock(Decorators drawers, string namePrefix)
        {
            this._drawers = drawers;
            this.NamePrefix = namePrefix;
            Reference = null;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            var bd = ZWLibrary.BlockFactory.CreatePseudoAnonymous( this.NamePrefix, tr);            
            new BlockDef(bd.ObjectId).Insert(_drawers.Drawn, tr);
            this.Reference = 
                new BlockReference(Point3d.Origin, bd.ObjectId);
            new BlockInserter(Reference, Blocks.ActiveSpace(), tr).Insert();

            var e = new Entities(_drawers.Drawn);
            e.Erase(tr);

            return ErrorStatus.OK;
        }
    }
}
