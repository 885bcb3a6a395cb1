/*
 * Fetches the OSPF point from the repository, prints it and asserts that the file at its Path
 * exists. If Get yields no BDOT_Punkt, ToString throws first.
 */
using ZW_Maps;

using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZW_Maps.tests;
using ZWTests;
                                   
using System.IO;
using global::BDOT500.Model;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.tests.Deploy_tests
{
    class t_getPoint : T_TestCase
    {
        public override void Evaluate()
        {
            BDOT_Punkt result = PlugInApplication.pointsRepo.Get("OSPF") as BDOT_Punkt;
            Print("\n" + result.ToString());
            
            ZWAssert.True(File.Exists(result.Path));
        }
    }

   
}
