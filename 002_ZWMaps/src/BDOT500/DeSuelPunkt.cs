/*
 * Builds the SUEL point symbol from its pointsRepo entry, colors it with the fixed DeColor 255,
 * 64, 64 and adds a SUEL attribute holding "E".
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
	class DeSuelPunkt : DePunkt
	{
		public DeSuelPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUEL") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeColor(255, 64, 64));
			Add(new DeAttribute("SUEL", new FixedText("E")));
		}
	}
}
