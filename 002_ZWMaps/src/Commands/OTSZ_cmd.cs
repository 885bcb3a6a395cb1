/*
 * Registers the OTSZ command with three switches. Polygon selection and polygon drawing each get
 * their own DeOtsz built from the linetypes path, and point insertion is keyed by
 * IDS_AsSymbol_KWORD and uses DeOtszPunkt.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class OTSZ_cmd : Gis_Obiect_cmd{
		[CommandMethod("OTSZ")]
		public static void OTSZ(){
			new OTSZ_cmd().Evaluate();
		}
	
		OTSZ_cmd()
		{
			var txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon	(new DeOtsz(PlugInApplication.Appdata.LinetypesPath),	txts));
			_switches.Add(new Gis_cmd_InsertPoint	(txts.get("IDS_AsSymbol_KWORD"), new DeOtszPunkt(), txts));
			_switches.Add(new Gis_cmd_DrawPolygon	(txts.get("IDS_DrawPolygon_KWORD"), new DeOtsz(PlugInApplication.Appdata.LinetypesPath), txts));
		}
	}
}
