using System;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500 {
	/// <summary>
	/// Hatches stairs with ANSI31, turned to follow the direction picked by the user.
	/// </summary>
	internal class DeStairs:Decorators.Decorators {
		public DeStairs() {
			var hatch=new DeHatch("ANSI31");
			hatch.Add(new DeHatchScale(0.31496062992125984));
			hatch.Add(new DeBDOT500Color());
			hatch.Add(new Decorators.DeLineWeight(LineWeight.LineWeight018));
			hatch.Add(new DeHatchAngle(0));
			Add(hatch);
		}
		public Vector3d Direction { get; internal set; }
		public override ErrorStatus Decorate(Entity entity,ref Transaction tr) {
			// The angle is measured anticlockwise from the Y axis to the direction, 0 to 2 pi, so
			// mirrored directions turn the hatch differently.
			double angle=Vector3d.YAxis.GetAngleTo(Direction,Vector3d.ZAxis);
			foreach(var item in _decorators) {
				if(item is DeHatch) {
					DeHatch h=item as DeHatch;
					// Adds three quarters of pi, 135 degrees, to the direction angle.
					angle+=3*Math.PI/4;
					h.SetAngleInRadians(angle);
					// Only the first hatch decorator is turned.
					break;
				}
			}
			return base.Decorate(entity,ref tr);
		}
	}
}
