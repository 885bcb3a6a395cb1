/*
 * Defines the OTKZ command with three switches: selection and polygon drawing use the poligon
 * decorator, two-point line drawing uses the line decorator, and both drawing switches take their
 * keywords from the text resources.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using Library;

using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKZ_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// obsługa warstwy OTKZ_linia_napowietrzna_trakcyjna
        /// </summary>
        [CommandMethod("OTKZ")]
        public static void OTKZ()
        {
            new OTKZ_cmd().Evaluate();
        }

        protected ITextProvider txts = new ZWMapsTexts();

        protected OTKZ_cmd()
        {
            _switches.Add(new Gis_cmd_SelectPolygon(poligon, txts));
            _switches.Add(new Gis_cmd_DrawPolygon(txts.get("IDS_AsPolygon_KWORD"), poligon, txts));
            _switches.Add(new Gis_cmd_DrawLineBy2Points(txts.get("IDS_AsLine_KWORD"), line, txts));
        }

        protected virtual Decorator poligon
        {
            get { return new DeOtkzPoligon(PlugInApplication.Appdata.LinetypesPath); }
        }

        protected virtual Decorator line
        {
            // Unlike poligon, this decorator needs both the linetypes path and the parts
            // templates.
            get { return new DeOtkzLine(PlugInApplication.Appdata.LinetypesPath, PlugInApplication.Appdata.LinetypesPartsTemplates); }
        }
    }
}
