/*
 * Text label for lines: on top of size and contents, it centres the MText on its point and turns
 * on background fill.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.BDOT500;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DeLineDescription : DeDescription {
        public DeLineDescription(double txtSize, TextProvider txt) : base(txtSize, txt) {
            this.Add(new DeTextAttachement(AttachmentPoint.MiddleCenter));
            this.Add(new DeTextWipeout());
        }
    }
}
