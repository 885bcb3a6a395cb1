/*
 * Point decorator whose symbol file is OTDA.dwg appended directly to the given symbols path, so
 * that path must end with a separator.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500 {
	internal class DeOtdaPunkt:DePunkt {
		public DeOtdaPunkt(string SymbolsPath):base(new global::BDOT500.Model.BDOT_Punkt("",SymbolsPath+"OTDA.dwg")) {

		}
	}
}
