/*
 * Registers the EGDE command, a polygon-or-description command that pairs a DeEgde decorator with
 * description text from the IDS_Egde_descPrompt prompt.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands{
	class EGDE_cmd: Gis_PoligonOrDescription_cmd{
		
		EGDE_cmd() {}
		
		[CommandMethod("EGDE")]
		public static void EGDE() {
			new EGDE_cmd().Evaluate();
		}
		
		/// <summary>
		/// Builds a new prompt from the base class's txts on every read.
		/// </summary>
		TextProvider txt
		{
			get {
				return new UserInputText(txts.get("IDS_Egde_descPrompt"), true);
			}
		}
		
		protected override Decorator decorator
		{
			get {
				return new DeEgde();
			}
		}

		protected override Decorator descriptionDecorator
		{
			get {
				return new DeEgde_Description(txt);
			}
		}
	}
}
