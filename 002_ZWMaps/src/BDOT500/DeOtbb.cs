/*
 * Composite decorator with two children, each given DeBDOT500Color: a DePoligon at weight 0.50,
 * and a DeInternalPoligon built with 1.0, linetype OTBB_1 from linpath and weight 0.18, added in
 * that order.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtbb : Decorators.Decorators
    {
        public DeOtbb(String linpath)
        {
            DePoligon DePoligon = new DePoligon(lineWeight: LineWeight.LineWeight050);
            DePoligon.Add(new DeBDOT500Color());

            DeInternalPoligon DeInternalPoligon = new DeInternalPoligon(1.0, "OTBB_1", linpath, lineWeight: LineWeight.LineWeight018);
            DeInternalPoligon.Add(new DeBDOT500Color());

            Add(DePoligon);
            Add(DeInternalPoligon);
        }
    }
}
