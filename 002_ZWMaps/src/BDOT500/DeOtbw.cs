/*
 * Composite decorator with two parts: an outer 0.18 mm polygon, and an internal polygon built from
 * the value 1, the OTBW_1 key and the given path. Both are drawn in BDOT500 color, and the outer
 * one is added first.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbw:Decorators.Decorators {
		public DeOtbw(string linpath) {
			var d1=new DePoligon(LineWeight.LineWeight018);
			d1.Add(new DeBDOT500Color());
			var d2=new DeInternalPoligon(1,"OTBW_1",linpath,LineWeight.LineWeight018);
			d2.Add(new DeBDOT500Color());
			Add(d1);
			Add(d2);
		}
	}
}
