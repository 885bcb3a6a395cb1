/*
 * Composite decorator with two parts: an outer 0.18 mm polygon, and an internal polygon built from
 * the value 1 with no key or path. Both are drawn in BDOT500 color, and the outer one is added
 * first even though it is created second.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbt:Decorators.Decorators {
		public DeOtbt() {
			var d2=new DeInternalPoligon(1,LineWeight.LineWeight018);
			d2.Add(new DeBDOT500Color());
			var d1=new DePoligon(LineWeight.LineWeight018);
			d1.Add(new DeBDOT500Color());
			Add(d1);
			Add(d2);
		}
	}
}
