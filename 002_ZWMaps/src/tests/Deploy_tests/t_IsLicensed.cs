/*
 * Prints the license value of Gis_Obiect_cmd on a new line without asserting anything.
 */
using BDOT500.Model;
using ZW_Maps;
using ZW_Maps.services;
using ZW_Maps.tests;
using ZWTests;


namespace ZW_Maps.tests.Deploy_tests
{
    class t_IsLicensed : T_TestCase
    {
        public override void Evaluate()
        {
            Print("\n" + Gis_Obiect_cmd.License.ToString());
        }
    }
 
   
}
