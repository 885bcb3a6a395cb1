/*
 * Registers the SUTU command. Its constructor lists five steps for the inherited Evaluate: area
 * selection, a point, a polyline with repeated descriptions, a polygon and a standalone
 * description. DeSutu styles the area, polyline and polygon, and DeSutu_Description styles both
 * description steps.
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
    /// <summary> Narysowanie kanału ściekowego. Sytua. 
    /// Kod komendy Autocada: <b>SUTU</b>.
    /// </summary>
    class SUTU_cmd : Gis_Obiect_cmd
    {
        private SUTU_cmd()
        {
            // One text provider is shared by every step.
            ZWMapsTexts texts = new ZWMapsTexts();

            _switches.Add                           // Wybór obszaru
                (
                    new Gis_cmd_SelectPolygon
                    ( new DeSutu(), texts)     
                );
            _switches.Add                           // Rysuj punkt
                (
                    new Gis_cmd_InsertPoint
                    ( new DeSutuPunkt(), texts)
                );

            // The three-argument constructor sets the keyword to IDS_AsPolyline_KWORD;
            // descriptions repeat until the description step returns Failed.
            _switches.Add                           // Wrys polilinii
                (
                    new Gis_cmd_DrawLineWithManyDescriptions
                    ( new DeSutu(), new DeSutu_Description(), texts)
                );
            // This step draws a polygon through DrawPoligon under the IDS_AsPolygon_KWORD keyword.
            _switches.Add                           // Rysuj linię
                (
                    new Gis_cmd_DrawPolygon
                    ( new DeSutu(), texts)
                );
            _switches.Add                           // Wprowadzenie opisu
                (
                    new Gis_cmd_InsertDescription
                    ( new DeSutu_Description(), texts)
                );
        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUTU")]
        public static void SUTU()
        { new SUTU_cmd().Evaluate(); }
    }
}
