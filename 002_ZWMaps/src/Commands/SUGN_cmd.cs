/*
 * Registers the SUGN command with three switches: select a polygon, draw a rectangle-based polygon
 * with parameters 3, 3 and the name SUGN, or insert a description.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUGN_cmd : Gis_Obiect_cmd
	{
		private SUGN_cmd()
		{
			var ts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon(new DeSugn(), ts));
			var parms = new DrawRectangle.RectangleSymbolParams(3, 3, "SUGN");
			_switches.Add(new Gis_cmd_Rectangle(ts["IDS_DrawPolygon_KWORD"], new DeSugn(), ts, parms));
			_switches.Add(new Gis_cmd_InsertDescription(new DeSugn_Description(), ts));
		}

		[CommandMethod("SUGN")]
        public static void SUGN()
        {
            new SUGN_cmd().Evaluate();
        }
    }
}
