/*
 * SUNP is a Gis_Line_cmd created with scale 0.002. It supplies DeSunp for single lines,
 * DeSunpDouble for a scaled diameter, and DeSunp_Description for descriptions.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class SUNP_cmd : Gis_Line_cmd
    {
        protected SUNP_cmd(double scale)
            : base(scale, new ZWMapsTexts())
        {
          

        }

        [CommandMethod("SUNP")]
        public static void SUNP()
        {
            new SUNP_cmd(0.002).Evaluate();
        }
        /// <summary>
        /// Unlike SULL and SUKP, this description is given only d, with no separate text object.
        /// </summary>
        protected override DeLineDescription newDescription(int d)
        {
            return new DeSunp_Description(d);
        }
        protected override ZW_Maps.Decorators.Decorator lineFormat
        {
            get{ return new DeSunp();}
        }

        protected override ZW_Maps.Decorators.Decorator doublelineFormat(double scaledDiameter)
        {
            return new DeSunpDouble(scaledDiameter);
        }
    }
}
