/*
 * Decorator group for text labels: it sets the MText height, then the contents, and turns
 * exceptions raised while decorating into statuses.
 */
namespace ZW_Maps.services
{
    using ZW_Maps.BDOT500;
    using ZW_Maps.Decorators;
    using ZWLibrary;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.Runtime;

    internal class DeDescription : Decorators {
        public DeDescription(double txtSize, TextProvider txt) {
            this.Add(new DeTextSize(txtSize));
            this.Add(new DeTextContent(txt));
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr) {
            try {
                return base.Decorate(entity, ref tr);
            }
            catch (ZWLibrary.UserBreakError) {
                return ErrorStatus.UserBreak;
            }
            catch (System.Exception) {
                return ErrorStatus.UndefinedHandle;
            }
        }
    }
}
