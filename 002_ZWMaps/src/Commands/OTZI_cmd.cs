/*
 * Registers the OTZI command with five switches: polygon selection, point insertion, line drawing
 * with many descriptions, polygon drawing and description insertion.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands{
	class OTZI_cmd : Gis_Obiect_cmd{
		[CommandMethod("OTZI")]
		public static void OTZI(){
			new OTZI_cmd().Evaluate();
		}
	
		OTZI_cmd()
		{
			var txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon					(new DeOtzi(PlugInApplication.Appdata.LinetypesPath), txts));
			_switches.Add(new Gis_cmd_InsertPoint					(new DeOtziPunkt(), txts));
			// Pairs a line decorator built from the linetypes path with a DeOtzi_Description. The
			// last switch gets a separate DeOtzi_Description.
			_switches.Add(new Gis_cmd_DrawLineWithManyDescriptions	(new DeOtzi(PlugInApplication.Appdata.LinetypesPath), new DeOtzi_Description(), txts));
			_switches.Add(new Gis_cmd_DrawPolygon					(new DeOtzi(PlugInApplication.Appdata.LinetypesPath), txts));
			_switches.Add(new Gis_cmd_InsertDescription             (new DeOtzi_Description(), txts));
		}
	}
}
