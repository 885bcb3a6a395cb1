/*
 * Registers the EGBJ command as a polygon command whose only override returns a new DeEgbj
 * decorator on every read.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands{
	class EGBJ_cmd : Gis_Poligon_cmd{
		[CommandMethod("EGBJ")]
		public static void EGBJ(){
			new EGBJ_cmd().Evaluate();
		}
		
		protected override Decorator decorator {
			get {
				return new DeEgbj();
			}
		}
	}
}
