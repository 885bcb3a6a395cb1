/*
 * Registers the OTWS command, a polygon-or-description command that pairs a DeOtws decorator with
 * description text from the IDS_Otws_Prompt prompt, which is also handed "w.".
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class OTWS_cmd : Gis_PoligonOrDescription_cmd{
		[CommandMethod("OTWS")]
		public static void OTWS()
		{
			new OTWS_cmd().Evaluate();
		}

		override protected Decorator decorator
		{
			get {
				return new DeOtws();
			}
		}

		override protected Decorator descriptionDecorator
		{
			get{
				return new DeOtws_Description( new UserInputText((new ZWMapsTexts()).get("IDS_Otws_Prompt"), "w."));
			}
		}
	}
}
