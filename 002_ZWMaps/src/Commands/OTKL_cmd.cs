/*
 * Defines the OTKL command with polygon selection and two-point line drawing, both decorated by
 * DeOtkl built from the linetypes parts templates.
 */
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using Library;

using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKL_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// obsługa warstwy OTKL_tory_kolejowe_poza_trakcja
        /// </summary>
        [CommandMethod("OTKL")]
        public static void OTKL()
        {
            new OTKL_cmd().Evaluate();
        }

        protected ITextProvider txts = new ZWMapsTexts();

        protected OTKL_cmd()
        {
            // Each read of decorator creates a new DeOtkl, so the two switches hold separate
            // instances; txts is already set here because field initializers run before the
            // constructor body.
            _switches.Add(new Gis_cmd_SelectPolygon(decorator, txts));
            _switches.Add(new Gis_cmd_DrawLineBy2Points(decorator, txts));
        }

        protected virtual Decorator decorator
        {
            get { return new DeOtkl(PlugInApplication.Appdata.LinetypesPartsTemplates); }
        }
    }
}
