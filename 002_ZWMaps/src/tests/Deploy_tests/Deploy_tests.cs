/*
 * Registers the TestMaps command, which builds a suite, fills its test list, then calls Evaluate
 * and Finalize on it. Initialize collects every type the executing assembly has in this namespace
 * except the suite itself, so any class placed here, not only test cases, joins the list.
 */
using System;
using System.Reflection;
using ZwSoft.ZwCAD.Colors;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

using global::BDOT500.Model;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZW_Maps.BDOT500;
using ZWLibrary;
using ZWTests;

namespace ZW_Maps.tests.Deploy_tests
{
    class Deploy_Tests : T_TestSuite
    {
        [ZwSoft.ZwCAD.Runtime.CommandMethod("TestMaps")]
        public static void TestMaps()
        {
            Deploy_Tests suite = new Deploy_Tests();
            // Exceptions from any of the three steps are rethrown to the command caller.
            try
            {
                suite.Initialize();
                suite.Evaluate();
                suite.Finalize();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public override ErrorStatus Initialize()
        {
            Type[] _eligible_types = this.GetTypesInNamespace(Assembly.GetExecutingAssembly(), "ZW_Maps.tests.Deploy_tests");
            for (int i = 0; i < _eligible_types.Length; i++)
            {
                if (_eligible_types[i] != this.GetType())
                {
                    _tests.Add(_eligible_types[i]);
                }
            }
            return ErrorStatus.OK;
        }
    }
}
