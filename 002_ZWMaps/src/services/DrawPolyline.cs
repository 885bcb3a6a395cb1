/*
 * Builds a polyline from points the user picks one by one on the command line. Get asks for the
 * first point, creates a one-vertex polyline in its own transaction and commits it, then loops
 * asking for further points. Each point opens a fresh transaction, reopens the polyline by its
 * stored id, inserts a vertex and commits. The last picked point becomes the base point of the
 * next prompt, and subclasses adjust the vertex index or react to creation through the two virtual
 * hooks.
 */
using ZWLibrary;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices.Core;

namespace ZW_Maps.services
{
    class DrawPolyline : EntityProvider
    {
        /// <summary>
        /// Id of the polyline being built, set once the first vertex is stored.
        /// </summary>
        protected ObjectId _result;
        /// <summary>
        /// Holds only the transaction of the current step; each step starts and commits its own.
        /// </summary>
        protected Transaction _tr;
        string startPrompt;
        protected PromptPointOptions pxOpts;

        public DrawPolyline(string startPrompt,string nextPrompt)
        {
            // AllowNone lets Enter end the loop in Get with a None status; UseBasePoint draws a
            // rubber band from the base point set after each pick.
            PromptPointOptions opt = new PromptPointOptions("");
            opt.AllowNone = true;
            opt.UseBasePoint = true;

            this.pxOpts = opt;
            this.startPrompt = startPrompt;
            this.pxOpts.Message = nextPrompt;
        }

        void startTransaction()
        {
            _tr = doc.TransactionManager.StartTransaction();
        }

        protected ZwSoft.ZwCAD.ApplicationServices.Document doc
        { get { return Application.DocumentManager.MdiActiveDocument; } }

        void commitTransaction()
        {
            _tr.Commit();
        }


        public virtual ObjectId Get()
        {
            try
            {
                if (AskForTheFirstPoint() != ZwSoft.ZwCAD.Runtime.ErrorStatus.OK) 
                    return ObjectId.Null;

                // Ends on Cancel or an empty Enter; every vertex was already committed in its own
                // step, so ending keeps all picked points.
                while (true)
                {
                    PromptPointResult prPx = doc.Editor.GetPoint(this.pxOpts);

                    if (prPx.Status == PromptStatus.Cancel || prPx.Status == PromptStatus.None) break;

                    PointSelected(prPx.Value);
                }

                return _result;
            }
            // The transaction open when the failure came is ended, so later work does not nest in it.
            catch (System.Exception e) { _tr?.Dispose(); ZWPrinter.Print(e.Message);return ObjectId.Null; }
        }

        

        protected ZwSoft.ZwCAD.Runtime.ErrorStatus AskForTheFirstPoint()
        {
            PointSelector selector = new PointSelector(startPrompt);
            ZwSoft.ZwCAD.Runtime.ErrorStatus err;
            err = selector.Evaluate();
            if (err != ZwSoft.ZwCAD.Runtime.ErrorStatus.OK)
            { return err; }

            err = P0Selected(selector.Selected);
            if (err != ZwSoft.ZwCAD.Runtime.ErrorStatus.OK)
            { return err; }

            return ZwSoft.ZwCAD.Runtime.ErrorStatus.OK;
        }

        ZwSoft.ZwCAD.Runtime.ErrorStatus P0Selected(Point3d p0)
        {
            startTransaction();
            Polyline poly = new Polyline();
            poly.AddVertexAt(0, PointExtender.As2D(p0),0,0,0);
            // The id is read after Add, and PolylineCreated runs while the transaction is still
            // open so a subclass can change the new polyline before the commit.
            ZwSoft.ZwCAD.Runtime.ErrorStatus err = ZWDrawer.Add(poly,_tr);
            _result = poly.ObjectId;
            PolylineCreated();
            commitTransaction();

            // The next prompt measures from the point just picked.
            setNextBasePoint(p0);
            return err;
        }

        protected virtual void PolylineCreated()
        {}

        protected void PointSelected(Point3d px)
        {

            startTransaction();
            // Reopened by id in this step's transaction, since the previous step's transaction has
            // already been committed.
            var entity = _tr.GetObject(_result, OpenMode.ForWrite) as Polyline;
            entity.AddVertexAt(getPositionToInsertPoint(entity), PointExtender.As2D(px), 0,0,0);
            commitTransaction();

            setNextBasePoint(px);
        }

        protected virtual int getPositionToInsertPoint(Polyline poligon)
        {return poligon.NumberOfVertices;}

        void setNextBasePoint(Point3d px)
        {
            pxOpts.BasePoint = px;
        }

    }
}
