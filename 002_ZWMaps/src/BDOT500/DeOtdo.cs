/*
 * OTDO composite: adds DeBDOT500Color to itself, and a SOLID DeHatch that carries its own
 * DeBDOT500Color.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdo : Decorators.Decorators
    {
        public DeOtdo()
        {
            Add(new DeBDOT500Color());
            DeHatch DeHatch = new DeHatch("SOLID");
            DeHatch.Add(new DeBDOT500Color());
            Add(DeHatch);
        }
    }
}
