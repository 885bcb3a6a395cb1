/*
 * DeSuem holds only color 0, 0, 0 and LineWeight018, with no polygon base; DeSuemPunkt builds the
 * SUEM point symbol in that color.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
	class DeSuem : Decorators.Decorators
	{
		public DeSuem()
		{
			Add(new DeColor(0, 0,0));
			Add(new DeLineWeight(LineWeight.LineWeight018));
		}
	}

	class DeSuemPunkt : DePunkt
	{
		public DeSuemPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUEM") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeColor(0, 0, 0));
		}
	}
}
