/*
 * Builds one RGB color at construction and assigns it to every entity passed to Decorate, which
 * always reports OK.
 */
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Colors;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Decorators
{
    public class DeColor : Decorators
    {
        private Color color;

        public DeColor(byte R, byte G, byte B)
        {
            this.color = Color.FromRgb(R, G, B);
        }
        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            entity.Color = this.color;
            return ErrorStatus.OK;
        }
    }

}
