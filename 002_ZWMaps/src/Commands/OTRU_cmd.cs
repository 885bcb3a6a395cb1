/*
 * Defines the OTRU command with a single Gis_cmd_Slope_Switch that receives the texts and a DeOtru
 * decorator; unlike OTRK, this decorator takes no linetypes path.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

using Library;

namespace ZW_Maps.Commands
{
    class OTRU_cmd : Gis_Obiect_cmd
    {
        protected ITextProvider txts = new ZWMapsTexts();

        protected OTRU_cmd()
        {
            _switches.Add(new Gis_cmd_Slope_Switch(txts, new DeOtru()));
        }

        /// <summary>
        /// obsługa warstwy OTRU_skarpa_krawedz_dolna
        /// </summary>
        [CommandMethod("OTRU")]
        public static void OTRU()
        {
            new OTRU_cmd().Evaluate();
        }
    }
}
