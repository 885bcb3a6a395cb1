using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie studzienki deszczowej. 
    /// Kod komendy Autocada <b>SUWD </b>
    /// </summary>
    class SUWD_cmd : Gis_Obiect_cmd
    {
        private SUWD_cmd()
        {
            ZWMapsTexts texts = new ZWMapsTexts();

            // The only option is to place a point, so the command has no keyword choice.
            _switches.Add                           // Rysuj punkt
                (
                    new Gis_cmd_InsertPoint 
                    (new BDOT500.DeSuwdPunkt(), texts)
                );
        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUWD")]
        public static void SUWD()
        { new SUWD_cmd().Evaluate(); }
    }
}
