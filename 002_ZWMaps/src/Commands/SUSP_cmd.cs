/*
 * SUSP is a Gis_Line_cmd created with scale 0.002. It supplies DeSusp for single lines,
 * DeSuspDouble for a scaled diameter, and DeSusp_Description for descriptions.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class SUSP_cmd : Gis_Line_cmd
    {
        protected SUSP_cmd(double scale)
            : base(scale, new ZWMapsTexts())
        {
          

        }

        [CommandMethod("SUSP")]
        public static void SUSP()
        {
            new SUSP_cmd(0.002).Evaluate();
        }
 

        /// <summary>
        /// As in SUNP, the description is given only d, with no separate text object.
        /// </summary>
        protected override DeLineDescription newDescription(int d)
        {
            return new DeSusp_Description(d);
        }

        protected override ZW_Maps.Decorators.Decorator lineFormat
        {
            get { return new DeSusp();}
        }

        protected override ZW_Maps.Decorators.Decorator doublelineFormat(double scaledDiameter)
        {
            return new DeSuspDouble(scaledDiameter);
        }
    }
}
