/*
 * Registers the EGBL command as a polygon-or-description command. Its shape decorator is built
 * from the linetypes path, and its description text joins two prompted texts with a slash.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class EGBL_cmd : Gis_PoligonOrDescription_cmd{
		/// <summary>
		/// Private, so only the EGBL entry point below creates instances.
		/// </summary>
		EGBL_cmd() {}
		
		[CommandMethod("EGBL")]
		public static void EGBL() {
			new EGBL_cmd().Evaluate();
		}
		
		protected override Decorator decorator
		{
			get {
				return new DeEgbl(PlugInApplication.Appdata.LinetypesPath);
			}
		}
		
		protected override Decorator descriptionDecorator
		{
			get {
				return new DeEgbl_Description(new EGBL_TextProvider());
			}
		}
	}
	
	class EGBL_TextProvider : TextProvider
	{
		public string Message {
			get {
				ZWMapsTexts t = new ZWMapsTexts();
				var txtEGBL_pierwszy = new UserInputText(t.get("IDS_Egbl_desc_pierwszy_Prompt"), false);
				var txtEGBL_drugi = new UserInputText(t.get("IDS_Egbl_desc_drugi_Prompt"), false);
				// C# reads the operands left to right, so Messages "a" and "b" give "a/b".
				return txtEGBL_pierwszy.Message + "/" +txtEGBL_drugi.Message;
			}
		}
	}
}
