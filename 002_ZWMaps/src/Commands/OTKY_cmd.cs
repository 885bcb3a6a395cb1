/*
 * Defines the OTKY command with polygon selection and two-point line drawing, both decorated by
 * DeOtkyLine from the virtual line property.
 */
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using Library;

using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKY_cmd: Gis_Obiect_cmd
    {
        [CommandMethod("OTKY")]
        public static void OTKY()
        {
            new OTKY_cmd().Evaluate();
        }
        
        protected ITextProvider txts = new ZWMapsTexts();

        protected OTKY_cmd()
        {
            _switches.Add(new Gis_cmd_SelectPolygon(line, txts));
            _switches.Add(new Gis_cmd_DrawLineBy2Points(line, txts));
        }

        /// <summary>
        /// A new instance is returned on each read, so the two switches never share one.
        /// </summary>
        protected virtual Decorator line
        {
            get { return  new DeOtkyLine(); }
        }
    }
}
