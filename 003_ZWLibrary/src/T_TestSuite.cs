/*
 * Provides a small test harness that runs inside the drawing. ZWAssert throws AssertFailed when a
 * check fails, and T_TestCase is the base of one test, with an optional transaction and drawing
 * helpers. T_TestSuite runs every concrete T_TestCase type in its _tests list, calling Initialize,
 * Evaluate and Finalize in that order. It turns any exception into a FAILED result and prints one
 * line per test. _tests is protected and only read here, so a derived suite supplies the types,
 * e.g. from GetTypesInNamespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;

namespace ZWTests
{
    /// <summary>
    /// Raised by ZWAssert when a check fails.
    /// </summary>
    public class AssertFailed : System.Exception
    {
        public AssertFailed(string message) : base(message)
        {
        }
    }

    public static class ZWAssert
    {
        /// <summary>
        /// The new modifier hides the static object.Equals, so ZWAssert.Equals(a, b) lands here.
        /// Two nulls pass, and boxed values compare by value: Equals(3, 3) passes, while Equals(3,
        /// 3L) fails because the types differ.
        /// </summary>
        public static new void Equals(object actual, object expected)
        {
            if (!object.Equals(actual, expected))
            {
                throw new AssertFailed("expected " + expected + ", got " + actual);
            }
        }

        public static void True(bool condition)
        {
            if (!condition)
            {
                throw new AssertFailed("expected true");
            }
        }

        public static void Error(ErrorStatus status)
        {
            // Any status other than OK, UserBreak included, fails the test.
            if (status != ErrorStatus.OK)
            {
                throw new AssertFailed("status " + status);
            }
        }
    }

    /// <summary>
    /// One test run in the drawing: Initialize, Evaluate, Finalize.
    /// </summary>
    public abstract class T_TestCase
    {
        /// <summary>
        /// Null until startTransaction runs, so Add needs that call first; nothing here commits or
        /// disposes it.
        /// </summary>
        protected Transaction tr;

        public virtual ErrorStatus Initialize()
        {
            return ErrorStatus.OK;
        }

        public abstract void Evaluate();

        public virtual ErrorStatus Finalize()
        {
            return ErrorStatus.OK;
        }

        protected void startTransaction()
        {
            tr = Application.DocumentManager.MdiActiveDocument.TransactionManager.StartTransaction();
        }

        protected void Add(Entity entity)
        {
            ZWDrawer.Add(entity, tr);
        }

        protected void Print(string message)
        {
            ZWPrinter.Print(message);
        }
    }

    /// <summary>
    /// Runs each registered test type and prints each result on the command line.
    /// </summary>
    public abstract class T_TestSuite
    {
        protected List<Type> _tests = new List<Type>();

        public virtual ErrorStatus Initialize()
        {
            return ErrorStatus.OK;
        }

        /// <summary>
        /// Types of the test cases are run; other types of the namespace are passed over.
        /// </summary>
        public virtual void Evaluate()
        {
            // Tests run in the order of _tests; abstract types and types not derived from
            // T_TestCase are passed over without a line.
            foreach (Type t in _tests.Where(t => typeof(T_TestCase).IsAssignableFrom(t) && !t.IsAbstract))
            {
                string result;
                try
                {
                    // The true argument lets a non-public parameterless constructor be used; a
                    // type without one throws, and the test is reported as FAILED.
                    T_TestCase test = (T_TestCase)Activator.CreateInstance(t, true);
                    ErrorStatus status = test.Initialize();
                    if (status != ErrorStatus.OK)
                    {
                        // Thrown so that Evaluate and Finalize are skipped and the catch reports
                        // e.g. "FAILED Initialize: InvalidInput".
                        throw new AssertFailed("Initialize: " + status);
                    }
                    test.Evaluate();
                    // Reached only when Evaluate returns normally; an exception in Evaluate skips
                    // Finalize.
                    status = test.Finalize();
                    result = status == ErrorStatus.OK ? "PASSED" : "FAILED Finalize: " + status;
                }
                catch (System.Exception e)
                {
                    // An exception from a test's constructor arrives wrapped in
                    // TargetInvocationException, so its inner exception supplies the message;
                    // exceptions from the direct calls arrive unwrapped.
                    result = "FAILED " + (e is TargetInvocationException ? e.InnerException : e).Message;
                }
                ZWPrinter.Print(t.Name + ": " + result);
            }
        }

        public virtual ErrorStatus Finalize()
        {
            return ErrorStatus.OK;
        }

        protected Type[] GetTypesInNamespace(Assembly assembly, string nameSpace)
        {
            // The ordinal exact match leaves out nested namespaces, e.g. "ZWTests.Sub" for
            // "ZWTests".
            return assembly.GetTypes().Where(t => string.Equals(t.Namespace, nameSpace, StringComparison.Ordinal)).ToArray();
        }
    }
}
