/*
 * DeSueo is a bare decorator list of color 0, 0, 0 and LineWeight018; DeSueoPunkt applies the same
 * two to the SUEO point symbol taken from pointsRepo.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
	class DeSueo : Decorators.Decorators
	{
		public DeSueo() 
		{
			Add(new DeColor(0, 0, 0));
			Add(new DeLineWeight(LineWeight.LineWeight018));
		}
	}

	class DeSueoPunkt : DePunkt
	{
		public DeSueoPunkt()
			: base(PlugInApplication.pointsRepo.Get("SUEO") as global::BDOT500.Model.BDOT_Punkt)
		{
			Add(new DeColor(0, 0, 0));
			Add(new DeLineWeight(LineWeight.LineWeight018));
		}
	}
}
