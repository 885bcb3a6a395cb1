/*
 * Registers the OTWO command with three switches: polygon selection, a rectangle keyed by
 * IDS_DrawPolygon_KWORD, and description insertion whose text is always the fixed string "molo".
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using static ZW_Maps.services.DrawRectangle;

namespace ZW_Maps.Commands{
	class OTWO_cmd : Gis_Obiect_cmd
	{
		ZWMapsTexts txts;

		[CommandMethod("OTWO")]
		public static void OTWO()
		{
			new OTWO_cmd().Evaluate();
		}
		
		OTWO_cmd(){
			txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon							(new DeOtwo(), txts));
			// The values 4 and 2 and the command's own name go to the rectangle switch unchanged.
			RectangleSymbolParams p = new RectangleSymbolParams(4, 2, "OTWO");
			var rectCmd = new Gis_cmd_Rectangle								(txts.get("IDS_DrawPolygon_KWORD"), new DeOtwo(), txts, p);
			_switches.Add(rectCmd);
			_switches.Add(new Gis_cmd_InsertDescription						(new DeOtwo_Description(new FixedText("molo")), txts));
		}
	}
}
