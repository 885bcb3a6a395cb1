/*
 * OTKS stairs: a DeStairs that adds weight 0.18 and DeBDOT500Color to its children.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtks : DeStairs
    {
        public DeOtks() {
            Add(new DeLineWeight(LineWeight.LineWeight018));
            Add(new DeBDOT500Color());
        }
    }
}
