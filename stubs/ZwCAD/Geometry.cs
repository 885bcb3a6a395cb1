// Stand-in for the CAD host's .NET API (ZwSoft.ZwCAD.Geometry): plain 2D/3D geometry, only the
// members the plug-in and its libraries call. Not the host's code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZwSoft.ZwCAD.Geometry
{
    public struct Point2d
    {
        public double X { get; }
        public double Y { get; }
        public Point2d(double x, double y) { X = x; Y = y; }
        public static Point2d Origin => new Point2d(0, 0);
        public static Point2d operator +(Point2d p, Vector2d v) => new Point2d(p.X + v.X, p.Y + v.Y);
        public Point3d To3d() => new Point3d(X, Y, 0);
        /// <summary>
        /// The host's Point2d prints as a bracketed pair such as (1,2); this stub prints X and Y
        /// without brackets, each rounded to four decimals.
        /// </summary>
        public override string ToString() => Point3d.Fmt(X) + "," + Point3d.Fmt(Y);
    }

    public struct Vector2d
    {
        public double X { get; }
        public double Y { get; }
        public Vector2d(double x, double y) { X = x; Y = y; }
        public static Vector2d XAxis => new Vector2d(1, 0);
        public static Vector2d YAxis => new Vector2d(0, 1);
        public double Length => Math.Sqrt(X * X + Y * Y);
        public Vector2d GetPerpendicularVector() => new Vector2d(-Y, X);
        public static Vector2d operator *(Vector2d v, double d) => new Vector2d(v.X * d, v.Y * d);
        public static Vector2d operator /(Vector2d v, double d) => new Vector2d(v.X / d, v.Y / d);
    }

    public struct Point3d
    {
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public Point3d(double x, double y, double z) { X = x; Y = y; Z = z; }
        public static Point3d Origin => new Point3d(0, 0, 0);
        public double DistanceTo(Point3d p) => (this - p).Length;
        public bool IsEqualTo(Point3d p) => DistanceTo(p) < 1e-10;
        public Point2d To2d() => new Point2d(X, Y);
        public static Point3d operator +(Point3d p, Vector3d v) => new Point3d(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
        public static Point3d operator -(Point3d p, Vector3d v) => new Point3d(p.X - v.X, p.Y - v.Y, p.Z - v.Z);
        public static Vector3d operator -(Point3d a, Point3d b) => new Vector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static bool operator ==(Point3d a, Point3d b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        public static bool operator !=(Point3d a, Point3d b) => !(a == b);
        public override bool Equals(object o) => o is Point3d p && p == this;
        public override int GetHashCode() => X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
        /// <summary>
        /// The host's Point3d prints as a bracketed triple with Z, such as (1,2,3); this stub drops
        /// Z and the brackets and rounds to four decimals, so (1.234567, 2, 5) prints as 1.2346,2.
        /// </summary>
        public override string ToString() => Fmt(X) + "," + Fmt(Y);
        internal static string Fmt(double d) => Math.Round(d, 4).ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public struct Vector3d
    {
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public Vector3d(double x, double y, double z) { X = x; Y = y; Z = z; }
        public static Vector3d XAxis => new Vector3d(1, 0, 0);
        public static Vector3d YAxis => new Vector3d(0, 1, 0);
        public static Vector3d ZAxis => new Vector3d(0, 0, 1);
        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);
        public Vector3d DivideBy(double d) => new Vector3d(X / d, Y / d, Z / d);
        public Vector3d MultiplyBy(double d) => new Vector3d(X * d, Y * d, Z * d);
        public Vector3d GetNormal() => DivideBy(Length);
        /// <summary>The perpendicular in the XY plane, turned a quarter anticlockwise.</summary>
        public Vector3d GetPerpendicularVector() => new Vector3d(-Y, X, 0);
        /// <summary>Rotation about an axis through the origin; only the Z axis is used here.</summary>
        public Vector3d RotateBy(double angle, Vector3d axis)
        {
            // The host turns about any axis; here only the sign of the axis's Z counts, so an axis
            // along X, whose Z is 0, still turns anticlockwise in the XY plane.
            double a = axis.Z >= 0 ? angle : -angle, c = Math.Cos(a), s = Math.Sin(a);
            return new Vector3d(X * c - Y * s, X * s + Y * c, Z);
        }
        /// <summary>The unsigned angle between the two vectors, 0 to pi.</summary>
        public double GetAngleTo(Vector3d v)
        {
            double d = (X * v.X + Y * v.Y + Z * v.Z) / (Length * v.Length);
            return Math.Acos(Math.Max(-1, Math.Min(1, d)));
        }
        /// <summary>The angle from this vector to v, anticlockwise about the reference (only ±Z is used), 0 to 2 pi.</summary>
        public double GetAngleTo(Vector3d v, Vector3d reference)
        {
            double a = (Math.Atan2(v.Y, v.X) - Math.Atan2(Y, X)) * (reference.Z < 0 ? -1 : 1);
            return a < 0 ? a + 2 * Math.PI : a;
        }
        public static Vector3d operator *(Vector3d v, double d) => v.MultiplyBy(d);
    }

    /// <summary>A turn and move of the plane (with Z carried through): x' = A x + t; nothing here scales or mirrors.</summary>
    public struct Matrix3d
    {
        readonly double a, b, c, d, tx, ty;
        readonly bool set;
        Matrix3d(double a, double b, double c, double d, double tx, double ty)
        { this.a = a; this.b = b; this.c = c; this.d = d; this.tx = tx; this.ty = ty; set = true; }

        public static Matrix3d Identity => new Matrix3d(1, 0, 0, 1, 0, 0);
        public static Matrix3d Displacement(Vector3d v) => new Matrix3d(1, 0, 0, 1, v.X, v.Y);
        public static Matrix3d Rotation(double angle, Vector3d axis, Point3d center)
        {
            if (axis.Z < 0) angle = -angle;
            double cs = Math.Cos(angle), sn = Math.Sin(angle);
            return new Matrix3d(cs, -sn, sn, cs,
                center.X - cs * center.X + sn * center.Y, center.Y - sn * center.X - cs * center.Y);
        }

        Matrix3d M => set ? this : Identity;
        internal Point3d Apply(Point3d p)
        {
            var m = M;
            return new Point3d(m.a * p.X + m.b * p.Y + m.tx, m.c * p.X + m.d * p.Y + m.ty, p.Z);
        }
        internal Vector3d Apply(Vector3d v)
        {
            var m = M;
            return new Vector3d(m.a * v.X + m.b * v.Y, m.c * v.X + m.d * v.Y, v.Z);
        }
        /// <summary>The angle the transform turns the X axis by.</summary>
        internal double Rotation0 => Math.Atan2(M.c, M.a);

        public static Matrix3d operator *(Matrix3d l, Matrix3d r)
        {
            l = l.M; r = r.M;
            return new Matrix3d(l.a * r.a + l.b * r.c, l.a * r.b + l.b * r.d, l.c * r.a + l.d * r.c, l.c * r.b + l.d * r.d,
                l.a * r.tx + l.b * r.ty + l.tx, l.c * r.tx + l.d * r.ty + l.ty);
        }
    }

    public class Point3dCollection : IEnumerable
    {
        readonly List<Point3d> items = new List<Point3d>();
        public Point3dCollection() { }
        public int Add(Point3d p) { items.Add(p); return items.Count - 1; }
        public int Count => items.Count;
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
