/*
 * Registers the SUGP command as a Gis_Line_cmd with scale 0.002. Its description text combines a
 * user-chosen keyword with the diameter.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using System.Collections.Generic;

namespace ZW_Maps.Commands
{
	class SUGP_cmd : Gis_Line_cmd
	{
		protected SUGP_cmd(double scale) : base(scale, new ZWMapsTexts()) { }

		[CommandMethod("SUGP")]
		public static void SUGP()
		{
			new SUGP_cmd(0.002).Evaluate();
		}

		private List<string> KWords => new List<string> { "g", "gn", "gp", "gs", "gw" };

		/// <summary>
		/// Joins two parts in order: a keyword the user picks from KWords, followed by the diameter
		/// as fixed text. For d = 15, choosing gn gives gn then 15. The local txts hides the field,
		/// so the prompt text is read through this.txts.
		/// </summary>
		protected override DeLineDescription newDescription(int d)
		{
			var txts = new JoinedTexts();
			txts.Add(new UserInputKWORD(this.txts["IDS_SUGP_mode_Prompt"], KWords));
			txts.Add(new FixedText(d.ToString()));
			return new DeSugp_Description(d, txts);
		}

		protected override Decorators.Decorator lineFormat => new DeSugp();

		protected override Decorators.Decorator doublelineFormat(double scaledDiameter) => new DeSugpDouble(scaledDiameter);
	}
}
