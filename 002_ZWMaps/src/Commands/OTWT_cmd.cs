/*
 * Registers the OTWT command with two switches, polygon selection and a rectangle keyed by
 * IDS_DrawPolygon_KWORD, each with its own DeOtwt.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using static ZW_Maps.services.DrawRectangle;

namespace ZW_Maps.Commands{
	class OTWT_cmd : Gis_Obiect_cmd
	{
		ZWMapsTexts txts;

		[CommandMethod("OTWT")]
		public static void OTWT()
		{
			new OTWT_cmd().Evaluate();
		}
		
		OTWT_cmd(){
			txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon							(new DeOtwt(), txts));
			// The values 4 and 2 and the command's own name go to the rectangle switch unchanged.
			RectangleSymbolParams p = new RectangleSymbolParams(4, 2, "OTWT");
			var rectCmd = new Gis_cmd_Rectangle								(txts.get("IDS_DrawPolygon_KWORD"), new DeOtwt(), txts, p);
			_switches.Add(rectCmd);
		}
	}
}
