/*
 * Registers the EGBY command, a polygon-or-description command that pairs a DeEgby decorator with
 * description text from the IDS_Egby_desc_Prompt prompt.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class EGBY_cmd : Gis_PoligonOrDescription_cmd{
		[CommandMethod("EGBY")]
		public static void EGBY(){
			new EGBY_cmd().Evaluate();
		}

		/// <summary>
		/// Builds a new prompt from the base class's txts on every read.
		/// </summary>
		TextProvider txt {
			get {
				return new UserInputText(txts.get("IDS_Egby_desc_Prompt"), false);
			}
		}
		
		protected override Decorator decorator {
			get {
				return new DeEgby();
			}
		}

		protected override Decorator descriptionDecorator {
			get {
				return new DeEgby_Description(txt);
			}
		}
	}
}
