/*
 * Polygon decorator built on the DeEgibPoligon base, not the BDOT500 one, with a 0.18 mm line
 * weight.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbn:DeEgibPoligon {
		public DeOtbn():base(LineWeight.LineWeight018) {
		}
	}
}
