/*
 * Registers the OTWM command with four switches: polygon selection, double-line drawing with
 * descriptions, polygon drawing and description insertion. The shape decorators are built from the
 * linetypes path, and the description text is always "w.".
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class OTWM_cmd : Gis_Obiect_cmd{
		[CommandMethod("OTWM")]
		public static void OTWM(){
			new OTWM_cmd().Evaluate();
		}
		
		OTWM_cmd() {
			var txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon                       (new DeOtwm(PlugInApplication.Appdata.LinetypesPath), txts));
			// Each read of descriptionDecorator builds a new DeOtwm_Description, so this switch
			// and the last one get separate instances.
			_switches.Add(new Gis_cmd_DrawDoubleLineWithManyDescriptions  (new DeOtwmDouble(PlugInApplication.Appdata.LinetypesPath), descriptionDecorator, txts));
			_switches.Add(new Gis_cmd_DrawPolygon                         (new DeOtwm(PlugInApplication.Appdata.LinetypesPath), txts));
			_switches.Add(new Gis_cmd_InsertDescription                   (descriptionDecorator, txts));
		}
		
		protected virtual Decorator descriptionDecorator {
			get {
				return new DeOtwm_Description( new FixedText ("w."));
			}
		}
	}
}
