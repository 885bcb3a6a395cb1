/*
 * Registers the EGBA command as a polygon-or-description command. Its shape decorator is built
 * from the linetypes path, and its description text joins two prompted texts with a slash.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class EGBA_cmd: Gis_PoligonOrDescription_cmd{
		/// <summary>
		/// Private, so only the EGBA entry point below creates instances.
		/// </summary>
		EGBA_cmd () {	}
		
		[CommandMethod("EGBA")]
		public static void EGBA() {
			new EGBA_cmd().Evaluate();
		}
		
		protected override Decorator decorator
		{
			get{
				return new DeEgba(PlugInApplication.Appdata.LinetypesPath);
			}
		}
		
		protected override Decorator descriptionDecorator
		{
			get {
				return new DeEgba_Description(new EGBA_TextProvider());
			}
		}
	}
	
	class EGBA_TextProvider : TextProvider
	{
		public string Message {
			get {
				ZWMapsTexts t = new ZWMapsTexts();
				var txtEGBA_pierwszy = new UserInputText(t.get("IDS_Egba_desc_pierwszy_Prompt"), false);
				var txtEGBA_drugi = new UserInputText(t.get("IDS_Egba_desc_drugi_Prompt"), false);
				// C# reads the operands left to right, so Messages "a" and "b" give "a/b".
				return txtEGBA_pierwszy.Message + "/" +txtEGBA_drugi.Message;
			}
		}
	}
}
