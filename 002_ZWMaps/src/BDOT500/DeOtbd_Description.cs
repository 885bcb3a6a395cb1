/*
 * Description decorator that gives the value 1.5 and its text provider to the shared BDOT500
 * description base.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbd_Description:DeBDOT500Description {
		public DeOtbd_Description(TextProvider txt):base(1.5,txt) {
		}
	}
}
