/*
 * Configures DeSlope for OTWW. The top and bottom decorators both use the OTWW linetype from the
 * base's linpath at LineWeight018. The perpendicular-line decorator is a BDOT500 polygon with no
 * linetype.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtww : DeSlope
    {
        public DeOtww(string linpath) : base(linpath)
        {
        }

        /// <summary>
        /// Each factory call creates a new part, so state from one slope never carries into the
        /// next.
        /// </summary>
        protected override Decorator GetTopDecorator()
        {
            return new DeOtwwTop(linpath);
        }
        protected override Decorator GetBottomDecorator()
        {
            return new DeOtwwBottom(linpath);
        }
        protected override Decorator GetPerpDecorator()
        {
            return new DeOtwwPerpLine();
        }
    }

    class DeOtwwTop : DeBDOT500Poligon
    {
        public DeOtwwTop(string linpath) : base(
            linetype: "OTWW", linpath: linpath, 
            lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtwwBottom : DeBDOT500Poligon
    {
        public DeOtwwBottom(string linpath) : base(
            linetype: "OTWW", linpath: linpath, 
            lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtwwPerpLine : DeBDOT500Poligon
    {
        public DeOtwwPerpLine() : base(lineWeight: LineWeight.LineWeight018) { }
    }
}
