/*
 * Registers the EGBR command, pairing a DeEgbr shape decorator with a description decorator whose
 * text is always the fixed string "rmp".
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands{
	class EGBR_cmd : Gis_PoligonOrDescription_cmd{
		[CommandMethod("EGBR")]
		public static void EGBR(){
			new EGBR_cmd().Evaluate();
		}
			
		protected override Decorator decorator {
			get {
				return new DeEgbr();
			}
		}

		protected override Decorator descriptionDecorator {
			get {
				return new DeEgbr_Description(new FixedText("rmp"));
			}
		}
	}
}
