/*
 * Configures DeSlope for OTWG. The top and bottom decorators both draw the OTWG linetype from the
 * base's linpath at LineWeight018. The perpendicular-line decorator is a plain BDOT500 polygon at
 * the same weight with no linetype.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeOtwg : DeSlope
    {
        public DeOtwg(string linpath) : base(linpath)
        {
        }

        /// <summary>
        /// Fresh instances on every call keep each slope's parts independent of earlier ones.
        /// </summary>
        protected override Decorator GetTopDecorator()
        {
            return new DeOtwgTop(linpath);
        }
        protected override Decorator GetBottomDecorator()
        {
            return new DeOtwgBottom(linpath);
        }
        protected override Decorator GetPerpDecorator()
        {
            return new DeOtwgPerpLine();
        }
    }

    class DeOtwgTop : DeBDOT500Poligon
    {
        public DeOtwgTop(string linpath) : base(
            linetype: "OTWG", linpath: linpath, 
            lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtwgBottom : DeBDOT500Poligon
    {
        public DeOtwgBottom(string linpath) : base(
            linetype: "OTWG", linpath: linpath, 
            lineWeight: LineWeight.LineWeight018) { }
    }

    class DeOtwgPerpLine : DeBDOT500Poligon
    {
        public DeOtwgPerpLine() : base(lineWeight: LineWeight.LineWeight018) { }
    }
}
