/*
 * Registers the OTZZ command with a Gis_cmd_SelectPolygon switch and a Gis_cmd_DrawPolygon switch
 * keyed by IDS_DrawPolygon_KWORD, each with its own DeOtzz.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
	class OTZZ_cmd : Gis_Obiect_cmd
	{
		protected ZWMapsTexts txts = new ZWMapsTexts();

		[CommandMethod("OTZZ")]
		public static void OTZZ()
		{
			new OTZZ_cmd().Evaluate();
		}

		protected OTZZ_cmd(){
			_switches.Add(
				new Gis_cmd_SelectPolygon
				(new DeOtzz(PlugInApplication.Appdata.LinetypesPath), txts));
			
			_switches.Add(
				new Gis_cmd_DrawPolygon(txts.get("IDS_DrawPolygon_KWORD"), new DeOtzz(PlugInApplication.Appdata.LinetypesPath), txts));
		}
	}
}
