/*
 * Registers the OTWL command with three switches: polygon selection, a rectangle keyed by
 * IDS_DrawPolygon_KWORD, and a DeOtwl_Description placed on a line the user picks once.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using static ZW_Maps.services.DrawRectangle;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
	class OTWL_cmd : Gis_Obiect_cmd
	{
		ZWMapsTexts txts;

		[CommandMethod("OTWL")]
		public static void OTWL()
		{
			new OTWL_cmd().Evaluate();
		}
	
		OTWL_cmd() {
			txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon							(new DeOtwl(), txts));
			// The values 4 and 2 and the command's own name go to the rectangle switch unchanged.
			RectangleSymbolParams p = new RectangleSymbolParams(4, 2, "OTWL");
			var rectCmd = new Gis_cmd_Rectangle								(txts.get("IDS_DrawPolygon_KWORD"), new DeOtwl(), txts, p);
			_switches.Add(rectCmd);
			_switches.Add(new Gis_cmd_InsertDescriptionToAxis					(new UserOnceSelectedEnity(txts.get("IDS_SelectLineToDescribe_Prompt"), txts.get("IDS_SelectLineRejectMessage")), new DeOtwl_Description(), txts));
		}
	}
}
