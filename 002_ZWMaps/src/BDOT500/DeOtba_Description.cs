/*
 * Description decorator for OTBA that gives the value 2 and its text provider to the BDOT500
 * description base.
 */
using ZW_Maps.services;

namespace ZW_Maps.BDOT500 {
	internal class DeOtba_Description:DeBDOT500Description {
		public DeOtba_Description(TextProvider txt):base(2,txt) {
		}
	}
}
