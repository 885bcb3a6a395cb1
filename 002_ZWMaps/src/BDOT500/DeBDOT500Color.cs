/*
 * Two color decorators that fix the values passed to DeColor: DeBDOT500Color and DeOtwColor.
 */
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeBDOT500Color : DeColor
    {
        public DeBDOT500Color() : base(0, 0, 0) { }
    }

    class DeOtwColor : DeColor
    {
        public DeOtwColor() : base(89, 217, 255) { }
    }

}
