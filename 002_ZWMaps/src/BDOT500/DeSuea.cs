/*
 * Sets up the SUEA polygon, its "T" description and its point symbol, all colored 0, 0, 0 through
 * a plain DeColor rather than a family color class.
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
	class DeSuea : DePoligon
	{
		public DeSuea()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeColor(0, 0, 0));
		}
	}

	class DeSuea_Description : DeDescription
	{
		public DeSuea_Description()
			: base(1.5, new FixedText("T"))
		{
			Add(new DeColor(0, 0, 0));
		}
	}

	class DeSueaPunkt : DePunkt
	{
		public DeSueaPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUEA") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeColor(0, 0, 0));
		}
	}
}
