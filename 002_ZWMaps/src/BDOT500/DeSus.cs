/*
 * Groups the SUS decorators in DeSUSxColor: the SUSP outline, double line and diameter label, and
 * the SUSU polygon, "s" description and point symbol, which carries a SUSU attribute with "s".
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
	class DeSusp : DePoligon
	{
		public DeSusp()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUSxColor());
		}
	}

	/// <summary>
	/// The double line takes the scaled diameter from the caller and uses LineWeight018.
	/// </summary>
	class DeSuspDouble : DeDoubleLine
	{
		public DeSuspDouble(double scaledDiameter)
			: base(LineWeight.LineWeight018, scaledDiameter)
		{
			Add(new DeSUSxColor());
		}
	}

	class DeSusp_Description : DeLineDescription
	{
		/// <summary>
		/// The label text is "s" plus the diameter, so 30 gives "s30".
		/// </summary>
		public DeSusp_Description(int DiameterInCM)
			: base(1.5, new FixedText("s" + DiameterInCM.ToString()))
		{
			Add(new DeSUSxColor());
		}
	}

	class DeSusu : DePoligon
	{
		public DeSusu()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUSxColor());
		}
	}

	class DeSusu_Description : DeDescription
	{
		public DeSusu_Description()
			: base(1.5, new FixedText("s"))
		{
			Add(new DeSUSxColor());
		}
	}

	class DeSusuPunkt : DePunkt
	{
		public DeSusuPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUSU") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUSxColor());
			Add(new DeAttribute("SUSU", new FixedText("s")));
		}
	}
}
