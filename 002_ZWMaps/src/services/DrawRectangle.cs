/*
 * Lets the user sketch a rectangle in three clicks and returns the resulting entity. Sketch
 * follows the same flow as the other DrawEntity tools: a block definition named by the caller's
 * prefix is inserted at the origin and driven by the nested JigRectangle. The jig first moves the
 * reference with the cursor, then sets the length and direction of the first side, then the depth
 * and which side of that edge the rectangle lies on. Each mouse move erases the block contents and
 * redraws the outline from the current size and directions.
 */
using System.Collections.Generic;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.ApplicationServices.Core;
using ZWLibrary;
using Library;

namespace ZW_Maps.services
{
    class DrawRectangle: DrawEntity
    {
        /// <summary>
        /// Starting width, depth and name prefix; X and Y size the outline until the user changes
        /// them.
        /// </summary>
        RectangleSymbolParams size;

        /// <summary>
        /// X is the length along the first side, Y the length across it.
        /// </summary>
        public struct RectangleSymbolParams
        {
            public double X;
            public double Y;
            public string NamePrefix;

            public RectangleSymbolParams(double defaultX,double defaultY, string prefix)
            {
                X = defaultX;
                Y = defaultY;
                NamePrefix = prefix;
            }

        }

        public DrawRectangle(RectangleSymbolParams sketchParams, ITextProvider txts):base(txts)
        {
            size = sketchParams;
        }

        protected override string NamePrefix
        {
            get
            {
                return size.NamePrefix;
            }
        }

        protected override void Sketch()
        {
            Transaction tr;
            using (tr = Application.DocumentManager.MdiActiveDocument.TransactionManager.StartTransaction())
            {
                BlockTableRecord def = Definition(ref tr);

                BlockReference symbol = new BlockReference(Point3d.Origin, def.ObjectId);
                new BlockInserter(symbol, space, tr).Insert();

               sketch =new JigRectangle(symbol, def,size, ref tr,txts);

                if (!sketch.Evaluate())
                { SketchCanceled(); }
                else
                { SketchCompleted(); }

                tr.Commit();
            }
        }


        class JigRectangle : JigSketch
        {

            /// <summary>
            /// A struct copy, so Update can overwrite X and Y as the cursor moves while the
            /// caller's value stays unchanged.
            /// </summary>
            RectangleSymbolParams size;
            /// <summary>
            /// Set on the second click; from then on the first side keeps the direction stored in
            /// _p1.
            /// </summary>
            protected bool IsRotated;

            public JigRectangle(BlockReference reference, BlockTableRecord def, RectangleSymbolParams size, ref Transaction tr, ITextProvider ts) : base(reference, def, ref tr, ts)
            {
                this.size = size;
            }

            protected override string Message
            {
                get
                {
                    if (!IsPlaced)
                        return txts.get("IDS_RectSketch_Position_Prompt");
                    else if (!IsRotated)
                        return txts.get("IDS_RectSketch_Rotation_Prompt");
                    else
                        return txts.get("IDS_RectSketch_Size_Prompt");
                }
            }

            /// <summary>
            /// Click one fixes the position, click two fixes the direction by storing the cursor in
            /// _p1, and click three ends the jig.
            /// </summary>
            protected override void PointClicked()
            {
                if (!IsPlaced)
                {
                    IsPlaced = true;
                    return;
                }
                
                if(!IsRotated)
                { 
                    _p1 = _px;                
                    IsRotated = true;
                    return;
                }


                    IsComplete = true;
            }
            protected override void Sketch()
            {
                Polyline poly;

                // Corners in block coordinates: origin, along XDirection by X, then across by Y;
                // e.g. X=4 and Y=2 with unrotated axes give (0,0),(4,0),(4,2),(0,2). Colour 0 and
                // ByBlock line weight let the outline take these from the reference.
                ZWDrawer.AddPolyline(
                            new List<Point2d>() {
                            Point2d.Origin,
                            Point2d.Origin+XDirection*size.X,
                            Point2d.Origin+XDirection*size.X+YDirection*size.Y,
                            Point2d.Origin+YDirection*size.Y
                },
                            tr, out poly,def); poly.ColorIndex = 0;
                poly.Closed = true;
                poly.LineWeight = LineWeight.ByBlock;
            }

            /// <summary>
            /// Unit vector of the first side: the X axis before placement, towards the cursor while
            /// the width is being set, and towards _p1 after that.
            /// </summary>
            Vector2d XDirection
            {
                get
                {
                    if(!IsPlaced)
                    { return Vector2d.XAxis; }

                    BlockReference reference = Entity as BlockReference;

                    if (!IsRotated)
                    { 
                        Vector3d v = (_px - reference.Position);
                        return new Vector2d(v.X, v.Y)/v.Length;
                    }
                    else
                    {
                        Vector3d v = (_p1 - reference.Position);
                        return new Vector2d(v.X, v.Y) / v.Length;
                    }
                }
            }

            /// <summary>
            /// After the second click this picks the perpendicular or its opposite, whichever end
            /// lies nearer the cursor when measured from the reference position, so the rectangle
            /// grows towards the side the cursor is on.
            /// </summary>
            Vector2d YDirection
            {
                get
                {
                    if (!IsPlaced)
                    { return Vector2d.YAxis; }

                    if(!IsRotated)
                    { return XDirection.GetPerpendicularVector();}

                    BlockReference reference = Entity as BlockReference;

                    Vector2d normal = XDirection.GetPerpendicularVector();

                    Vector3d v = new Vector3d(normal.X, normal.Y, 0);
                    Point3d p = (reference.Position);
                    // E.g. with the position at the origin and the cursor nearer to p-v, the
                    // opposite of normal is returned and the outline flips to that side.
                    if ((_px).DistanceTo(p + v) < (_px).DistanceTo(p - v))
                    {
                        return normal / normal.Length;
                    }
                    else
                    { return (normal*(-1)) / normal.Length; }
                }
            }
            
            protected override bool Update()
            {
                BlockReference reference = Entity as BlockReference;

                if (!IsPlaced)
                {
                    reference.Position = _px;
                    return true;
                }

                if (!IsRotated)
                {
                    // Before the second click the cursor distance sets the width; after it, the
                    // distance sets the depth, and X keeps its value from the last update before
                    // that click.
                    size.X = reference.Position.DistanceTo(_px);
                }
                else
                { 
                    size.Y = reference.Position.DistanceTo(_px);
                }
                // The old outline is erased before the new one is drawn, so the definition holds
                // one outline at a time.
                clearTmp();
                Sketch();
                          
                return true;
            }
        }
    }
}
