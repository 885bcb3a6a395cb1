/*
 * Draws a lamp symbol into the Space block record. The symbol has a zero-length polyline at the
 * center and four short strokes at 45, 135, 225 and 315 degrees. It also has Lamps circles of
 * radius 0.5, spaced evenly on a ring of radius 3.5. Draw runs these steps in order and stops at
 * the first failure, then sets every entity in Space to ByBlock color and line weight. Space and
 * Transaction must be set before Draw; Items lists the strokes and the center but not the circles.
 */
using System;
using ZWLibrary;
using ZwSoft.ZwCAD.Colors;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using pp=ZWLibrary.ZWDrawer;

namespace ZW_Maps.BDOT500 {
	internal class LampSketch:Drawable {
		/// <summary>
		/// Number of lamp circles. The default is 3, which places them at 0, 120 and 240 degrees;
		/// zero or less draws none.
		/// </summary>
		public int Lamps;
		Polyline centerpoint;
		/// <summary>
		/// Target record for all drawing. formatAsBlock resets every entity in it, not only the
		/// ones drawn here.
		/// </summary>
		public BlockTableRecord Space;

		public LampSketch():base(null) {
			Lamps=3;
		}

		/// <summary>
		/// Five ids: the four strokes and the center polyline, while lamp circles are kept in
		/// _circles. Before Draw the polylines are null.
		/// </summary>
		public virtual ObjectIdCollection Items {
			get {
				var c=new ObjectIdCollection();
				c.Add(pl1.ObjectId);
				c.Add(pl2.ObjectId);
				c.Add(pl3.ObjectId);
				c.Add(pl4.ObjectId);
				c.Add(centerpoint.ObjectId);
				return c;
			}
		}

		/// <summary>
		/// Exposes the base Tr transaction that every drawing call uses.
		/// </summary>
		public Transaction Transaction {
			get {
				return Tr;
			}
			set {
				Tr=value;
			}
		}

		Polyline pl1;
		Polyline pl2;
		Polyline pl3;
		Polyline pl4;
		/// <summary>
		/// Pivot for the stroke rotations and the reference for lamp positions.
		/// </summary>
		Point3d symbolcenter = Point3d.Origin;
		/// <summary>
		/// Distance from the center to each lamp center. With radius 0.5, lamps span 3 to 4 from
		/// the center, beyond strokes that end at 2.
		/// </summary>
		double circuitRadius = 3.5;
		protected double lampradius=0.5;
		protected ObjectIdCollection _circles = new ObjectIdCollection();

		/// <summary>
		/// Block formatting runs last, so it covers every entity added by the earlier steps.
		/// </summary>
		public override ErrorStatus Draw() {
			var res=drawCenter();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			res=drawLines();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			res=drawLamps();
			if(res!=ErrorStatus.OK) {
				return res;
			}
			res=formatAsBlock();
			return ErrorStatus.OK;
		}

		private ErrorStatus drawCenter() {
			// A polyline whose start and end are both symbolcenter marks the center point.
			var res=pp.AddPolyline(symbolcenter,symbolcenter,Tr,out centerpoint,Space);
			if(res!=ErrorStatus.OK) {
				return res;
			}
			return ErrorStatus.OK;
		}

		private ErrorStatus drawLines() {
			// The first stroke runs along +X from 1 to 2 and is then turned 45 degrees about the
			// center.
			var res=pp.AddPolyline(new Point2d(1,0),new Point2d(2,0),Tr,ref pl1,Space);
			if(res!=ErrorStatus.OK) {
				return res;
			}
			var m1=Matrix3d.Rotation(Math.PI/4,Vector3d.ZAxis,symbolcenter);
			pl1.TransformBy(m1);
			// Each further stroke is a 90 degree copy of the previous one, which gives 135, 225
			// and 315 degrees.
			var matrix=Matrix3d.Rotation(Math.PI/2,Vector3d.ZAxis,symbolcenter);
			pl2 = (Polyline)pl1.GetTransformedCopy(matrix);
			pp.Add(pl2,Tr,Space);
			pl3 = (Polyline)pl2.GetTransformedCopy(matrix);
			pp.Add(pl3,Tr,Space);
			pl4 = (Polyline)pl3.GetTransformedCopy(matrix);
			pp.Add(pl4,Tr,Space);
			return ErrorStatus.OK;
		}

		private ErrorStatus drawLamps() {
			// Even spacing: with 3 lamps the step is 2π/3, and the first lamp always lies on +X
			// from the center.
			double step=Math.PI*2/Lamps;
			for(int i = 0; i<Lamps; i++) {
				var result=DrawLamp(step*i);
				if(result!=ErrorStatus.OK) {
					return result;
				}
			}
			return ErrorStatus.OK;
		}

		protected virtual ErrorStatus DrawLamp(double angle) {
			// Polar to Cartesian with Z fixed at 0. For angle 0 and the default center, the lamp
			// sits at (3.5, 0).
			double x=symbolcenter.X+circuitRadius*Math.Cos(angle);
			double y=symbolcenter.Y+circuitRadius*Math.Sin(angle);
			Point3d curpoint=new Point3d(x,y,0);
			var result=DrawLamp(curpoint);
			if(result!=ErrorStatus.OK) {
				return result;
			}
			return ErrorStatus.OK;
		}

		protected virtual ErrorStatus DrawLamp(Point3d center) {
			// Circle in the XY plane; its id is kept in _circles only after a successful add.
			var c=new Circle(center,Vector3d.ZAxis,lampradius);
			var result=pp.Add(c,Tr,Space);
			if(result!=ErrorStatus.OK) {
				return result;
			}
			_circles.Add(c.ObjectId);
			return ErrorStatus.OK;
		}

		private ErrorStatus formatAsBlock() {
			BlockTableRecordEnumerator en=Space.GetEnumerator();
			while(en.MoveNext()) {
				Entity item=Tr.GetObject(en.Current,OpenMode.ForWrite) as Entity;
				// ByBlock color, ByBlock weight and color index 0 let a block reference control
				// how the entity looks.
				item.Color=Color.FromColorIndex(ColorMethod.ByBlock,0);
				item.LineWeight=LineWeight.ByBlock;
			}
			return ErrorStatus.OK;
		}

		/// <summary>
		/// Counts Items, so the result is 5 whatever the value of Lamps.
		/// </summary>
		public override int ItemsCount() {
			return Items.Count;
		}
	}
}
