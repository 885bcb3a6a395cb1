using System;
using System.Collections.Generic;
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZWLibrary
{
    /// <summary>
    /// Adds new entities to a block (the current space when none is given) and to the transaction.
    /// </summary>
    public static class ZWDrawer
    {
        public static ErrorStatus Add(Entity entity, Transaction tr, BlockTableRecord space = null)
        {
            if (space == null)
            {
                space = tr.GetObject(Application.DocumentManager.MdiActiveDocument.Database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord;
            }
            space.AppendEntity(entity);
            tr.AddNewlyCreatedDBObject(entity, true);
            return ErrorStatus.OK;
        }

        public static ErrorStatus AddLine(Point3d p1, Point3d p2, Transaction tr, out Line line)
        {
            line = new Line(p1, p2);
            return Add(line, tr);
        }

        public static ErrorStatus AddPolyline(List<Point2d> points, Transaction tr, out Polyline pl, BlockTableRecord space = null)
        {
            pl = new Polyline();
            for (int i = 0; i < points.Count; i++)
            {
                pl.AddVertexAt(i, points[i], 0, 0, 0);
            }
            return Add(pl, tr, space);
        }

        public static ErrorStatus AddPolyline(Point2d p1, Point2d p2, Transaction tr, ref Polyline pl, BlockTableRecord space)
        {
            return AddPolyline(new List<Point2d> { p1, p2 }, tr, out pl, space);
        }

        public static ErrorStatus AddPolyline(Point3d p1, Point3d p2, Transaction tr, out Polyline pl, BlockTableRecord space = null)
        {
            return AddPolyline(new List<Point2d> { p1.As2D(), p2.As2D() }, tr, out pl, space);
        }

        public static ErrorStatus AddPolyline(Point3dCollection points, Transaction tr, out Polyline pl)
        {
            var list = new List<Point2d>();
            foreach (Point3d p in points)
            {
                list.Add(p.As2D());
            }
            return AddPolyline(list, tr, out pl);
        }
    }

    /// <summary>
    /// Prints to the command line of the active document.
    /// </summary>
    public static class ZWPrinter
    {
        public static void Print(string message)
        {
            Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\n" + message);
        }

        public static void Print(ErrorStatus status)
        {
            Print("Status: " + status);
        }

        public static void Print(System.Exception e)
        {
            Print(e.Message);
        }
    }

    /// <summary>
    /// A set of entities handled together.
    /// </summary>
    public class Entities
    {
        private ObjectIdCollection ids;

        public Entities(ObjectIdCollection ids)
        {
            this.ids = ids;
        }

        /// <summary>
        /// Erases each entity once; ids already erased are passed over.
        /// </summary>
        public ErrorStatus Erase(Transaction tr)
        {
            foreach (ObjectId id in ids)
            {
                if (id.IsNull || id.IsErased)
                {
                    continue;
                }
                tr.GetObject(id, OpenMode.ForWrite).Erase();
            }
            return ErrorStatus.OK;
        }
    }

    /// <summary>
    /// Something drawn inside a given transaction.
    /// </summary>
    public abstract class Drawable
    {
        public Transaction Tr;

        protected Drawable(Transaction tr)
        {
            Tr = tr;
        }

        public abstract ErrorStatus Draw();

        public abstract int ItemsCount();
    }

    public static class AngleCalculator
    {
        /// <summary>
        /// The angle of the direction from p1 to p2, measured from the X axis anticlockwise.
        /// </summary>
        public static double AngleOXInRadians(Point3d p1, Point3d p2)
        {
            return Math.Atan2(p2.Y - p1.Y, p2.X - p1.X);
        }
    }

    public static class PointExtender
    {
        public static Point2d As2D(this Point3d p)
        {
            return new Point2d(p.X, p.Y);
        }
    }

    public static class VectorExtender
    {
        /// <summary>
        /// The direction of the vector, measured from the X axis anticlockwise.
        /// </summary>
        public static double Azimuth(this Vector3d v)
        {
            return Math.Atan2(v.Y, v.X);
        }
    }

    public static class ObjectIdCollectionExtender
    {
        public static void Add(this ObjectIdCollection target, ObjectIdCollection items)
        {
            foreach (ObjectId id in items)
            {
                target.Add(id);
            }
        }
    }

    /// <summary>
    /// Thrown when the user cancels a prompt.
    /// </summary>
    public class UserBreakError : System.Exception
    {
        public UserBreakError() : base("UserBreak")
        {
        }
    }

    public class NotInitializedYetException : System.Exception
    {
    }

    /// <summary>
    /// Handed in by the program that loads the plug-in; gives the help of each command.
    /// </summary>
    public abstract class HelpFactory
    {
        public abstract CommandHelp newCommandHelp(string commandName);
    }

    public abstract class CommandHelp
    {
        public abstract void Define();
    }
}
