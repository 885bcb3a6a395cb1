/*
 * Point decorator whose symbol is the OTBO entry from the plug-in point repository, cast to a
 * BDOT_Punkt, and drawn in BDOT500 color.
 */
using Library;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtboPunkt:DePunkt {
		public DeOtboPunkt():base((PlugInApplication.pointsRepo.Get("OTBO") as global::BDOT500.Model.BDOT_Punkt)) {
			Add(new DeBDOT500Color());
		}
	}
}
