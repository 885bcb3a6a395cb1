/*
 * SULO is a Gis_Line_cmd that replaces the default switch set with polygon selection plus one
 * drawing switch, plain or double. For any d, newDescription gives null.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class SULO_cmd : Gis_Line_cmd
    {
        protected SULO_cmd(double scale)
            : base(scale, new ZWMapsTexts())
        {
          

        }
        [CommandMethod("SULO")]
        public static void SULO()
        {
            new SULO_cmd(0.002).Evaluate();
        }
 
        protected override ZW_Maps.Decorators.Decorator lineFormat
        {
            get { return new DeSulo(); }
        }

        protected override ZW_Maps.Decorators.Decorator doublelineFormat(double d)
        {
            return new DeSuloDouble(d);
        }

   

        /// <summary>
        /// Each switch gets its own decorator from newLineFormat. IsSingleLine is read once here,
        /// so the choice between the plain and double switch is fixed when the switches are built.
        /// </summary>
        protected override void InitSwitches()
        {
            _switches.Add(new Gis_cmd_SelectPolygon(newLineFormat(), txts));
            if (IsSingleLine)
                _switches.Add(new Gis_cmd_DrawLine(txts.get("IDS_DrawDoubleLine_KWORD"), newLineFormat(), txts));
            else
                _switches.Add(new Gis_cmd_DrawDoubleLine_cmd(txts.get("IDS_DrawDoubleLine_KWORD"), newLineFormat(), txts));
        }

        protected override DeLineDescription newDescription(int d)
        {
            return null;
        }
  
    }
}
