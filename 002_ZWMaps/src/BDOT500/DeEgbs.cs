/*
 * Extends DeStairs with LineWeight018 and the EGIB colour, registered after whatever the DeStairs
 * constructor adds.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeEgbs : DeStairs
    {
        public DeEgbs() : base()
        {
            this.Add(new DeLineWeight(LineWeight.LineWeight018));
            this.Add(new DeEGIBColor());
        }
    }
}
