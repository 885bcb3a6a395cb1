/*
 * Computes slope line spacing from the geometry. The spacing is half the average distance from
 * each top vertex to the bottom curve, measured along the perpendicular of the top curve. Get
 * computes it once and caches it. Only Line and Polyline tops supply vertices.
 */
using ZW_Maps.services.Slope;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;

namespace ZW_Maps.services.Slope {
	class SlopeStepCalculator:ISlopeStepCalculator {
		Curve top;
		Curve bottom;
		double _step;

		/// <summary>
		/// Start and end points for a Line, every vertex for a Polyline, and an empty set for other
		/// curve types.
		/// </summary>
		private Point3dCollection topCoords() {
			Point3dCollection coll=new Point3dCollection();
			if(top is Line) {
				Line line=top as Line;
				coll.Add(line.StartPoint);
				coll.Add(line.EndPoint);
			} else if(top is Polyline) {
				Polyline pl=top as Polyline;
				for(int i = 0, n = pl.NumberOfVertices; i<n; ++i) {
					coll.Add(pl.GetPoint3dAt(i));
				}
			}
			return coll;
		}

		/// <summary>
		/// Opens both curves in the caller's transaction. A non-curve id leaves the field null, and
		/// Get then throws.
		/// </summary>
		public SlopeStepCalculator(ObjectId top,ObjectId bottom,Transaction tr) {
			this.top=tr.GetObject(top,OpenMode.ForRead) as Curve;
			this.bottom=tr.GetObject(bottom,OpenMode.ForRead) as Curve;
		}

		public double Get() {
			// Cache check: a step at or below 0.001 is recomputed on every call.
			if(_step>0.001) {
				return _step;
			}
			if(top==null) {
				throw new ZWLibrary.NotInitializedYetException();
			}
			if(bottom==null) {
				throw new ZWLibrary.NotInitializedYetException();
			}
			var topcoords=topCoords();
			double sumDist=0;
			foreach(Point3d topcoord in topcoords) {
				var perp=top.GetFirstDerivative(topcoord).GetPerpendicularVector();
				var bottompoint=bottom.GetClosestPointTo(topcoord,perp,true);
				var dist=topcoord.DistanceTo(bottompoint);
				sumDist+=dist;
			}
			// Example: vertex distances 4 and 6 average 5, so the step is 2.5. With no vertices
			// this is 0/0, which gives NaN.
			var avg=sumDist/topcoords.Count;
			_step=avg*0.5;
			return _step;
		}
	}
}
