/*
 * Groups the SUP decorators, mostly in DeSUPxColor at LineWeight018: SUPB and SUPW descriptions
 * with caller-supplied text, SUPB, SUPK and SUPW outlines, and point symbols for SUPK, SUPN, SUPP,
 * SUPY and three SUPW shapes. None of the point classes here adds an attribute.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Colors;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZWLibrary;

namespace ZW_Maps.BDOT500
{
	class DeSupb : DePoligon
	{
        /// <summary>
        /// Uses the DePoligon constructor that also takes the name SUPB and the linpath argument,
        /// unlike the other outlines here.
        /// </summary>
        public DeSupb(string linpath)
            : base("SUPB", linpath, LineWeight.LineWeight018)
		{
			Add(new DeSUPxColor()); 
		}
	}

	class DeSupb_Description : DeDescription
	{
		/// <summary>
		/// Text size 2, larger than the 1.5 used by the other description in this file.
		/// </summary>
		public DeSupb_Description(TextProvider txt)
			: base(2, txt)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSupk : DePoligon
	{
		public DeSupk()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSupkPunkt : DePunkt
	{
		public DeSupkPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUPK") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSupnPunkt : DePunkt
	{
		public DeSupnPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUPN") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSuppPunkt : DePunkt
	{
		public DeSuppPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUPP") as global::BDOT500.Model.BDOT_Punkt)
		{
			// Sets the color with a plain DeColor 0, 0, 0, the same values DeSUPxColor currently
			// passes.
			Add(new DeColor(0, 0, 0));
		}
	}

	class DeSupw : DePoligon
	{
		public DeSupw()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSupwOkragly : DePunkt
	{
		/// <summary>
		/// The three SUPW point classes differ only in their pointsRepo key: SUPW_o, SUPW_k or
		/// SUPW_p.
		/// </summary>
		public DeSupwOkragly()
			: base(PlugInApplication.pointsRepo.Get("SUPW_o") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSupwkwadratowy : DePunkt
	{
		public DeSupwkwadratowy()
			: base(PlugInApplication.pointsRepo.Get("SUPW_k") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSupwProstokatny : DePunkt
	{
		public DeSupwProstokatny()
			: base(PlugInApplication.pointsRepo.Get("SUPW_p") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSupw_Description : DeDescription
	{
		public DeSupw_Description(TextProvider txt)
			: base(1.5, txt)
		{
			Add(new DeSUPxColor());
		}
	}

	class DeSupyPunkt : DePunkt
	{
		public DeSupyPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUPY") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUPxColor());
		}
	}
}
