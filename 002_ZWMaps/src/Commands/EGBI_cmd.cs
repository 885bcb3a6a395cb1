/*
 * Registers the EGBI command with a Gis_cmd_SelectPolygon switch and a Gis_cmd_DrawPolygon switch
 * keyed by IDS_DrawPolygon_KWORD, each with its own DeEgbi.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
	class EGBI_cmd : Gis_Obiect_cmd
	{
		/// <summary>
		/// Field initialisers run before the constructor body, so txts is ready when the switches
		/// are built.
		/// </summary>
		protected ZWMapsTexts txts = new ZWMapsTexts();

		[CommandMethod("EGBI")]
		public static void EGBI()
		{
			new EGBI_cmd().Evaluate();
		}

		protected EGBI_cmd()
		{
			var linetypesPath = PlugInApplication.Appdata.LinetypesPath;
			
			_switches.Add(new Gis_cmd_SelectPolygon
			              ( new DeEgbi(linetypesPath), txts));
			
			_switches.Add(new Gis_cmd_DrawPolygon
			              ( txts.get("IDS_DrawPolygon_KWORD"), new DeEgbi(linetypesPath), txts ));
		}
	}
}
