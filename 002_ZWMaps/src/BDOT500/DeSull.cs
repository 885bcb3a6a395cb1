/*
 * Sets up the SULL single outline and double line at LineWeight018, plus a caller-supplied label
 * at size 1.5, each colored with DeSULxColor, which currently gives 0, 0, 0.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Colors;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeSull : DePoligon
    {
        public DeSull()
            : base(LineWeight.LineWeight018)
        {
            Add(new DeSULxColor());
        }
    }

    class DeSullDouble : DeDoubleLine
    {
        public DeSullDouble(double scaledDiameter)
            : base(LineWeight.LineWeight018, scaledDiameter)
        {
            Add(new DeSULxColor());
        }
    }

    class DeSull_Description : DeLineDescription
    {
        /// <summary>
        /// Unlike the SUSP label, the text is not built from the diameter but taken from txts.
        /// </summary>
        public DeSull_Description(int DiameterInCM, TextProvider txts)
            : base(1.5,txts)
        {
            Add(new DeSULxColor());
        }
    }
}
