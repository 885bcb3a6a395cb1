/*
 * Builds the SUET point symbol from its pointsRepo entry, colors it with DeSUExColor and attaches
 * a SUET attribute with the fixed text "Tr".
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Colors;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
	class DeSuetPunkt : DePunkt
	{
		public DeSuetPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUET") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUExColor());
			Add(new DeAttribute("SUET", new FixedText("Tr")));
		}
	}
}
