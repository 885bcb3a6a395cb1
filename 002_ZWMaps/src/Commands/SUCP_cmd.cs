/*
 * Registers the SUCP command as a Gis_Line_cmd with scale 0.002, supplying DeSucp for single
 * lines, DeSucpDouble for double lines and DeSucp_Description for labels.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUCP_cmd : Gis_Line_cmd
	{
		protected SUCP_cmd(double scale) : base(scale, new ZWMapsTexts()) { }

		[CommandMethod("SUCP")]
		public static void SUCP()
		{
			// At scale 0.002, entered diameters of 75 and above switch to the double-line style.
			new SUCP_cmd(0.002).Evaluate();
		}

		protected override DeLineDescription newDescription(int d) => new DeSucp_Description(d);

		protected override Decorators.Decorator lineFormat => new DeSucp();

		protected override Decorators.Decorator doublelineFormat(double scaledDiameter) => new DeSucpDouble(scaledDiameter);
	}
}
