/*
 * Registers the SUWH command, whose only step inserts one point styled by DeSuwhPunkt for the
 * inherited Evaluate.
 */
using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie hydrantu. 
    /// Kod komendy Autocada: <b>SUWH</b>
    /// </summary>
    class SUWH_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// The constructor is private; the SUWH command method builds a fresh instance on each
        /// call.
        /// </summary>
        private SUWH_cmd()
        {
            ZWMapsTexts texts = new ZWMapsTexts();

            _switches.Add                           // Rysuj punkt-hydrant 
                (
                    new Gis_cmd_InsertPoint    
                    (new BDOT500.DeSuwhPunkt(), texts)
                );
        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUWH")]
        public static void SUWH()
        { new SUWH_cmd().Evaluate(); }
    }
}
