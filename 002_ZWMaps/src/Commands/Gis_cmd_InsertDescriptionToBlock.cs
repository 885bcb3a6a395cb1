/*
 * Places a description the way the base switch does, then gives it the rotation of a block
 * reference obtained through an EntityProvider; the text is not moved toward the block.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.DatabaseServices;
using ZWLibrary;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.model;

namespace ZW_Maps.Commands
{
    class Gis_cmd_InsertDescriptionToBlock : Gis_cmd_InsertDescription
    {

        private EntityProvider block = null;
        private ObjectId ax = ObjectId.Null;

        public Gis_cmd_InsertDescriptionToBlock(EntityProvider entprovider, Decorator decorator, ITextProvider ts) : base(decorator, ts) {
            this.block = entprovider;
        }

        public override ErrorStatus Draw()
        {
            // Unlike the axis variant, an exception from the provider is not caught here and
            // passes to the caller.
            this.ax = this.block.Get();
            return base.Draw();
        }

        protected override ErrorStatus Rotate(MText description, Transaction tr)
        {
            description.Rotation = CalRotation(description.Location, tr);
            return ErrorStatus.OK;
        }

        protected virtual double CalRotation(Point3d px, Transaction tr)
        {
            BlockReference reference = tr.GetObject(this.ax, OpenMode.ForRead) as BlockReference;
            // When the id is not a block reference, the text keeps a rotation of 0.
            if (reference == null)
            {
                return 0;
            }
            return reference.Rotation;
        }
    }
}
