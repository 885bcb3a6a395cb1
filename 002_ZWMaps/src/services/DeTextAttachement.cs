/*
 * Sets the MText attachment point, for example MiddleCenter so the text is centred on its
 * insertion point; other entities are left unchanged and still return OK.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.Decorators;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    public class DeTextAttachement : Decorator {
        private AttachmentPoint attachment;
        public DeTextAttachement(AttachmentPoint attachment) {
            this.attachment = attachment;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            if (entity is MText) {
                (entity as MText).Attachment = this.attachment;
            }
            return ErrorStatus.OK;
        }
    }
}
