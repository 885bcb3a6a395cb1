using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;
using ZW_Maps.Decorators;


namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie studni i mnikolanki gazowej na gazociągu.
    /// Kod komendy Autocada <b>SUWG </b>
    /// </summary>
    class SUWG_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Point-only command: a single switch, with no area or line option.
        /// </summary>
        private SUWG_cmd()
        {
            ZWMapsTexts texts = new ZWMapsTexts();

            // The symbol comes entirely from DeSuwgPunkt.
            _switches.Add                                           // Rysuj punkt
                (
                    new Gis_cmd_InsertPoint
                    (new BDOT500.DeSuwgPunkt(), texts)
                );

        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUWG")]
        public static void SUWG()
        { new SUWG_cmd().Evaluate(); }
    }
}
