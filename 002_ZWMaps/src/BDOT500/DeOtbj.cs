/*
 * Composite decorator for OTBJ that sets a 0.18 mm line weight and BDOT500 color and generates the
 * linetype. It then adds an OTBJ custom hatch, which gets its own color and weight decorators.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbj:Decorators.Decorators {
		public DeOtbj() {
			Add(new Decorators.DeLineWeight(LineWeight.LineWeight018));
			Add(new DeBDOT500Color());
			Add(new DeLinetypeGeneration());
			var hach=new DeCustomHatch("OTBJ");
			hach.Add(new DeBDOT500Color());
			hach.Add(new Decorators.DeLineWeight(LineWeight.LineWeight018));
			Add(hach);
		}
	}
}
