/*
 * Registers the SUEA command with four switches: select a polygon, insert a rotated point, draw a
 * rectangle-based polygon, or insert a description.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUEA_cmd : Gis_Obiect_cmd
	{
		private SUEA_cmd()
		{
			ZWMapsTexts ts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon(new DeSuea(), ts));
			_switches.Add(new Gis_cmd_InsertRotatedPoint(new DeSueaPunkt(), ts));
			// The rectangle switch gets 3, 3 and the name SUEA. SUES, SUGS and SUGN follow the
			// same pattern with their own values.
			var parms = new DrawRectangle.RectangleSymbolParams(3, 3, "SUEA");
			_switches.Add(new Gis_cmd_Rectangle(ts["IDS_DrawPolygon_KWORD"], new DeSuea(), ts, parms));
			_switches.Add(new Gis_cmd_InsertDescription(new DeSuea_Description(), ts));
		}
				
		[CommandMethod("SUEA")]
        public static void SUEA()
        {
            new SUEA_cmd().Evaluate();
        }
    }
}
