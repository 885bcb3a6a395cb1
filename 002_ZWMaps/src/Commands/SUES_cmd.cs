/*
 * Registers the SUES command with four switches: select a polygon, insert a rotated point, draw a
 * rectangle-based polygon, or insert a description.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUES_cmd : Gis_Obiect_cmd
	{
		private SUES_cmd()
		{
			var ts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon(new DeSues(), ts));
			_switches.Add(new Gis_cmd_InsertRotatedPoint(new DeSuesPunkt(), ts));
			// The rectangle switch gets 2, 1 and the name SUES, the same values SUGS uses.
			var parms = new DrawRectangle.RectangleSymbolParams(2, 1, "SUES");
			_switches.Add(new Gis_cmd_Rectangle(ts["IDS_DrawPolygon_KWORD"], new DeSues(), ts, parms));
			_switches.Add(new Gis_cmd_InsertDescription(new DeSues_Description(), ts));
		}
				
		[CommandMethod("SUES")]
        public static void SUES()
        {
            new SUES_cmd().Evaluate();
        }
    }
}
