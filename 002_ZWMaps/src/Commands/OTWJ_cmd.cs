/*
 * Registers the OTWJ command with three switches: polygon selection, a rectangle keyed by
 * IDS_DrawPolygon_KWORD, and a DeOtwj_Description placed on a line the user picks once.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using static ZW_Maps.services.DrawRectangle;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands{
	class OTWJ_cmd : Gis_Obiect_cmd{
		ZWMapsTexts txts;
		[CommandMethod("OTWJ")]
		public static void OTWJ(){
			new OTWJ_cmd().Evaluate();
		}

		OTWJ_cmd()
		{
			txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon								(new DeOtwj(),	txts));
			// The values 4 and 2 and the command's own name go to the rectangle switch unchanged.
			RectangleSymbolParams p = new RectangleSymbolParams(4, 2, "OTWJ");
			var rectCmd = new Gis_cmd_Rectangle									(txts.get("IDS_DrawPolygon_KWORD"), new DeOtwj(), txts, p);
			_switches.Add(rectCmd);
			_switches.Add(new Gis_cmd_InsertDescriptionToAxis						(new UserOnceSelectedEnity(txts.get("IDS_SelectLineToDescribe_Prompt"), txts.get("IDS_SelectLineRejectMessage")), new DeOtwj_Description(),txts));
		}
	}
}
