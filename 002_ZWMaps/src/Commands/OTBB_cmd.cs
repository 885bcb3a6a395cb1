/*
 * Defines the OTBB command with two switches, selecting an existing polygon and drawing a new one,
 * both decorated with DeOtbb built from the configured linetypes path.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
   class OTBB_cmd : Gis_Obiect_cmd
   {
        protected ZWMapsTexts txts = new ZWMapsTexts();
           
        protected OTBB_cmd()
        {
            // The path is read once and shared by both decorators, but each switch gets its own
            // DeOtbb instance.
            string source = PlugInApplication.Appdata.LinetypesPath;
            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtbb(source), txts));
            _switches.Add(new Gis_cmd_DrawPolygon(txts.get("IDS_DrawPolygon_KWORD"), new DeOtbb(source), txts));
        }

        /// <summary>
        /// obsługa warstwy OTBB_budynek_inny
        /// </summary>
        [CommandMethod("OTBB")]
        public static void OTBB()
        {
            new OTBB_cmd().Evaluate();
        }
    }
}
