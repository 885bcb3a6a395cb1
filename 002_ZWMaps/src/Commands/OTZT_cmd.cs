/*
 * Registers the OTZT command with a Gis_cmd_SelectPolygon switch and a Gis_cmd_DrawPolygon switch
 * keyed by IDS_DrawPolygon_KWORD, each with its own DeOtzt.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
	class OTZT_cmd : Gis_Obiect_cmd
	{
		protected ZWMapsTexts txts = new ZWMapsTexts();

		[CommandMethod("OTZT")]
		public static void OTZT()
		{
			new OTZT_cmd().Evaluate();
		}

		protected OTZT_cmd(){
			_switches.Add(
				new Gis_cmd_SelectPolygon
				(new DeOtzt(PlugInApplication.Appdata.LinetypesPath), txts));
			
			_switches.Add(
				new Gis_cmd_DrawPolygon
				(txts.get("IDS_DrawPolygon_KWORD"), new DeOtzt(PlugInApplication.Appdata.LinetypesPath), txts));
		}
	}
}
