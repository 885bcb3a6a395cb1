/*
 * Registers the OTZC command with a Gis_cmd_SelectPolygon switch and a Gis_cmd_DrawPolygon switch
 * keyed by IDS_DrawPolygon_KWORD, each with its own DeOtzc.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
	class OTZC_cmd : Gis_Obiect_cmd
	{
		protected ZWMapsTexts txts = new ZWMapsTexts();

		[CommandMethod("OTZC")]
		public static void OTZC()
		{
			new OTZC_cmd().Evaluate();
		}

		protected OTZC_cmd()
		{
			_switches.Add(
				new Gis_cmd_SelectPolygon
				(new DeOtzc(PlugInApplication.Appdata.LinetypesPath), txts));
			
			_switches.Add(
				new Gis_cmd_DrawPolygon
				(txts.get("IDS_DrawPolygon_KWORD"),
				 new DeOtzc(PlugInApplication.Appdata.LinetypesPath),		txts));
		}
	}
}
