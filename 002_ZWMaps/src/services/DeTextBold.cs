/*
 * Marks MText as bold Arial by wrapping its current contents in an MText formatting group; other
 * entities are untouched.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.Decorators;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    public class DeTextBold : Decorator {
        public DeTextBold() {
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            if (entity is MText) {
                MText m = entity as MText;
                // Must run after the contents are set, since it wraps them.
                m.Contents = @"{\fArial|b1;" + m.Contents + "}";
            }
            return ErrorStatus.OK;
        }
    }
}
