// Stand-in for the CAD host's .NET API (ZwSoft.ZwCAD.DatabaseServices): the drawing's entities with
// their properties and the plane geometry the plug-in relies on. Not the host's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZwSoft.ZwCAD.Colors;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public enum AttachmentPoint { TopLeft, MiddleCenter, BottomCenter }
    public enum HatchLoopTypes { Outermost }
    public enum HatchPatternType { PreDefined, CustomDefined }

    public abstract class Entity : DBObject
    {
        ObjectId linetypeId;
        public Color Color { get; set; } = Color.FromColorIndex(ColorMethod.ByLayer, 256);
        public int ColorIndex { get => Color.ColorIndex; set => Color = Color.FromColorIndex(ColorMethod.ByAci, (short)value); }
        public LineWeight LineWeight { get; set; } = LineWeight.ByLayer;

        public ObjectId LinetypeId
        {
            get => linetypeId.IsNull && Database != null ? Database.ByLayerLinetype : linetypeId;
            set => linetypeId = value;
        }

        public string Linetype => LinetypeId.IsNull ? "ByLayer" : ((SymbolTableRecord)LinetypeId.GetObject(OpenMode.ForRead)).Name;

        /// <summary>
        /// Always resets colour, lineweight and linetype to ByLayer and ignores the drawing's
        /// current settings, whereas the host fills in the database's current layer, colour,
        /// linetype and lineweight.
        /// </summary>
        public void SetDatabaseDefaults()
        {
            Color = Color.FromColorIndex(ColorMethod.ByLayer, 256);
            LineWeight = LineWeight.ByLayer;
            linetypeId = ObjectId.Null;
        }

        public abstract void TransformBy(Matrix3d transform);

        public Entity GetTransformedCopy(Matrix3d transform)
        {
            var copy = (Entity)Clone();
            copy.TransformBy(transform);
            return copy;
        }

        /// <summary>How far the entity lies from a picked point, for picking by point.</summary>
        internal abstract double DistanceTo(Point3d p);

        /// <summary>One line of the entity's own properties, for printing the drawing.</summary>
        public abstract string Describe();

        internal string Common() =>
            " color=" + Color + " lineweight=" + LineWeight + " linetype=" + (linetypeId.IsNull || Database == null ? "ByLayer" : Linetype);

        internal static string F(double d) => Math.Round(d, 4).ToString(CultureInfo.InvariantCulture);
        internal static string Deg(double rad) => F(rad * 180 / Math.PI);
    }

    /// <summary>A straight (bulge 0) or circular piece of a curve, from P0 to P1, turning anticlockwise for a positive bulge.</summary>
    internal struct Seg
    {
        public Point3d P0, P1;
        public double Bulge;
        public Seg(Point3d p0, Point3d p1, double bulge) { P0 = p0; P1 = p1; Bulge = bulge; }

        public bool IsArc => Math.Abs(Bulge) > 1e-12;
        public double Sweep => 4 * Math.Atan(Bulge);
        public double Radius => P0.DistanceTo(P1) / 2 / Math.Abs(Math.Sin(Sweep / 2));
        public Point3d Center
        {
            get
            {
                var chord = P1 - P0;
                var mid = P0 + chord * 0.5;
                double h = chord.Length / 2 / Math.Tan(Sweep / 2);
                return mid + chord.GetNormal().GetPerpendicularVector() * h;
            }
        }
        public double Length => IsArc ? Radius * Math.Abs(Sweep) : P0.DistanceTo(P1);

        public Point3d At(double t) =>
            IsArc ? Center + (P0 - Center).RotateBy(Sweep * t, Vector3d.ZAxis) : P0 + (P1 - P0) * t;

        public Vector3d Tangent(double t) =>
            IsArc ? (At(t) - Center).GetPerpendicularVector() * Sweep : P1 - P0;

        /// <summary>The fraction of the piece nearest to p, 0 to 1.</summary>
        public double Nearest(Point3d p)
        {
            if (!IsArc)
            {
                var d = P1 - P0;
                double l2 = d.X * d.X + d.Y * d.Y;
                return l2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - P0.X) * d.X + (p.Y - P0.Y) * d.Y) / l2));
            }
            var c = Center;
            double a0 = Math.Atan2(P0.Y - c.Y, P0.X - c.X), a = Math.Atan2(p.Y - c.Y, p.X - c.X);
            double rel = (a - a0) * Math.Sign(Sweep);
            while (rel < 0) rel += 2 * Math.PI;
            while (rel >= 2 * Math.PI) rel -= 2 * Math.PI;
            double t = rel / Math.Abs(Sweep);
            if (t <= 1) return t;
            return p.DistanceTo(P0) < p.DistanceTo(P1) ? 0 : 1;
        }

        /// <summary>The piece moved sideways by d, to the right of its direction for d &gt; 0.</summary>
        public Seg Offset(double d)
        {
            if (!IsArc)
            {
                var n = (P1 - P0).GetNormal().GetPerpendicularVector() * -d;
                return new Seg(P0 + n, P1 + n, 0);
            }
            var c = Center;
            double r = Radius, r2 = Bulge > 0 ? r + d : r - d;
            return new Seg(c + (P0 - c) * (r2 / r), c + (P1 - c) * (r2 / r), r2 > 0 ? Bulge : double.NaN);
        }
    }

    public abstract class Curve : Entity
    {
        internal abstract List<Seg> Segs { get; }
        internal virtual bool IsClosedShape => false;

        public Point3d StartPoint => Segs.Count == 0 ? Point3d.Origin : Segs[0].P0;
        public Point3d EndPoint => Segs.Count == 0 ? StartPoint : Segs[Segs.Count - 1].P1;
        /// <summary>
        /// Each piece of the curve spans one parameter unit, so a Line ends at 1 and a Circle at 2,
        /// whereas in the host a Line's parameter runs along its length and an arc or circle's
        /// parameter is an angle.
        /// </summary>
        public double EndParam => Segs.Count;

        /// <summary>Signed area (anticlockwise positive) of the outline closed from end to start.</summary>
        internal double SignedArea
        {
            get
            {
                double a = 0;
                var s = Segs;
                var pts = s.Select(x => x.P0).ToList();
                if (s.Count > 0) pts.Add(s[s.Count - 1].P1);
                for (int i = 0; i < pts.Count; i++)
                {
                    var p = pts[i]; var q = pts[(i + 1) % pts.Count];
                    a += (p.X * q.Y - q.X * p.Y) / 2;
                }
                foreach (var x in s.Where(x => x.IsArc))
                {
                    double th = Math.Abs(x.Sweep), r = x.Radius;
                    a += Math.Sign(x.Bulge) * r * r / 2 * (th - Math.Sin(th));
                }
                return a;
            }
        }

        public double Area => Math.Abs(SignedArea);
        internal double Length => Segs.Sum(s => s.Length);

        void Locate(double param, out int i, out double t)
        {
            var s = Segs;
            param = Math.Max(0, Math.Min(s.Count, param));
            i = Math.Min((int)Math.Floor(param), s.Count - 1);
            t = param - i;
        }

        public double GetDistanceAtParameter(double value)
        {
            Locate(value, out int i, out double t);
            return Segs.Take(i).Sum(s => s.Length) + Segs[i].Length * t;
        }

        public double GetParameterAtDistance(double dist)
        {
            var s = Segs;
            for (int i = 0; i < s.Count; i++)
            {
                if (dist <= s[i].Length || i == s.Count - 1)
                    return i + (s[i].Length == 0 ? 0 : Math.Max(0, Math.Min(1, dist / s[i].Length)));
                dist -= s[i].Length;
            }
            return 0;
        }

        public Point3d GetPointAtParameter(double value)
        {
            Locate(value, out int i, out double t);
            return Segs[i].At(t);
        }

        public Point3d GetPointAtDist(double value) => GetPointAtParameter(GetParameterAtDistance(value));

        public double GetParameterAtPoint(Point3d point)
        {
            var s = Segs;
            int best = 0; double bt = 0, bd = double.MaxValue;
            for (int i = 0; i < s.Count; i++)
            {
                double t = s[i].Nearest(point), d = s[i].At(t).DistanceTo(point);
                if (d < bd - 1e-12) { bd = d; best = i; bt = t; }
            }
            return best + bt;
        }

        public double GetDistAtPoint(Point3d point) => GetDistanceAtParameter(GetParameterAtPoint(point));

        /// <summary>
        /// The extend flag is ignored here and the point is found on the curve as drawn, whereas
        /// the host extends an open curve when it is set.
        /// </summary>
        public Point3d GetClosestPointTo(Point3d givenPoint, bool extend) => GetPointAtParameter(GetParameterAtPoint(givenPoint));

        /// <summary>Where the line through the point along the direction meets the curve, the hit nearest the point.</summary>
        public Point3d GetClosestPointTo(Point3d givenPoint, Vector3d direction, bool extend)
        {
            var s = Segs;
            double bestT = double.MaxValue; Point3d? best = null;
            for (int i = 0; i < s.Count; i++)
            {
                foreach (var hit in Intersect(s[i], givenPoint, direction, extend && !IsClosedShape && i == 0, extend && !IsClosedShape && i == s.Count - 1))
                {
                    double t = Math.Abs((hit - givenPoint).Length);
                    if (t < bestT) { bestT = t; best = hit; }
                }
            }
            return best ?? GetClosestPointTo(givenPoint, extend);
        }

        static IEnumerable<Point3d> Intersect(Seg s, Point3d p, Vector3d d, bool openStart, bool openEnd)
        {
            if (!s.IsArc)
            {
                var e = s.P1 - s.P0;
                double den = d.X * e.Y - d.Y * e.X;
                if (Math.Abs(den) < 1e-12) yield break;
                double u = ((s.P0.X - p.X) * d.Y - (s.P0.Y - p.Y) * d.X) / den;
                if ((u >= -1e-9 || openStart) && (u <= 1 + 1e-9 || openEnd)) yield return s.P0 + e * u;
                yield break;
            }
            var c = s.Center; double r = s.Radius;
            var dn = d.GetNormal();
            var f = p - c;
            double b = f.X * dn.X + f.Y * dn.Y, cc = f.X * f.X + f.Y * f.Y - r * r, disc = b * b - cc;
            if (disc < 0) yield break;
            foreach (var t in new[] { -b - Math.Sqrt(disc), -b + Math.Sqrt(disc) })
            {
                var q = p + dn * t;
                if (s.At(s.Nearest(q)).DistanceTo(q) < 1e-7) yield return q;
            }
        }

        public Vector3d GetFirstDerivative(Point3d point)
        {
            Locate(GetParameterAtPoint(point), out int i, out double t);
            return Segs[i].Tangent(t);
        }

        public abstract DBObjectCollection GetOffsetCurves(double offsetDist);

        internal override double DistanceTo(Point3d p) => Segs.Count == 0 ? double.MaxValue : GetClosestPointTo(p, false).DistanceTo(p);
    }

    public class Line : Curve
    {
        public Point3d Start { get; set; }
        public Point3d End { get; set; }
        public Line(Point3d start, Point3d end) { Start = start; End = end; }
        internal override List<Seg> Segs => new List<Seg> { new Seg(Start, End, 0) };
        public override void TransformBy(Matrix3d m) { Start = m.Apply(Start); End = m.Apply(End); }
        public override DBObjectCollection GetOffsetCurves(double d)
        {
            var s = Segs[0].Offset(d);
            var c = (Line)Clone(); c.Start = s.P0; c.End = s.P1;
            var r = new DBObjectCollection(); r.Add(c); return r;
        }
        public override string Describe() => "Line " + Start + " -> " + End + Common();
    }

    public class Arc : Curve
    {
        public Point3d Center { get; set; }
        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public Arc(Point3d center, double radius, double startAngle, double endAngle)
        { Center = center; Radius = radius; StartAngle = startAngle; EndAngle = endAngle; }

        double SweepAngle { get { double s = EndAngle - StartAngle; while (s <= 0) s += 2 * Math.PI; while (s > 2 * Math.PI) s -= 2 * Math.PI; return s; } }
        Point3d On(double a) => new Point3d(Center.X + Radius * Math.Cos(a), Center.Y + Radius * Math.Sin(a), Center.Z);
        internal override List<Seg> Segs => new List<Seg> { new Seg(On(StartAngle), On(EndAngle), Math.Tan(SweepAngle / 4)) };
        public override void TransformBy(Matrix3d m)
        {
            // Only the rotation is added and the centre moved, so a scaling transform leaves the
            // radius unchanged, unlike the host, which scales the arc.
            double rot = m.Rotation0;
            Center = m.Apply(Center); StartAngle += rot; EndAngle += rot;
        }
        public override DBObjectCollection GetOffsetCurves(double d)
        {
            var c = (Arc)Clone(); c.Radius += d;
            var r = new DBObjectCollection(); if (c.Radius > 0) r.Add(c); return r;
        }
        public override string Describe() =>
            "Arc center=" + Center + " radius=" + F(Radius) + " start=" + Deg(StartAngle) + " end=" + Deg(EndAngle) + Common();
    }

    public class Circle : Curve
    {
        public Point3d Center { get; set; }
        public double Radius { get; set; }
        /// <summary>
        /// The normal argument is ignored, so the circle always lies flat in its centre's plane,
        /// unlike the host, which orients the circle by the given normal.
        /// </summary>
        public Circle(Point3d center, Vector3d normal, double radius) { Center = center; Radius = radius; }
        internal override bool IsClosedShape => true;
        internal override List<Seg> Segs
        {
            get
            {
                var a = Center + new Vector3d(Radius, 0, 0); var b = Center - new Vector3d(Radius, 0, 0);
                return new List<Seg> { new Seg(a, b, 1), new Seg(b, a, 1) };
            }
        }
        /// <summary>
        /// Only the centre is moved, so rotation and scaling have no effect and the radius stays as
        /// it was, unlike the host, which transforms the whole circle.
        /// </summary>
        public override void TransformBy(Matrix3d m) => Center = m.Apply(Center);
        public override DBObjectCollection GetOffsetCurves(double d)
        {
            var c = (Circle)Clone(); c.Radius += d;
            var r = new DBObjectCollection(); if (c.Radius > 0) r.Add(c); return r;
        }
        public override string Describe() => "Circle center=" + Center + " radius=" + F(Radius) + Common();
    }

    public class Polyline : Curve
    {
        List<Point2d> vertices = new List<Point2d>();
        List<double> bulges = new List<double>();

        public Polyline() { }
        public bool Closed { get; set; }
        public bool Plinegen { get; set; }
        public int NumberOfVertices => vertices.Count;
        internal override bool IsClosedShape => Closed;

        /// <summary>
        /// The start and end widths are dropped and no vertex widths are kept, unlike the host,
        /// which stores them on the polyline.
        /// </summary>
        public void AddVertexAt(int index, Point2d pt, double bulge, double startWidth, double endWidth)
        {
            vertices.Insert(index, pt);
            bulges.Insert(index, bulge);
        }
        public void SetBulgeAt(int index, double bulge) => bulges[index] = bulge;
        public Point3d GetPoint3dAt(int value) => vertices[value].To3d();

        internal override List<Seg> Segs
        {
            get
            {
                var r = new List<Seg>();
                int n = vertices.Count, count = Closed ? n : n - 1;
                for (int i = 0; i < count; i++) r.Add(new Seg(vertices[i].To3d(), vertices[(i + 1) % n].To3d(), bulges[i]));
                if (n == 1) r.Add(new Seg(vertices[0].To3d(), vertices[0].To3d(), 0));
                return r;
            }
        }

        internal override DBObject Clone()
        {
            var c = (Polyline)base.Clone();
            c.vertices = new List<Point2d>(vertices);
            c.bulges = new List<double>(bulges);
            return c;
        }

        public override void TransformBy(Matrix3d m)
        {
            vertices = vertices.Select(v => m.Apply(v.To3d()).To2d()).ToList();
        }

        /// <summary>
        /// Each piece moved sideways, joined where neighbouring straight pieces meet. Fails with
        /// InvalidInput when a joined straight piece runs backwards: the offset collapsed the shape.
        /// </summary>
        public override DBObjectCollection GetOffsetCurves(double offsetDist)
        {
            var segs = Segs.Where(s => s.Length > 1e-12).Select(s => s.Offset(offsetDist)).ToList();
            var r = new DBObjectCollection();
            if (segs.Count == 0 || segs.Any(s => double.IsNaN(s.Bulge))) return r;
            int n = segs.Count;
            var pts = new List<Point3d>();
            for (int i = 0; i < n; i++)
            {
                bool joinPrev = i > 0 || Closed;
                var prev = segs[(i - 1 + n) % n];
                pts.Add(joinPrev && !prev.IsArc && !segs[i].IsArc ? Meet(prev, segs[i]) : segs[i].P0);
            }
            if (!Closed) pts.Add(segs[n - 1].P1);
            for (int i = 0; i < n; i++)
            {
                var piece = pts[(i + 1) % pts.Count] - pts[i];
                var along = segs[i].P1 - segs[i].P0;
                if (!segs[i].IsArc && piece.X * along.X + piece.Y * along.Y < 0)
                    throw new Runtime.Exception(ErrorStatus.InvalidInput);
            }
            var pl = (Polyline)Clone();
            pl.vertices = pts.Select(p => p.To2d()).ToList();
            pl.bulges = segs.Select(s => s.Bulge).ToList();
            if (!Closed) pl.bulges.Add(0);
            r.Add(pl);
            return r;
        }

        static Point3d Meet(Seg a, Seg b)
        {
            var d1 = a.P1 - a.P0; var d2 = b.P1 - b.P0;
            double den = d1.X * d2.Y - d1.Y * d2.X;
            if (Math.Abs(den) < 1e-12) return b.P0;
            double t = ((b.P0.X - a.P0.X) * d2.Y - (b.P0.Y - a.P0.Y) * d2.X) / den;
            return a.P0 + d1 * t;
        }

        public override string Describe() =>
            "Polyline vertices=" + string.Join(" ", vertices.Select((v, i) => v + (bulges[i] != 0 ? "(b" + F(bulges[i]) + ")" : ""))) +
            " closed=" + Closed + Common() + (Plinegen ? " plinegen" : "");
    }

    public class Mline : Entity
    {
        internal List<Point3d> Vertices = new List<Point3d>();
        public ObjectId Style { get; set; }
        public double Scale { get; set; } = 1;
        public Mline() { }
        public void AppendSegment(Point3d newVertex) => Vertices.Add(newVertex);
        internal override DBObject Clone() { var c = (Mline)base.Clone(); c.Vertices = new List<Point3d>(Vertices); return c; }
        public override void TransformBy(Matrix3d m) => Vertices = Vertices.Select(m.Apply).ToList();
        internal override double DistanceTo(Point3d p) => Vertices.Count == 0 ? double.MaxValue : Vertices.Min(v => v.DistanceTo(p));
        public override string Describe() =>
            "Mline style=" + (Style.IsNull ? "" : ((MlineStyle)Style.GetObject(OpenMode.ForRead)).Name) +
            " vertices=" + string.Join(" ", Vertices) + Common();
    }

    public class DBText : Entity
    {
        public Point3d Position { get; set; }
        public string TextString { get; set; } = "";
        public double Height { get; set; } = 1;
        public double Rotation { get; set; }
        public override void TransformBy(Matrix3d m)
        {
            Position = m.Apply(Position); Rotation += m.Rotation0;
        }
        internal override double DistanceTo(Point3d p) => Position.DistanceTo(p);
        public override string Describe() =>
            GetType().Name + " \"" + TextString + "\" at " + Position + " height=" + F(Height) + " rotation=" + Deg(Rotation) + Common();
    }

    public class AttributeDefinition : DBText
    {
        public string Tag { get; set; }
        public string Prompt { get; set; }
    }

    public class AttributeReference : DBText
    {
        public string Tag { get; set; }

        /// <summary>Takes the definition's tag, text and place, moved by the block's transform.</summary>
        public void SetAttributeFromBlock(AttributeDefinition attDef, Matrix3d blkXform)
        {
            Tag = attDef.Tag; TextString = attDef.TextString;
            Position = attDef.Position; Height = attDef.Height; Rotation = attDef.Rotation;
            TransformBy(blkXform);
        }

        /// <summary>
        /// The body is empty, so attribute text is never realigned, whereas the host recomputes the
        /// alignment point for justified attributes.
        /// </summary>
        public void AdjustAlignment(Database alternateDatabaseToUse) { }
        public override string Describe() => Tag + "=\"" + TextString + "\"";
    }

    public class AttributeCollection : IEnumerable<ObjectId>
    {
        readonly BlockReference owner;
        internal List<ObjectId> Ids = new List<ObjectId>();
        internal AttributeCollection(BlockReference owner) { this.owner = owner; }
        public int Count => Ids.Count;
        public ObjectId AppendAttribute(AttributeReference attribute)
        {
            owner.Database.Register(attribute, owner.ObjectId);
            Ids.Add(attribute.ObjectId);
            return attribute.ObjectId;
        }
        public IEnumerator<ObjectId> GetEnumerator() => Ids.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class MText : Entity
    {
        public MText() { }
        public string Contents { get; set; } = "";
        public Point3d Location { get; set; }
        public double TextHeight { get; set; } = 2.5;
        public double Rotation { get; set; }
        public AttachmentPoint Attachment { get; set; } = AttachmentPoint.TopLeft;
        public bool BackgroundFill { get; set; }
        public override void TransformBy(Matrix3d m)
        {
            Location = m.Apply(Location); Rotation += m.Rotation0;
        }
        internal override double DistanceTo(Point3d p) => Location.DistanceTo(p);
        public override string Describe() =>
            "MText \"" + Contents + "\" at " + Location + " height=" + F(TextHeight) + " rotation=" + Deg(Rotation) +
            " attachment=" + Attachment + (BackgroundFill ? " mask" : "") + Common();
    }

    public class Hatch : Entity
    {
        internal List<ObjectIdCollection> Loops = new List<ObjectIdCollection>();
        public Hatch() { }
        public HatchPatternType PatternType { get; private set; }
        public string PatternName { get; private set; } = "";
        public double PatternScale { get; set; } = 1;
        public double PatternAngle { get; set; }

        public void SetHatchPattern(HatchPatternType patType, string patName) { PatternType = patType; PatternName = patName; }
        public void AppendLoop(HatchLoopTypes loopType, ObjectIdCollection dbObjIds) => Loops.Add(dbObjIds);

        /// <summary>Checks that every loop is a closed curve.</summary>
        public void EvaluateHatch(bool underEstimateNumLines)
        {
            foreach (var loop in Loops)
                foreach (ObjectId id in loop)
                    if (!(id.GetObject(OpenMode.ForRead) is Curve c) || (c is Polyline p && !p.Closed) || c is Line || c is Arc)
                        throw new Runtime.Exception(ErrorStatus.InvalidInput);
        }

        /// <summary>
        /// Only the pattern angle changes, and the boundary loops do not move with the hatch,
        /// unlike the host, which transforms the hatch geometry.
        /// </summary>
        public override void TransformBy(Matrix3d m) => PatternAngle += m.Rotation0;
        internal override double DistanceTo(Point3d p) => Loops.SelectMany(l => l).Select(id => (id.Db?.Find(id) as Entity)?.DistanceTo(p) ?? double.MaxValue).DefaultIfEmpty(double.MaxValue).Min();
        public override string Describe() =>
            "Hatch pattern=" + PatternName + " (" + PatternType + ") scale=" + F(PatternScale) + " angle=" + Deg(PatternAngle) +
            " loops=" + string.Join(" ", Loops.Select(l => string.Join("+", l.Select(i => i.ToString())))) + Common();
    }

    public class BlockReference : Entity
    {
        public BlockReference(Point3d position, ObjectId blockTableRecord)
        {
            Position = position;
            BlockTableRecord = blockTableRecord;
            AttributeCollection = new AttributeCollection(this);
        }

        public Point3d Position { get; set; }
        public double Rotation { get; set; }
        public ObjectId BlockTableRecord { get; internal set; }
        public AttributeCollection AttributeCollection { get; private set; }
        DynamicBlockReferencePropertyCollection props;

        public string Name => ((BlockTableRecord)BlockTableRecord.GetObject(OpenMode.ForRead)).Name;

        /// <summary>
        /// The block transform is built from position and rotation alone, without scale factors or
        /// normal, whereas the host's block transform includes them.
        /// </summary>
        public Matrix3d BlockTransform =>
            Matrix3d.Displacement(Position - Point3d.Origin) * Matrix3d.Rotation(Rotation, Vector3d.ZAxis, Point3d.Origin);

        /// <summary>The dynamic parameters, taken from the definition on first use.</summary>
        public DynamicBlockReferencePropertyCollection DynamicBlockReferencePropertyCollection
        {
            get
            {
                if (props != null) return props;
                props = new DynamicBlockReferencePropertyCollection();
                var def = BlockTableRecord.Db?.Find(BlockTableRecord) as BlockTableRecord;
                if (def != null) props.Items.AddRange(def.Properties.Select(p => new DynamicBlockReferenceProperty { PropertyName = p.PropertyName, Value = p.Value }));
                return props;
            }
        }

        internal override DBObject Clone()
        {
            var c = (BlockReference)base.Clone();
            c.AttributeCollection = new AttributeCollection(c);
            c.props = null;
            return c;
        }

        internal override void SetErased(bool erased)
        {
            base.SetErased(erased);
            foreach (var id in AttributeCollection) (Database.Find(id))?.SetErased(erased);
        }

        internal override void Detach(DBObject child) => AttributeCollection.Ids.Remove(child.ObjectId);

        public override void TransformBy(Matrix3d m)
        {
            Position = m.Apply(Position); Rotation += m.Rotation0;
            if (Database != null)
                foreach (var id in AttributeCollection) ((Entity)Database.Get(id)).TransformBy(m);
        }

        internal override double DistanceTo(Point3d p) => Position.DistanceTo(p);
        public override string Describe() =>
            "BlockReference " + Name + " at " + Position + " rotation=" + Deg(Rotation) + Common() +
            string.Concat(AttributeCollection.Select(id => " " + ((Entity)Database.Get(id)).Describe())) +
            string.Concat(props?.Items.Select(p => " " + p.PropertyName + "=" + p.Value) ?? new string[0]);
    }
}
