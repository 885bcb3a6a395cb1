/*
 * Draws the OTKY line. On each Decorate call, DeOtkyLine rebuilds its children: a DeMultiline (1,
 * OTKY), the DeOtkySymbols zigzag drawer, a DeFormater with weight 0.18 and DeBDOT500Color, a
 * DeItemsJoinAsBlock named OTKY, and a DeEraser. After the inherited Decorate succeeds, the
 * joiner's block reference is colored too.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkyLine : Decorators.Decorators
    {
        /// <summary>
        /// Kept in a field so Decorate can reach the joiner's Reference once the children have run.
        /// </summary>
        private DeItemsJoinAsBlock asBlock;
        public DeOtkyLine() {
        }

        private void initDecorators() {
            Decorators.Decorators multiline = new DeMultiline(1, "OTKY");
            Add(multiline);

            Decorators.Decorators symbols = new DeOtkySymbols();
            Add(symbols);

            Decorators.Decorators DeFormater = new DeFormater(this);
            DeFormater.Add(new DeLineWeight(LineWeight.LineWeight018));
            DeFormater.Add(new DeBDOT500Color());
            Add(DeFormater);
            asBlock = new DeItemsJoinAsBlock(this, "OTKY");
            Add(asBlock);
            Add(new DeEraser());
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            // Clearing before initDecorators keeps children from accumulating across calls;
            // asBlock is replaced each time.
            _decorators.Clear();
            initDecorators();
            ErrorStatus err = base.Decorate(entity, ref tr);
            // Returns early on failure, so the block reference is colored only when every child
            // succeeded.
            if (err != ErrorStatus.OK) return err;
            (new DeBDOT500Color()).Decorate(asBlock.Reference, ref tr);
            return ErrorStatus.OK;
        }
    }

    class DeOtkySymbols : DeLinetypeByDraw
    {
        double chainL;
        double chainW;

        public DeOtkySymbols()
        {
            // Base-class step is set to 20.0; each zigzag is 3.0 long and 1.0 wide.
            step = 20.0;
            chainL = 3.0;
            chainW = 1.0;
        }

        protected override double StartDist { get => 0.0; }

        protected override ErrorStatus InsertSymbol(double currentDist)
        {
            ZwSoft.ZwCAD.Geometry.Point3d point1 = this.axis.GetPointAtDist(currentDist);
            ZwSoft.ZwCAD.Geometry.Point3d point2 = this.axis.GetPointAtDist(currentDist + chainL * 0.5);

            // The perpendicular is taken at the middle point and reused for all three points.
            ZwSoft.ZwCAD.Geometry.Vector3d vector1 = this.axis.GetFirstDerivative(point2);
            vector1 = vector1.GetPerpendicularVector();
            vector1 = vector1.DivideBy(vector1.Length);
            vector1 = vector1.MultiplyBy(chainW * 0.5);

            ZwSoft.ZwCAD.Geometry.Point3d point3 = this.axis.GetPointAtDist(currentDist + chainL);

            ZwSoft.ZwCAD.Geometry.Point3dCollection points = new ZwSoft.ZwCAD.Geometry.Point3dCollection();
            // Example: at currentDist 20 the points sit at 20, 21.5 and 23 along the axis. They
            // are offset 0.5 to one side, 0.5 to the other, then back, forming a V 1.0 wide.
            points.Add(point1 - vector1);
            points.Add(point2 + vector1);
            points.Add(point3 - vector1);

            Polyline polyline;

            ErrorStatus err = ZWLibrary.ZWDrawer.AddPolyline(points, this._tr, out polyline);
            if (err != ErrorStatus.OK) return err;

            // ByBlock weight and color make the zigzag take both from the block reference it ends
            // up inside.
            polyline.LineWeight = LineWeight.ByBlock;
            polyline.Color = ZwSoft.ZwCAD.Colors.Color.FromColorIndex(ZwSoft.ZwCAD.Colors.ColorMethod.ByBlock, 0);

            this._items.Add(polyline.ObjectId);

            return ErrorStatus.OK;
        }
    }
}
