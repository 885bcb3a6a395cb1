/*
 * Description decorator for OTBL that gives the value 2 and its text provider to the shared
 * BDOT500 description base.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbl_Description:DeBDOT500Description {
		public DeOtbl_Description(TextProvider txt):base(2,txt) {
		}
	}
}
