/*
 * Registers the OTWG command with one Gis_cmd_Slope_Switch. The switch takes the texts first, then
 * a DeOtwg decorator built from the linetypes path.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands
{
	class OTWG_cmd : Gis_Obiect_cmd
	{
		protected ITextProvider txts = new ZWMapsTexts();

		[CommandMethod("OTWG")]
		public static void OTWG()
		{
			new OTWG_cmd().Evaluate();
		}

		protected OTWG_cmd()
		{
			_switches.Add(new Gis_cmd_Slope_Switch	(txts,	new DeOtwg(PlugInApplication.Appdata.LinetypesPath)));
		}
	}
}
