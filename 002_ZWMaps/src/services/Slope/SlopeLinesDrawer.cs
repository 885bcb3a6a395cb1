/*
 * Draws slope lines from the top curve toward the bottom curve, alternating full and half lengths.
 * Draw walks the top curve by arc length, spacing lines with the step calculator. It then adds one
 * last line at the curve end. Each new polyline id goes into Lines. Evaluate is the provider entry
 * point and only runs Draw.
 */
using ZWLibrary;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.services.Slope {
	public class SlopeLinesDrawer:Drawable,ISlopeLinesProvider {
		/// <summary>
		/// Collects every drawn polyline; a second Draw appends to it rather than replacing it.
		/// </summary>
		public ObjectIdCollection Lines { get; }=new ObjectIdCollection();

		ObjectId Top;
		ObjectId Bottom;
		ISlopeStepCalculator _steper;


		public SlopeLinesDrawer(ObjectId Top,ObjectId Bottom,Transaction tr,ISlopeStepCalculator stepCalculator):base(tr) {
			this.Top=Top;
			this.Bottom=Bottom;
			_steper=stepCalculator;
		}

		/// <summary>
		/// Read on every loop pass, so the calculator decides the spacing each time. The step must
		/// be positive or the walk never ends.
		/// </summary>
		double Step {
			get {
				return _steper.Get();
			}
		}

		public override ErrorStatus Draw() {
			// Both ids must open as curves; otherwise InvalidInput is returned before anything is
			// drawn.
			_top = Tr.GetObject(Top,OpenMode.ForRead) as Curve;
			if(_top==null) {
				return ErrorStatus.InvalidInput;
			}
			_bottom = Tr.GetObject(Bottom,OpenMode.ForRead) as Curve;
			if(_bottom==null) {
				return ErrorStatus.InvalidInput;
			}

			double step=0;
			// Example: length 10 and step 3 give lines at 0, 3, 6 and 9 (full, half, full, half),
			// then a full line at the end.
			double cut=_top.GetDistanceAtParameter(_top.EndParam);
			bool full=true;
			while(step<cut) {
				var px=_top.GetPointAtDist(step);
				var res=drawLine(px,full);
				if(res!=ErrorStatus.OK) {
					return res;
				}
				full=!full;
				step+=Step;
			}

			var lastpoint=_top.GetPointAtParameter(_top.EndParam);
			var result=drawLine(lastpoint,full);
			if(result!=ErrorStatus.OK) {
				return result;
			}
			return ErrorStatus.OK;
		}

		Curve _top;
		Curve _bottom;

		private ErrorStatus drawLine(Point3d px,bool full) {
			// Tangent at the point, turned into a vector perpendicular to it that serves as the
			// projection direction.
			Vector3d diff=_top.GetFirstDerivative(px);
			diff=diff.GetPerpendicularVector();
			// Projects px onto the bottom curve along that direction, extending the bottom curve
			// if needed, and keeps the offset from px.
			Vector3d res=_bottom.GetClosestPointTo(px,diff,true)-px;
			// Half lines reach only halfway toward the bottom curve.
			if(!full) {
				res*=0.5;
			}
			Polyline pl;
			var result=ZWDrawer.AddPolyline(px,(px+res),Tr,out pl);
			if(result!=ErrorStatus.OK) {
				return result;
			}
			Lines.Add(pl.ObjectId);
			return result;
		}

		public ErrorStatus Evaluate() {
			return Draw();
		}

		public override int ItemsCount() {
			return Lines.Count;
		}
	}
}
