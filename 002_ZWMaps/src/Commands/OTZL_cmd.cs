/*
 * Registers the OTZL command with a single point-insertion switch that uses DeOtzlPunkt and is
 * given no keyword text.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands{
	class OTZL_cmd : Gis_Obiect_cmd{
		[CommandMethod("OTZL")]
		public static void OTZL(){
			new OTZL_cmd().Evaluate();
		}
	
		OTZL_cmd(){
			var txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_InsertPoint	(new DeOtzlPunkt(), txts));
		}
	}
}
