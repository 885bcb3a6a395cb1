/*
 * Registers the OTDI command with five options: select a polygon, insert a point, draw a line with
 * several descriptions, draw a polygon, or insert a single description. Each option gets its own
 * decorator instances, and none of the switches is given a keyword string.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZWLibrary;


namespace ZW_Maps.Commands
{
    class OTDI_cmd : Gis_Obiect_cmd
    {
        private OTDI_cmd() {
            var texts = new ZWMapsTexts();
            // The order of these Add calls sets the order of the switches in _switches.
            this._switches.Add(new Gis_cmd_SelectPolygon(
                new DeOtdi(),
                texts));

            this._switches.Add(
                new Gis_cmd_InsertPoint(
                new DeOtdiPunkt(),
                texts
                ));

            // This switch takes both an outline and a description decorator, since it places line
            // and labels together.
            this._switches.Add(
                new Gis_cmd_DrawLineWithManyDescriptions(
                       new DeOtdi(), 
                       new DeOtdi_Description(),
                       texts
                    ));

            this._switches.Add(new Gis_cmd_DrawPolygon(
                new DeOtdi(),
                texts
                ));

            // A separate DeOtdi_Description instance from the one held by the line switch above.
            this._switches.Add(new Gis_cmd_InsertDescription(
                new DeOtdi_Description(),
                texts
                ));
             
        }

        [CommandMethod("OTDI")]
        public static void OTDI()
        {
            new OTDI_cmd().Evaluate();
        }
    }
}
