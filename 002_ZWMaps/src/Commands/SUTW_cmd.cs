/*
 * Registers the SUTW command. The constructor adds four steps for the inherited Evaluate: area
 * selection, a point, a rectangle symbol and a description. Each step has its own BDOT500
 * decorator, and all share one text provider.
 */
using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie wodociągowego obiektu liniowego.
    /// Kod komendy Autocada <b>SUTW</b> 
    /// </summary>
    class SUTW_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// The constructor is private; only the SUTW command method creates instances.
        /// </summary>
        private SUTW_cmd()
        {
            ZWMapsTexts texts = new ZWMapsTexts();

            _switches.Add                           // Wybór obszaru
                (
                    new Gis_cmd_SelectPolygon
                    (new BDOT500.DeSutw(), texts)
                );
            _switches.Add                           // Rysuj punkt
                (
                    new Gis_cmd_InsertPoint
                    (new BDOT500.DeSutwPunkt(), texts)
                );
            // Same rectangle step as in SUTS, but with RectangleSymbolParams 2.0 and 2.0 and the
            // tag "SUTW". The keyword is IDS_DrawPolygon_KWORD.
            _switches.Add                           // Rysuj czworobok zajmowany przez obiekt
                (
                    new Gis_cmd_Rectangle
                    (
                        texts.get("IDS_DrawPolygon_KWORD"),
                        new BDOT500.DeSutw(), texts,
                        new services.DrawRectangle.
                        RectangleSymbolParams(2.0,2.0,"SUTW"))
                );
            _switches.Add                           // Zaznaczanie opisu+
                (
                    new Gis_cmd_InsertDescription
                    (new BDOT500.DeSutw_Description(), texts)
                );
        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUTW")]
        public static void SUTW()
        { new SUTW_cmd().Evaluate(); }
    }
}
