/*
 * Sets up SULO lines, a single outline and a double line sized by the scaled diameter, both at
 * LineWeight018 and in DeSULxColor.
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
	class DeSulo : DePoligon
	{
		public DeSulo()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSULxColor());
		}
	}

	class DeSuloDouble : DeDoubleLine
	{
		public DeSuloDouble(double scaledDiameter)
			: base(LineWeight.LineWeight018, scaledDiameter)
		{
			Add(new DeSULxColor());
		}
	}
}
