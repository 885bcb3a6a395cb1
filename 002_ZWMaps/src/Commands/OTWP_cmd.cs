/*
 * Registers the OTWP command, a polygon-or-description command that pairs a DeOtwp decorator with
 * description text from the IDS_Otwp_Prompt prompt, built anew on every read.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands{
	class OTWP_cmd: Gis_PoligonOrDescription_cmd{
		[CommandMethod("OTWP")]
		public static void OTWP()
		{
			new OTWP_cmd().Evaluate();
		}

		protected override Decorator decorator
		{
			get
			{
				return new DeOtwp();	
			}
		}

		protected override Decorator descriptionDecorator
		{
			get
			{
				return new DeOtwp_Description(new UserInputText(txts.get("IDS_Otwp_Prompt"), true));
			}
		}
	}
}
