/*
 * Runs the symbol insertion command once for the OTRN point from the repository at the fixed point
 * (100, 50, 0), checks its status with ZWAssert.Error and expects one item.
 */
using ZW_Maps;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZW_Maps.tests;
using ZWTests;

using System;
using System.Linq;
using global::BDOT500.Model;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.tests.Deploy_tests
{
    class t_InsertSymbol : T_TestCase
    {
        public override void Evaluate()
        {
            var cmd = 
                new InsertSymbol_cmd(PlugInApplication.pointsRepo.Get("OTRN") as BDOT_Punkt,
                new FixedPointProvider(new Point3d(100,50,0)));

            ZWAssert.Error(cmd.Evaluate());
            ZWAssert.Equals(cmd.Items.Count, 1);
        }
    }

   
}
