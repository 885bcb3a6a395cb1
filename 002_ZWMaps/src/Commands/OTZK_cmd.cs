/*
 * Registers the OTZK command with a Gis_cmd_SelectPolygon switch and a Gis_cmd_DrawPolygon switch
 * keyed by IDS_DrawPolygon_KWORD, each with its own DeOtzk.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
	class OTZK_cmd : Gis_Obiect_cmd
	{
		protected ZWMapsTexts txts = new ZWMapsTexts();

		[CommandMethod("OTZK")]
		public static void OTZK()
		{
			new OTZK_cmd().Evaluate();
		}

		protected OTZK_cmd(){
			_switches.Add(new Gis_cmd_SelectPolygon
			              (new DeOtzk(PlugInApplication.Appdata.LinetypesPath), txts));
			
			_switches.Add(new Gis_cmd_DrawPolygon
			              (txts.get("IDS_DrawPolygon_KWORD"), new DeOtzk(PlugInApplication.Appdata.LinetypesPath), txts));
		}
	}
}
