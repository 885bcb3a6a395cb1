/*
 * Configures DeSlope with three plain BDOT500 polygons at LineWeight018 for the top, bottom and
 * perpendicular lines, none of which has a linetype.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtru : DeSlope
    {
        /// <summary>
        /// The empty string goes to DeSlope as linpath; none of the three parts built here reads
        /// it.
        /// </summary>
        public DeOtru() : base("")
        {

        }

        /// <summary>
        /// A new instance is returned per call, so parts are never shared.
        /// </summary>
        protected override Decorator GetTopDecorator()
        {
            return new DeOtruTop();
        }
        protected override Decorator GetBottomDecorator()
        {
            return new DeOtruBottom();
        }
        protected override Decorator GetPerpDecorator()
        {
            return new DeOtruPerpLine();
        }
    }

    class DeOtruTop : DeBDOT500Poligon
    {
        public DeOtruTop() : base(
            lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtruBottom : DeBDOT500Poligon
    {
        public DeOtruBottom() : base(lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtruPerpLine : DeBDOT500Poligon
    {
        public DeOtruPerpLine() : base(lineWeight: LineWeight.LineWeight018) { }
    }
}
