/*
 * Passes the OTBA key, the caller's path and a 0.50 mm line weight to the shared polygon base.
 */
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500 {
	internal class DeOtba:DeBDOT500Poligon {
		public DeOtba(string linpath):base("OTBA",linpath,LineWeight.LineWeight050) {
		}
	}
}
