/*
 * Polygon decorator that passes the OTBL key, the caller's path and a 0.18 mm line weight to its
 * BDOT500 base.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbl:DeBDOT500Poligon {
		public DeOtbl(string linpath):base("OTBL",linpath,LineWeight.LineWeight018) {
		}
	}
}
