/*
 * The xtest command runs a hand-picked suite that registers only t_supp. The file also holds two
 * test cases that share one transaction: it is opened by startTransaction in Initialize and
 * committed in Finalize, so Evaluate runs against uncommitted objects. t_egje decorates a drawn
 * square and checks its line weight and linetype. t_otww draws two open polylines and runs a slope
 * line drawer between them, with a fixed step of 1.0.
 */
using ZWTests;

using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.services;
using ZW_Maps.services.Slope;

using ZWLibrary;
using ZW_Maps.BDOT500;

using System.Collections.Generic;

namespace ZW_Maps.tests {
    class ManualTest : T_TestSuite {

        [CommandMethod("xtest")]
        public static void xtest()
        {
            T_TestSuite s = new ManualTest();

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
            // Only this type is added, so t_egje and t_otww run only through suites that collect
            // them.
            _tests.Add(typeof(t_supp));
            return ErrorStatus.OK;
        }
    }


    class t_egje : T_TestCase {

        Polyline rect;

        public override ErrorStatus Initialize()
        {

            startTransaction();

            // A closed square with a side of 100, running from (100, 100) to (200, 200), with zero
            // bulge and zero width at every vertex.
            rect = new Polyline();
            rect.SetDatabaseDefaults();

		    rect.AddVertexAt (0, new Point2d(100, 100), 0, 0.0, 0.0);
		    rect.AddVertexAt (1, new Point2d(200, 100), 0, 0.0, 0.0);
		    rect.AddVertexAt (2, new Point2d(200, 200), 0, 0.0, 0.0);
		    rect.AddVertexAt (3, new Point2d(100, 200), 0, 0.0, 0.0);
            rect.Closed = true;

		    Add (rect);

            return ErrorStatus.OK;
        }

        public override void Evaluate()
        {
            DeEgje de = new DeEgje("b:\\ZWGeo\\Wytyczne\\BDOT500\\Symbole\\BDOT500.lin");
            // The decorator takes the transaction by reference and works within the one opened in
            // Initialize.
            de.Decorate(rect, ref tr);

            // These expected values match the EGJE linetype and the 0.35 mm weight set in DeEgje's
            // constructor.
            ZWAssert.Equals(rect.LineWeight, LineWeight.LineWeight035);
            ZWAssert.Equals(rect.Linetype, "EGJE");
        }

        public override ErrorStatus Finalize()
        {
            // Committing keeps the decorated square in the drawing so it can be inspected by hand.
            tr.Commit();

            return ErrorStatus.OK;
        }
    } 

    // test other wall brzegu
    class t_otww : T_TestCase {
        Polyline Top;
        Polyline Bottom;

        /// <summary>
        /// Top runs above Bottom over roughly the same x range, so the drawer has two nearly
        /// parallel edges to connect.
        /// </summary>
        List<Point2d> TopCoords = new List<Point2d>{new Point2d(320,400),new Point2d(550,440),new Point2d(700,400)};
        List<Point2d> BottomCoords = new List<Point2d> {new Point2d(300,360), new Point2d(500,300), new Point2d(770,350)};

        ISlopeLinesProvider drawer;
        public override ErrorStatus Initialize()
        {
            startTransaction();

            ZWDrawer.AddPolyline(TopCoords,tr, out Top);        
            ZWDrawer.AddPolyline(BottomCoords,tr, out Bottom);        

            return ErrorStatus.OK;
        }

        public override void Evaluate()
        {
            // The ids are available only because Initialize added both polylines through the
            // shared transaction.
            drawer = new SlopeLinesDrawer(Top.ObjectId, Bottom.ObjectId, tr, new FixedSlopeStepCalculator(1.0));

            drawer.Evaluate();
        }

        public override ErrorStatus Finalize()
        {
            // The generated lines are erased before the commit, so only the two source polylines
            // are left in the drawing.
            new Entities(drawer.Lines).Erase(tr);
            tr.Commit();

            return ErrorStatus.OK;
        }
    }
}
