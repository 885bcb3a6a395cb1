/*
 * Sets up the SUT polygon and its descriptions in DeSUTxColor; DeSutu and DeSutu_Description reuse
 * them, the latter fixing the text to "t".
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
	class DeSut : DePoligon
	{
		public DeSut()
			: base(LineWeight.LineWeight018)
		{
			Add(new DeSUTxColor());
		}
	}

	class DeSut_Description : DeDescription
	{
		/// <summary>
		/// Chains to the two-argument constructor with size 1.5, so that body adds a color before
		/// this one does.
		/// </summary>
		public DeSut_Description(TextProvider txt)
			: this(1.5, txt)
		{
			Add(new DeSUTxColor());
		}

		public DeSut_Description(double textSize, TextProvider txt)
			: base(textSize, txt)
		{
			Add(new DeSUTxColor());
		}
	}

	class DeSutu : DeSut
	{
		public DeSutu() : base() { Add(new DeSUTxColor()); }
	}

	class DeSutu_Description : DeSut_Description
	{
		public DeSutu_Description()
			: base(new FixedText("t"))
		{
		}
	}
}
