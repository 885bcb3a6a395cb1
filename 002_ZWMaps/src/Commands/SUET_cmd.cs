/*
 * Registers the SUET command, whose only switch inserts a point styled by DeSuetPunkt.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
	class SUET_cmd : Gis_Obiect_cmd
	{
		private SUET_cmd()
		{
			var ts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_InsertPoint(new DeSuetPunkt(), ts));
		}

		[CommandMethod("SUET")]
        public static void SUET()
        {
            new SUET_cmd().Evaluate();
        }
    }
}
