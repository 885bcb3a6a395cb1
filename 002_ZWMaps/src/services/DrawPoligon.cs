/*
 * Variant of the polyline tool that builds a closed polygon: the polyline is marked closed right
 * after its first vertex is added, and each later point is inserted before the last vertex instead
 * of appended.
 */
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZWLibrary;

namespace ZW_Maps.services
{
    class DrawPoligon : DrawPolyline
    {
        public DrawPoligon(string startPrompt, string nextPrompt)
            :base(startPrompt,nextPrompt)
        { 
        }

        protected override void PolylineCreated()
        {
            ((_tr.GetObject(_result, OpenMode.ForWrite)) as Polyline).Closed = true;           
        }

        protected override int getPositionToInsertPoint(Polyline poligon)
        {
            // Keeps the first picked point as the last vertex: [P0] becomes [P1,P0], then
            // [P1,P2,P0].
            return poligon.NumberOfVertices-1;
        }

        
    }
}
