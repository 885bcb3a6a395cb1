/*
 * Registers the EGBW command with a Gis_cmd_SelectPolygon switch and a Gis_cmd_DrawPolygon switch
 * keyed by IDS_DrawPolygon_KWORD, each with its own DeEgbw.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class EGBW_cmd : Gis_Obiect_cmd{
		protected ZWMapsTexts txts = new ZWMapsTexts();

		[CommandMethod("EGBW")]
		public static void EGBW(){
			new EGBW_cmd().Evaluate();
		}

		protected EGBW_cmd()
		{
			// Read once here, so both decorators get the same path.
			var linetypesPath = PlugInApplication.Appdata.LinetypesPath;
		
			_switches.Add(new Gis_cmd_SelectPolygon
			              (new DeEgbw(linetypesPath), txts));
			
			_switches.Add(new Gis_cmd_DrawPolygon
			              (txts.get("IDS_DrawPolygon_KWORD"),
			               new DeEgbw(linetypesPath), txts));
		}
	}
}
