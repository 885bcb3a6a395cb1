/*
 * Registers the SUTS command. The constructor fills _switches with the steps that the inherited
 * Evaluate works through: area selection, a rotated point, a rectangle symbol and a description.
 * All steps share one text provider.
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
    /// <summary> Narysowanie symbolu szafki telekomunikacyjnej.
    /// Kod komendy Autocada <b>SUTS</b>.
    /// </summary>
    class SUTS_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// The constructor is private, so instances are created only by the SUTS command method.
        /// </summary>
        private SUTS_cmd()
        {
            ZWMapsTexts texts = new ZWMapsTexts();

            _switches.Add                           // Wybór obszaru
                (
                    new Gis_cmd_SelectPolygon
                    (new DeSuts(), texts)
                );
            _switches.Add                           // Wprowadzenie punktu
                (
                    new Gis_cmd_InsertRotatedPoint  // Wskazanie osi obrotu
                    (new DeSutsPunkt(), texts)
                );
            // The keyword comes from IDS_DrawPolygon_KWORD, and RectangleSymbolParams gets 2.0 and
            // 1.0 with the tag "SUTS"; SUTW passes 2.0 and 2.0 instead.
            _switches.Add // Wprowadzenie prostokąta
                (
                    new Gis_cmd_Rectangle
                    (
                        texts.get("IDS_DrawPolygon_KWORD"),
                        new DeSuts(), texts,
                        new services.DrawRectangle.
                                RectangleSymbolParams(2.0,1.0,"SUTS")
                    )
                );
            _switches.Add // Wprowadzenie opisu
                (
                    new Gis_cmd_InsertDescription
                      (new BDOT500.DeSuts_Description(), texts)
                );
        }
        /// <summary> Kod komendy Autocada. </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUTS")]
        public static void SUTS()
        { new SUTS_cmd().Evaluate(); }
    }
}
