/*
 * Defines the OTDN command with two switches, polygon selection and drawing a line from two
 * points, both using the decorator from the virtual line property.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands
{
    class OTDN_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// obsługa warstwy OTDN_linia_kolejowa
        /// </summary>
        [CommandMethod("OTDN")]

        public static void OTDN()
        {
            new OTDN_cmd().Evaluate();
        }

        protected ITextProvider txts = new ZWMapsTexts();

        protected OTDN_cmd()
        {
            _switches.Add(new Gis_cmd_SelectPolygon(line, txts));
            _switches.Add(new Gis_cmd_DrawLineBy2Points(line, txts));
        }

        /// <summary>
        /// Each read returns a new DeOtdnLine, so the two switches get separate instances; because
        /// the constructor reads it, an override runs before a subclass's own constructor body.
        /// </summary>
        protected virtual Decorator line
        {
            get { return new DeOtdnLine(); }
        }
    }
}
