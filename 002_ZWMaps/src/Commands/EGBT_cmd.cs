/*
 * Registers the EGBT command, which runs the inherited evaluation with two switches: selecting an
 * existing polygon or drawing a new one, each with its own DeEgbt decorator.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	internal class EGBT_cmd : Gis_Obiect_cmd
	{
		protected ZWMapsTexts txts = new ZWMapsTexts();

		protected EGBT_cmd()
		{
			_switches.Add(new Gis_cmd_SelectPolygon(new DeEgbt(), txts));
			_switches.Add(new Gis_cmd_DrawPolygon(txts["IDS_DrawPolygon_KWORD"], new DeEgbt(), txts));
		}

		[CommandMethod("EGBT")]
		public static void EGBT()
		{
			new EGBT_cmd().Evaluate();
		}
	}
}
