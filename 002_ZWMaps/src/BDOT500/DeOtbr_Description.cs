/*
 * Description decorator on the DeEgibDescription base that passes the value 1.5 and the text
 * provider.
 */
using ZW_Maps.services;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbr_Description:DeEgibDescription {
		public DeOtbr_Description(TextProvider txt):base(1.5,txt) {
		}
	}
}
