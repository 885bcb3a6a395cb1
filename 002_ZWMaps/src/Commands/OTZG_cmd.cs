/*
 * Registers the OTZG command with a single point-insertion switch that uses DeOtzgPunkt and is
 * given no keyword text.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands{
	class OTZG_cmd : Gis_Obiect_cmd{
		[CommandMethod("OTZG")]
		public static void OTZG(){
			new OTZG_cmd().Evaluate();
		}
	
		OTZG_cmd(){
			var txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_InsertPoint	(new DeOtzgPunkt(), txts));
		}
	}
}
