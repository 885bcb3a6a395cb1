/*
 * Registers the OTWZ command with two switches, polygon selection and a rectangle keyed by
 * IDS_DrawPolygon_KWORD, each with its own DeOtwz.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using static ZW_Maps.services.DrawRectangle;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands{
	class OTWZ_cmd : Gis_Obiect_cmd{
		ZWMapsTexts txts;
		[CommandMethod("OTWZ")]
		public static void OTWZ(){
			new OTWZ_cmd().Evaluate();
		}
		
		OTWZ_cmd()
		{
			txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon							(new DeOtwz(), txts));
			// The values 4 and 2 and the command's own name go to the rectangle switch unchanged.
			RectangleSymbolParams p = new RectangleSymbolParams(4, 2, "OTWZ");
			var rectCmd = new Gis_cmd_Rectangle								(txts.get("IDS_DrawPolygon_KWORD"), new DeOtwz(), txts, p);
			_switches.Add(rectCmd);
		}
	}
}
