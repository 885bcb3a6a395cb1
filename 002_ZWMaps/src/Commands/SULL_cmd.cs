/*
 * SULL is a Gis_Line_cmd created with scale 0.002. It supplies DeSull for single lines,
 * DeSullDouble for a given value, and DeSull_Description for descriptions.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class SULL_cmd : Gis_Line_cmd
    {
        protected SULL_cmd(double scale)
            : base(scale, new ZWMapsTexts())
        {
          

        }
        [CommandMethod("SULL")]
        public static void SULL()
        {
            new SULL_cmd(0.002).Evaluate();
        }

        protected override DeLineDescription newDescription(int d)
        {
            // Each description is built from d and the fixed text KT, so no prompt is involved in
            // its text.
            return new DeSull_Description(d, new FixedText("KT"));
        }
        protected override ZW_Maps.Decorators.Decorator lineFormat
        {
            get{ return new DeSull();}
        }

        protected override ZW_Maps.Decorators.Decorator doublelineFormat(double d)
        {
            return new DeSullDouble(d);
        }
    }
}
