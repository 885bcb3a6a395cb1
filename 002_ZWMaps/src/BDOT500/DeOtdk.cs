/*
 * Composite for OTDK: an outer DePoligon at weight 0.35 and a DeInternalPoligon built with 2.0 at
 * weight 0.18, both colored with DeBDOT500Color. A DeItemsJoinAsBlock given this composite and the
 * name OTDK is added last.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdk : Decorators.Decorators
    {
        public DeOtdk(String linpath)
        {
            DePoligon DePoligon = new DePoligon(lineWeight: LineWeight.LineWeight035);
            DePoligon.Add(new DeBDOT500Color());

            DeInternalPoligon DeInternalPoligon = new DeInternalPoligon(2.0, lineWeight: LineWeight.LineWeight018);
            DeInternalPoligon.Add(new DeBDOT500Color());

            Add(DePoligon);
            Add(DeInternalPoligon);
            Add(new DeItemsJoinAsBlock(this,"OTDK"));
        }
    }
}
