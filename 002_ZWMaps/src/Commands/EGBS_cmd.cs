/*
 * Registers the EGBS command with a Gis_cmd_SelectStairs switch and a Gis_cmd_DrawStairs switch
 * keyed by IDS_DrawPolygon_KWORD, each given its own DeEgbs.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
	class EGBS_cmd : Gis_Obiect_cmd
	{
		protected ZWMapsTexts txts = new ZWMapsTexts();

		[CommandMethod("EGBS")]
		public static void EGBS()
		{
			new EGBS_cmd().Evaluate();
		}

		protected EGBS_cmd()
		{
			_switches.Add(
				new Gis_cmd_SelectStairs
				(new DeEgbs(), txts));
			
			_switches.Add(
				new Gis_cmd_DrawStairs
				(txts.get("IDS_DrawPolygon_KWORD"), new DeEgbs(), txts));
		}
	}
}
