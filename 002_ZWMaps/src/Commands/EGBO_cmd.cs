/*
 * Registers the EGBO command with four switches: polygon selection, rectangle, circle and point
 * insertion. The first three use DeEgbo and the last uses DeEgboPunkt.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;
using static ZW_Maps.services.DrawRectangle;

namespace ZW_Maps.Commands{
	class EGBO_cmd: Gis_Obiect_cmd{
		/// <summary>
		/// Typed as the ITextProvider interface, and initialised before the constructor body reads
		/// it.
		/// </summary>
		protected ITextProvider txts = new ZWMapsTexts();

		[CommandMethod("EGBO")]
		public static void EGBO(){
			new EGBO_cmd().Evaluate();
		}

		protected EGBO_cmd()
		{
			_switches.Add(new Gis_cmd_SelectPolygon			(new DeEgbo(), txts));
			_switches.Add(new Gis_cmd_Rectangle				(txts.get("IDS_Prostokatny_KWORD"), new DeEgbo(), txts,
			              new RectangleSymbolParams(4,2,"EGBO")));
			_switches.Add(new Gis_cmd_DrawCircle			(
				txts.get("IDS_Okragly_KWORD"), new DeEgbo(), txts, 0.0));
			_switches.Add(new Gis_cmd_InsertPoint			(txts.get("IDS_AsSymbol_KWORD"), new DeEgboPunkt(), txts));
		}
	}
}
