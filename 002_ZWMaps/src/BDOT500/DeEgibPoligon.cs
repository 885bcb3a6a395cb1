/*
 * Supplies the EGIB colour, a DeColor with values (0, 0, 0), and a DePoligon subclass that adds it
 * in both constructors. Any subclass therefore gets the colour from whichever constructor it
 * chains to, without adding it again.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEGIBColor : DeColor
    {
        public DeEGIBColor() : base(0, 0, 0) { }
    }

    class DeEgibPoligon : DePoligon
    {
        public DeEgibPoligon(string linetype, string linpath, LineWeight lineWeight) : base(linetype, linpath, lineWeight)
        {
            Add(new DeEGIBColor());
        }

        public DeEgibPoligon(LineWeight lineWeight) : base(lineWeight)
        {
            Add(new DeEGIBColor());
        }
    }
}
