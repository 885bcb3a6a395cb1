/*
 * Public colour decorator fixed to the values (210, 0, 210).
 */
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    public class DeSUCxColor : DeColor
    {
        public DeSUCxColor() : base(210, 0, 210) { }
    }
}
