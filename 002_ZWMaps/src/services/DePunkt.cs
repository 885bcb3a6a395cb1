/*
 * Decorator group that carries a BDOT_Punkt; it adds no decorators of its own.
 */
namespace ZW_Maps.services
{
    using global::BDOT500.Model;
    using ZW_Maps.Decorators;

    internal class DePunkt : Decorators {
        public BDOT_Punkt Punkt;
        public DePunkt(BDOT_Punkt bDOT_Punkt) {
            this.Punkt = bDOT_Punkt;
        }
    }
}
