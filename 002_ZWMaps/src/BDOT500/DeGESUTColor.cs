/*
 * Public colour decorator fixed to the values (0, 0, 255).
 */
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    public class DeGESUTColor : DeColor
    {
        public DeGESUTColor() : base(0, 0, 255) {}
    }
}
