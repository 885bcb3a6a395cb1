using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;
using ZW_Maps.Decorators;


namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie punktu zaworu sieci wodociągowej oraz szybu i wodomierza.
    /// Kod komendy Autocada <b>SUWS </b>
    /// </summary>
    class SUWS_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// The explicit base() call matches the default constructor; the single switch places a
        /// point.
        /// </summary>
        private SUWS_cmd()
            : base()
        {
            ZWMapsTexts texts = new ZWMapsTexts();

            _switches.Add                           // Rysuj punkt
                (
                    new Gis_cmd_InsertPoint
                    (new BDOT500.DeSuwsPunkt(), texts)
                );
        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUWS")]
        public static void SUWS()
        { new SUWS_cmd().Evaluate(); }
    }
}
