/*
 * Stairs decorator that adds a 0.18 mm line weight and BDOT500 color after the hatch that the
 * DeStairs constructor already registered.
 */
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbs:DeStairs {
		public DeOtbs() {
			Add(new Decorators.DeLineWeight(LineWeight.LineWeight018));
			Add(new DeBDOT500Color());
		}
	}
}
