/*
 * Turns on background fill for MText so the text masks what lies under it; other entities pass
 * through with OK.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.Decorators;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    public class DeTextWipeout : Decorator {
        public DeTextWipeout() {
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            if (entity is MText) {
                (entity as MText).BackgroundFill = true;
            }
            return ErrorStatus.OK;
        }
    }
}
