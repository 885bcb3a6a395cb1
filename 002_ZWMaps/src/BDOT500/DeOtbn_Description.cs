/*
 * Description decorator on the DeEgibDescription base that passes the value 2 and the text
 * provider.
 */
using ZW_Maps.services;

namespace ZW_Maps.BDOT500 {
	internal class DeOtbn_Description:DeEgibDescription {
		public DeOtbn_Description(TextProvider txt):base(2,txt) {
		}
	}
}
