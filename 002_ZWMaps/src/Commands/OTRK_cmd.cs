/*
 * Defines the OTRK command with a single Gis_cmd_Slope_Switch, given the texts and a DeOtrk
 * decorator built from the linetypes path.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class OTRK_cmd : Gis_Obiect_cmd
    {
        protected ITextProvider txts = new ZWMapsTexts();

        protected OTRK_cmd()
        {

            // The texts come first here, the reverse of the argument order the other switch
            // constructors use.
            _switches.Add(new Gis_cmd_Slope_Switch(txts, new DeOtrk(PlugInApplication.Appdata.LinetypesPath)));

        }

        /// <summary>
        /// obsługa warstwy OTRK_skarpa_krawedz_gorna
        /// </summary>

        [ZwSoft.ZwCAD.Runtime.CommandMethod("OTRK")]

        public static void OTRK()
        {
            new OTRK_cmd().Evaluate();
        }
    }
}
