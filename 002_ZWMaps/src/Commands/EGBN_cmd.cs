/*
 * Registers the EGBN command, a polygon-or-description command that pairs a DeEgbn decorator with
 * description text from the IDS_Egbn_desc_Prompt prompt.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands{
	class EGBN_cmd: Gis_PoligonOrDescription_cmd{

		EGBN_cmd() {}
		
		[CommandMethod("EGBN")]
		public static void EGBN() {
			new EGBN_cmd().Evaluate();
		}
		
		/// <summary>
		/// Builds a new prompt from the base class's txts on every read.
		/// </summary>
		TextProvider txt
		{
			get {
				return new UserInputText(txts.get("IDS_Egbn_desc_Prompt"), true);
			}
		}
		
		protected override Decorator decorator
		{
			get {
				return new DeEgbn();
			}
		}

		protected override Decorator descriptionDecorator
		{
			get {
				return new DeEgbn_Description(txt);
			}
		}
	}
}
