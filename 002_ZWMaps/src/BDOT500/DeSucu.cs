/*
 * Sets up the SUCU polygon, its fixed "c" description and two point symbols, SUCU and SUCW, all
 * colored with DeSUCxColor.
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
	class DeSucu : DePoligon
	{
		public DeSucu()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUCxColor());
		}
	}

	class DeSucu_Description : DeDescription
	{
		public DeSucu_Description()
			: base(1.5, new FixedText("c"))
		{
			Add(new DeSUCxColor());
		}
	}

	class DeSucuPunkt : DePunkt
	{
		/// <summary>
		/// The point definition is fetched from the shared pointsRepo by code; the as cast hands
		/// null to DePunkt if the entry is not a BDOT_Punkt.
		/// </summary>
		public DeSucuPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUCU") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUCxColor());
			Add(new DeAttribute("SUCU", new FixedText("c")));
		}
	}

	class DeSucwPunkt : DePunkt
	{
		public DeSucwPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUCW") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUCxColor());
			Add(new DeAttribute("SUCW", new FixedText("c")));
		}
	}
}
