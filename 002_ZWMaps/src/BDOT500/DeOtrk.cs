/*
 * Configures DeSlope for OTRK by supplying its three parts. The top and bottom decorators both
 * draw the OTRK linetype from the base's linpath at LineWeight018. The perpendicular-line
 * decorator is a plain BDOT500 polygon with no linetype.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtrk : DeSlope
    {
        public DeOtrk(string linpath) : base(linpath)
        {
        }

        /// <summary>
        /// Each call returns a new instance, so no part object is shared between calls.
        /// </summary>
        protected override Decorator GetTopDecorator()
        {
            return new DeOtrkTop(linpath);
        }
        protected override Decorator GetBottomDecorator()
        {
            return new DeOtrkBottom(linpath);
        }
        protected override Decorator GetPerpDecorator()
        {
            return new DeOtrkPerpLine();
        }
    }

    class DeOtrkTop : DeBDOT500Poligon
    {
        public DeOtrkTop(string linpath) : base(
            linetype: "OTRK", linpath: linpath, 
            lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtrkBottom : DeBDOT500Poligon
    {
        public DeOtrkBottom(string linpath) : base(
            linetype: "OTRK", linpath: linpath, 
            lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtrkPerpLine : DeBDOT500Poligon
    {
        public DeOtrkPerpLine() : base(lineWeight: LineWeight.LineWeight018) { }
    }
}
