/*
 * Registers the OTWW command with one Gis_cmd_Slope_Switch, which gets the texts and a DeOtww
 * decorator built from the linetypes path.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands{
	class OTWW_cmd : Gis_Obiect_cmd
	{
		protected ITextProvider txts = new ZWMapsTexts();

		[CommandMethod("OTWW")]
		public static void OTWW()
		{
			new OTWW_cmd().Evaluate();
		}

		protected OTWW_cmd()
		{
			_switches.Add(new Gis_cmd_Slope_Switch	(txts,	new DeOtww(PlugInApplication.Appdata.LinetypesPath))); 
		}
	}
}
