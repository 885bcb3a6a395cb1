/*
 * Registers the SUGS command with four switches: select a polygon, insert a rotated point, draw a
 * rectangle-based polygon with parameters 2, 1 and the name SUGS, or insert a description.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUGS_cmd : Gis_Obiect_cmd
	{
		private SUGS_cmd()
		{
			var ts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon(new DeSugs(), ts));
			_switches.Add(new Gis_cmd_InsertRotatedPoint(new DeSugsPunkt(), ts));
			var parms = new DrawRectangle.RectangleSymbolParams(2, 1, "SUGS");
			_switches.Add(new Gis_cmd_Rectangle(ts["IDS_DrawPolygon_KWORD"], new DeSugs(), ts, parms));
			_switches.Add(new Gis_cmd_InsertDescription(new DeSugs_Description(), ts));
		}
				
		[CommandMethod("SUGS")]
        public static void SUGS()
        {
            new SUGS_cmd().Evaluate();
        }
    }
}
