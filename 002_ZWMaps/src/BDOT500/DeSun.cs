/*
 * Groups the SUN decorators in DeSUNxColor: SUNP single and double lines with a diameter label,
 * and the SUNU polygon, "x" description and point symbol with a SUNU attribute.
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
	class DeSunp : DePoligon
	{
		public DeSunp()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUNxColor());
		}
	}

	class DeSunpDouble : DeDoubleLine
	{
		public DeSunpDouble(double scaledDiameter)
			: base(LineWeight.LineWeight018, scaledDiameter)
		{
			Add(new DeSUNxColor());
		}
	}

	class DeSunp_Description : DeLineDescription
	{
		/// <summary>
		/// The label is "x" plus the diameter, so 25 gives "x25"; a negative value keeps its minus
		/// sign, as "x-5".
		/// </summary>
		public DeSunp_Description(int DiameterInCM)
			: base(1.5, new FixedText("x" + DiameterInCM.ToString()))
		{
			Add(new DeSUNxColor());
		}
	}

	class DeSunu : DePoligon
	{
		public DeSunu()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUNxColor());
		}
	}

	class DeSunu_Description : DeDescription
	{
		public DeSunu_Description()
			: base(1.5, new FixedText("x"))
		{
			Add(new DeSUNxColor());
		}
	}

	class DeSunuPunkt : DePunkt
	{
		/// <summary>
		/// Fetched from pointsRepo under SUNU; an entry that is not a BDOT_Punkt reaches DePunkt as
		/// null.
		/// </summary>
		public DeSunuPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUNU") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeSUNxColor());
			Add(new DeAttribute("SUNU", new FixedText("x")));
		}
	}
}
