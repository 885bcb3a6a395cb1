/*
 * Registers the SUCW command, whose only switch inserts a point styled by DeSucwPunkt.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUCW_cmd : Gis_Obiect_cmd
	{
		private SUCW_cmd()
		{
			ZWMapsTexts ts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_InsertPoint(new DeSucwPunkt(), ts));
		}

		[CommandMethod("SUCW")]
		public static void SUCW()
		{
			new SUCW_cmd().Evaluate();
		}
	}
}
