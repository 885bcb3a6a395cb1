/*
 * Description decorator for OTBP that passes the value 2 and the text provider to its base.
 */
using ZW_Maps.services;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbp_Description:DeBDOT500Description {
		public DeOtbp_Description(TextProvider txt):base(2,txt) {
		}
	}
}
