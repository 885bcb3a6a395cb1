/*
 * Polygon decorator that passes the OTBZ key, the caller's path and a 0.18 mm line weight to its
 * BDOT500 base.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbz:DeBDOT500Poligon {
		public DeOtbz(string linpath):base("OTBZ",linpath,LineWeight.LineWeight018) {
		}
	}
}
