/*
 * DeHatch variant whose pattern type is CustomDefined rather than PreDefined, so SetHatchPattern
 * treats the name as a custom pattern.
 */
namespace ZW_Maps.services
{
    using ZwSoft.ZwCAD.DatabaseServices;

    internal class DeCustomHatch : DeHatch {
        public DeCustomHatch(string pattern) : base(pattern) {
        }

        public DeCustomHatch(string pattern, double scale) : base(pattern, scale) {
        }

        protected override HatchPatternType patternType {
            get {
                return HatchPatternType.CustomDefined;
            }
        }
    }
}
