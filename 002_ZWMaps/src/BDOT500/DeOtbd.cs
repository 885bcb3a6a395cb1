/*
 * BDOT500 polygon decorator that sets only a 0.18 mm line weight and gives no key or path.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbd:DeBDOT500Poligon {
		public DeOtbd():base(LineWeight.LineWeight018) {
		}
	}
}
