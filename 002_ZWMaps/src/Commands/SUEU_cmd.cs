/*
 * Registers the SUEU command with five switches: select a polygon, insert a point, draw a line
 * with descriptions, draw a rectangle, or insert a description.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUEU_cmd : Gis_Obiect_cmd
	{
		private SUEU_cmd()
		{
			var ts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon(new DeSueu(), ts));
			_switches.Add(new Gis_cmd_InsertPoint(new DeSueuPunkt(), ts));
			_switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new DeSueu(), new DeSueu_Description(), ts));
			var parms = new DrawRectangle.RectangleSymbolParams(4, 2, "SUEU");
			// This rectangle switch is labelled with the AsPolygon keyword text, unlike the
			// rectangle switches in the other commands here.
			_switches.Add(new Gis_cmd_Rectangle(ts["IDS_AsPolygon_KWORD"], new DeSueu(), ts, parms));
			_switches.Add(new Gis_cmd_InsertDescription(new DeSueu_Description(), ts));
		}
				
		[CommandMethod("SUEU")]
        public static void SUEU()
        {
            new SUEU_cmd().Evaluate();
        }
    }
}
