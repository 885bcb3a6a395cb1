/*
 * Sets up the SUCP decorators in DeSUCxColor: a polygon outline, a double line, both at
 * LineWeight018, and a line label.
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
	class DeSucp : DePoligon
	{
		public DeSucp()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUCxColor());
		}
	}

	class DeSucpDouble : DeDoubleLine
	{
		public DeSucpDouble(double scaledDiameter)
			: base(LineWeight.LineWeight018, scaledDiameter)
		{
			Add(new DeSUCxColor());
		}
	}

	class DeSucp_Description : DeLineDescription
	{
		/// <summary>
		/// The label text is "cn" followed by the diameter, so 40 gives "cn40".
		/// </summary>
		public DeSucp_Description(int DiameterInCM)
			: base(1.5, new FixedText("cn" + DiameterInCM.ToString()))
		{
			Add(new DeSUCxColor());
		}
	}
}
