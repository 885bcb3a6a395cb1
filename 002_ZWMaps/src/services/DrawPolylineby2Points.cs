/*
 * Polyline tool limited to one segment. Get takes the first point through the base class, asks for
 * exactly one more point, adds it, and returns the id of the two-vertex polyline. Cancel or Enter
 * at the second prompt returns ObjectId.Null, while the one-vertex polyline committed earlier
 * stays in the drawing.
 */
using System;
using ZWLibrary;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.DatabaseServices;


namespace ZW_Maps.services
{
    class DrawPolylineby2Points : DrawPolyline
    {
        public DrawPolylineby2Points(string startPrompt, string nextPrompt) 
            : base(startPrompt, nextPrompt)
        { 
        }

        public override ObjectId Get()
        {
            try
            {
                if (AskForTheFirstPoint() != ZwSoft.ZwCAD.Runtime.ErrorStatus.OK)
                    return ObjectId.Null;

                PromptPointResult prPx = doc.Editor.GetPoint(this.pxOpts);

                if (prPx.Status == PromptStatus.Cancel || prPx.Status == PromptStatus.None)
                    return ObjectId.Null;

                PointSelected(prPx.Value);

                return _result;
            }
            catch (System.Exception e) { ZWPrinter.Print(e.Message); return ObjectId.Null; }
        }
    }
}
