/*
 * Registers the EGBD command, pairing a DeEgbd shape decorator with a description decorator whose
 * text is always the fixed string "n".
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands{
	class EGBD_cmd : Gis_PoligonOrDescription_cmd{
		[CommandMethod("EGBD")]
		public static void EGBD(){
			new EGBD_cmd().Evaluate();
		}

		protected override Decorator decorator
		{
			get
			{
				return new DeEgbd();
			}
		}

		protected override Decorator descriptionDecorator
		{
			get
			{
				return new DeEgbd_Description(new FixedText("n"));
			}
		}
	}
}
