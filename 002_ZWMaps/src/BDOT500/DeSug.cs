/*
 * Groups the SUG decorators, all colored with DeSUGxColor. DeSug and DeSug_Description act as base
 * classes: DeSugu, DeSugv and DeSugn take their outline style from DeSug unchanged, and their
 * descriptions only choose the fixed text. The file also holds the SUGP line decorators, the SUGS
 * polygon and description, and the SUGU, SUGS and SUGW point symbols.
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
	class DeSug : DePoligon
	{
		public DeSug()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUGxColor());
		}
	}



	class DeSug_Description : DeDescription
	{
		/// <summary>
		/// Takes the text provider from the caller and adds the family color here, so subclasses
		/// need not add it again.
		/// </summary>
		public DeSug_Description(TextProvider txt)
			: base(1.5, txt)
		{
			Add(new DeSUGxColor());
		}
	}

	/// <summary>
	/// Inherits DeSug's LineWeight018 and color without adding anything of its own.
	/// </summary>
	class DeSugu : DeSug 
	{
		public DeSugu() : base() { }
	}

	class DeSugu_Description : DeSug_Description
	{
		public DeSugu_Description()
			: base(new FixedText("g"))
		{
		}
	}

	class DeSuguPunkt : DePunkt
	{
		public DeSuguPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUGU") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUGxColor());
            Add(new DeAttribute("SUGU", new FixedText("g")));
		}
	}



	class DeSugv : DeSug
	{
        public DeSugv() : base() { }
    }

	class DeSugv_Description : DeSug_Description
	{
		public DeSugv_Description()
			: base(new FixedText("zg"))
		{
		}
	}

	class DeSugn : DeSug
	{
        public DeSugn() : base() { }
    }

	class DeSugn_Description : DeSug_Description
	{
		public DeSugn_Description()
			: base(new FixedText("G"))
		{
		}
	}

	class DeSugp : DePoligon
	{
		public DeSugp()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUGxColor());
		}
	}

	class DeSugpDouble : DeDoubleLine
	{
		public DeSugpDouble(double scaledDiameter)
			: base(LineWeight.LineWeight018, scaledDiameter)
		{
			Add(new DeSUGxColor());
		}
	}

	class DeSugp_Description : DeLineDescription
	{
		/// <summary>
		/// Unlike the SUCP, SUNP and SUSP labels, the text comes from the caller rather than being
		/// built from the diameter.
		/// </summary>
		public DeSugp_Description(int DiameterInCM, TextProvider text)
			: base(1.5, text)
		{
			Add(new DeSUGxColor());
		}
	}

	class DeSugs : DePoligon
	{
		public DeSugs()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUGxColor());
		}
	}

	class DeSugs_Description : DeDescription
	{
		public DeSugs_Description()
			: base(1.5, new FixedText("g"))
		{
			Add(new DeSUGxColor());
		}
	}

	/// <summary>
	/// The point definition comes from pointsRepo under SUGS, and the attribute tag matches that
	/// code.
	/// </summary>
	class DeSugsPunkt : DePunkt
	{
		public DeSugsPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUGS") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUGxColor());
			Add(new DeAttribute("SUGS", new FixedText("g")));
		}
	}

	class DeSugwPunkt : DePunkt
	{
		public DeSugwPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUGW") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUGxColor());
			Add(new DeAttribute("SUGW", new FixedText("g")));
		}
	}
}
