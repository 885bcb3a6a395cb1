/*
 * Sets up the SUES polygon at LineWeight018, its "e" description and its point symbol with a SUES
 * attribute "e", each colored with DeSUExColor.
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
	class DeSues : DePoligon
	{
		public DeSues()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUExColor());
		}
	}

	class DeSues_Description : DeDescription
	{
		public DeSues_Description()
			: base(1.5, new FixedText("e"))
		{
			Add(new DeSUExColor());
		}
	}

	class DeSuesPunkt : DePunkt
	{
		public DeSuesPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUES") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUExColor());
			Add(new DeAttribute("SUES", new FixedText("e")));
		}
	}
}
