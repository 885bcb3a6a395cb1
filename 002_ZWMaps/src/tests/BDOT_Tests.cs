/*
 * The btt command builds a test suite from the types that GetTypesInNamespace returns for
 * ZW_Maps.tests in this assembly. It then runs the suite's Initialize, Evaluate and Finalize steps
 * in that order, and rethrows any exception.
 */
using ZWTests;
using ZW_Maps.BDOT500;
using ZW_Maps.services.Slope;

using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.services;

using System;
using System.Reflection;


namespace ZW_Maps.tests {
    class BDOT_Tests : T_TestSuite
    {
        [CommandMethod("btt")]
        public static void btt()
        {
            T_TestSuite s = new BDOT_Tests();

            try
            {
                s.Initialize();
                s.Evaluate();
                s.Finalize();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public override ErrorStatus Initialize()
        { 
            Type[] classes = GetTypesInNamespace(System.Reflection.Assembly.GetExecutingAssembly(), "ZW_Maps.tests");

            for (int i = 0; i < classes.Length; i++)
            {
                // The suite's own type is skipped so the suite does not add itself as one of its
                // own tests.
                if (classes[i] != GetType()) 
                {
                    _tests.Add(classes[i]);
                }
            }

            return ErrorStatus.OK;
        }
    }
}
