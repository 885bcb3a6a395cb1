/*
 * Fills MText contents from a TextProvider's Message when decorating; other entity types are left
 * as they are and still return OK.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.BDOT500;
    using ZW_Maps.Decorators;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    public class DeTextContent : Decorator {
        private TextProvider _content;
        public DeTextContent(TextProvider content) {
            _content = content;
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            // A null provider fails with InvalidInput even for non-MText entities.
            if (_content == null) {
                return ErrorStatus.InvalidInput;
            }
            if (entity is MText) {
                (entity as MText).Contents = _content.Message;
            }
            return ErrorStatus.OK;
        }
    }
}
