/*
 * Groups the SUK decorators, every one colored with DeSUKxColor. Most classes pair a DePoligon
 * outline, a fixed-text DeDescription and a DePunkt symbol fetched from pointsRepo by code; some
 * point symbols also carry an attribute named after that code. DeSukl differs: it is a plain
 * decorator list combining line weight, color, the DeSuklFence symbol repeater and a DeEraser,
 * added in that order.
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
	class DeSukd : DePoligon
	{
		public DeSukd()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukd_Description : DeDescription
	{
		public DeSukd_Description()
			: base(1.5, new FixedText("sc"))
		{
			Add(new DeSUKxColor());
		}
	}

	/// <summary>
	/// Unlike most point classes here, adds no attribute, only the color.
	/// </summary>
	class DeSukePunkt : DePunkt
	{
		public DeSukePunkt()
			: base(PlugInApplication.pointsRepo.Get("SUKE") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukk : DePoligon
	{
		public DeSukk()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukk_Description : DeDescription
	{
		public DeSukk_Description()
			: base(1.5, new FixedText("k"))
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukkPunkt : DePunkt
	{
		public DeSukkPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUKK") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUKxColor());
			Add(new DeAttribute("SUKK", new FixedText("k")));
		}
	}

    /// <summary>
    /// Takes the path for the fence's symbol files and passes it only to DeSuklFence.
    /// </summary>
    class DeSukl : Decorators.Decorators
    {
        public DeSukl(string linetypeItemsPath)
        {
			Add(new DeLineWeight(LineWeight.LineWeight018));
			Add(new DeSUKxColor());
			Add(new DeSuklFence(linetypeItemsPath));
			Add(new DeEraser());
		}
	}

    /// <summary>
    /// Repeats the SUKL template along the entity with a step of 0.7, starting 0.35 in, which is
    /// half a step, and joins the inserted items into a block named SUKL.
    /// </summary>
    class DeSuklFence : DeFence
    {
        public DeSuklFence(string linetypeItemsPath)
            : base(linetypeItemsPath, 0.7)
        {
			Add(new DeLineWeight(LineWeight.LineWeight018));
			Add(new DeSUKxColor());
			Add(new DeItemsJoinAsBlock(this, "SUKL"));
		}

        override protected string SymbolTemplate { get { return "SUKL"; } }
        override protected double StartDist { get { return 0.35; } }
    }

    class DeSukm : DePoligon
	{
		public DeSukm()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukm_Description : DeDescription
	{
		public DeSukm_Description()
			: base(1.5, new FixedText("kl"))
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukmPunkt : DePunkt
	{
		public DeSukmPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUKM") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUKxColor());
			Add(new DeAttribute("SUKM", new FixedText("kl")));
		}
	}

	/// <summary>
	/// The only class in this file drawn at LineWeight025 instead of LineWeight018.
	/// </summary>
	class DeSukn : DePoligon
	{
		public DeSukn()
			: base(LineWeight.LineWeight025)
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukn_Description : DeDescription
	{
		public DeSukn_Description()
			: base(1.5, new FixedText("P"))
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukp : DePoligon
	{
		public DeSukp()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUKxColor());
		}
	}

	/// <summary>
	/// Passes the scaled diameter straight to DeDoubleLine along with LineWeight018.
	/// </summary>
	class DeSukpDouble : DeDoubleLine
	{
		public DeSukpDouble(double scaledDiameter)
			: base(LineWeight.LineWeight018, scaledDiameter)
		{
			Add(new DeSUKxColor());
		}
	}

	/// <summary>
	/// The label text is supplied by the caller's TextProvider and sized 1.5.
	/// </summary>
	class DeSukp_Description : DeLineDescription
	{
		public DeSukp_Description(int DiameterInCM, TextProvider txts)
			: base(1.5, txts)
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSuks : DePoligon
	{
		public DeSuks()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUKxColor());
		}
	}

	/// <summary>
	/// Like DeSukePunkt, the SUKS symbol gets the color only, with no attribute.
	/// </summary>
	class DeSuksPunkt : DePunkt
	{
		public DeSuksPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUKS") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSuks_Description : DeDescription
	{
		public DeSuks_Description()
			: base(1.5, new FixedText("k"))
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSuku : DePoligon
	{
		public DeSuku()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUKxColor());
		}
	}

	/// <summary>
	/// Uses the same "k" text as DeSuks_Description and DeSukk_Description.
	/// </summary>
	class DeSuku_Description : DeDescription
	{
		public DeSuku_Description()
			: base(1.5, new FixedText("k"))
		{
			Add(new DeSUKxColor());
		}
	}

	class DeSukuPunkt : DePunkt
	{
		public DeSukuPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUKU") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUKxColor());
			Add(new DeAttribute("SUKU", new FixedText("k")));
		}
	}

	/// <summary>
	/// The SUKW symbol carries a "k" attribute, the same text used for SUKK and SUKU.
	/// </summary>
	class DeSukwPunkt : DePunkt
	{
		public DeSukwPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUKW") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUKxColor());
			Add(new DeAttribute("SUKW", new FixedText("k")));
		}
	}



}
