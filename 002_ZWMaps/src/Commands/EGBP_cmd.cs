/*
 * Registers the EGBP command as a polygon-or-description command. Its shape decorator takes the
 * linetypes path, and its description text comes from the IDS_Egbp_desc_Prompt prompt.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class EGBP_cmd : Gis_PoligonOrDescription_cmd{
		EGBP_cmd() {}
		
		[CommandMethod("EGBP")]
		public static void EGBP() {
			new EGBP_cmd().Evaluate();
		}
		
		protected override Decorator decorator
		{
			get {
				return new DeEgbp(PlugInApplication.Appdata.LinetypesPath);
			}
		}
		
		protected override Decorator descriptionDecorator
		{
			get {
				return new DeEgbp_Description(new UserInputText(txts.get("IDS_Egbp_desc_Prompt"), true));
			}
		}
	}
}
