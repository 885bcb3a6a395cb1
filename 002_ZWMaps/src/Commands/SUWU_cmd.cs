/*
 * Registers the SUWU command. Its constructor lists five steps for the inherited Evaluate, in the
 * same pattern as SUTU but with DeSuwu decorators: area selection, a point, a polyline with
 * repeated descriptions, a polygon and a standalone description. All steps share one text
 * provider.
 */
using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    /// <summary>
    /// Kod komendy Autocada: SUWU
    /// </summary>
    class SUWU_cmd : Gis_Obiect_cmd
    {
        private SUWU_cmd()
        {
            ZWMapsTexts texts = new ZWMapsTexts();

            _switches.Add                           // Wybór obszaru zajmowanego przez SUWU
                (
                    new Gis_cmd_SelectPolygon
                    (new DeSuwu(), texts)     
                );
            _switches.Add                           // Rysuj punkt-zawór wodociągowy
                (
                    new Gis_cmd_InsertPoint
                    (new DeSuwuPunkt(), texts)
                );

            // The three-argument constructor sets the keyword to IDS_AsPolyline_KWORD;
            // descriptions repeat until the description step returns Failed.
            _switches.Add                           // Wrys polilinii
                (
                    new Gis_cmd_DrawLineWithManyDescriptions
                    (new DeSuwu(), new DeSuwu_Description(), texts)
                );
            // This step draws a polygon through DrawPoligon under IDS_AsPolygon_KWORD.
            _switches.Add                           // Rysuj linię główną
                (
                    new Gis_cmd_DrawPolygon
                    (new DeSuwu(), texts)
                );
            _switches.Add                           // Wprowadzenie opisu
                (
                    new Gis_cmd_InsertDescription
                    (new DeSuwu_Description(), texts)
                );
        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUWU")]
        public static void SUWU()
        { new SUWU_cmd().Evaluate(); }
    }
}
