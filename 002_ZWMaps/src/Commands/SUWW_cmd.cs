using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie punktu - studzienki kanalizacji deszczowej. 
    /// Kod komendy Autocada: <b>SUWW</b>
    /// </summary>
    class SUWW_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Point-only command, with no keyword prompt.
        /// </summary>
        private SUWW_cmd()
        {
            ZWMapsTexts texts = new ZWMapsTexts();

            // The symbol is supplied entirely by DeSuwwPunkt.
            _switches.Add                           // Rysuj punkt-studnia 
                (
                    new Gis_cmd_InsertPoint 
                    (new BDOT500.DeSuwwPunkt(), texts)
                );
        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUWW")]
        public static void SUWW()
        { new SUWW_cmd().Evaluate(); }
    }
}
