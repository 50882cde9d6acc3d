/*
 * Places a text label along a polyline on a map viewer: it measures the text, looks for a nearly
 * straight run of the screen-projected polyline at least as long as the text, moves that run
 * beside the line, asks the viewer's label registry for room, and draws the text rotated to the
 * run's angle. DrawLabel drives everything; its first call, PrepareDrawBufLabel, sets PointCount,
 * and every geometry helper then reads the first PointCount points of Viewer.DrawBuf. The canvas
 * is the viewer's, so DrawLabel sets font, brush and pen itself before drawing. A nested factory
 * builds instances from the same four constructor arguments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Math = System.Math;

namespace ArcLabeling
{
    /// <summary>
    /// Holds one label request: the polyline it follows, its text and the sizes derived from the
    /// style parameters; the working point count is refreshed by each DrawLabel call.
    /// </summary>
    internal class ArcLabel
    {
        /// <summary>
        /// The polyline the label follows; Shape, Layer and Viewer all derive from it.
        /// </summary>
        internal TGIS_ShapeArc ArcShape;
        internal TGIS_Viewer MapViewer;
        internal TGIS_LayerVector TargetLayer;
        internal int LabelIndex;
        /// <summary>
        /// Number of valid points in Viewer.DrawBuf, written by PrepareDrawBufLabel in DrawLabel;
        /// the helpers loop up to PointCount - 1.
        /// </summary>
        internal int PointCount;
        internal String LabelText;
        /// <summary>
        /// Half the pixel width of the line plus both outlines, so a label offset by it clears the
        /// drawn stroke.
        /// </summary>
        internal int LineOffset;
        internal int TextHeight;
        /// <summary>
        /// Style section taken from the constructor's first shape; DrawLabel reads its label font,
        /// colors and outline settings.
        /// </summary>
        internal TGIS_ParamsSectionVector ParamsSection;

        /// <summary>
        /// Rounded Euclidean distance between two screen points, e.g. (0,0) to (3,4) gives 5;
        /// identical points short-circuit to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int PointDistance([In] TPoint a, [In] TPoint b)
        {
            int result;
            int c;
            double d;

            if ((a.X == b.X) && (a.Y == b.Y))
            {
                result = 0;
            }
            else
            {
                c = (a.X - b.X);
                d = (((c * c) + ((a.Y - b.Y) * (a.Y - b.Y))));
                result = (int)(long)Math.Round((Borland.Delphi.Units.System.Sqrt(d)));
            }
            return result;
        }

        // compute a point on a line segment about 'a' along axis to point 'b'.
        // lenght is require length.
        //
        // returns a point on a segment
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal TPoint MovePoint([In] TPoint a, [In] TPoint b, [In] int c)
        {
            double e, f, h;
            TPoint result;
            result = default(TPoint);
            TPoint i;

            // When both points coincide there is no direction, so a is returned unchanged.
            if ((a.X == b.X) && (a.Y == b.Y))
            {
                result = a;
            }
            else
            {
                // e is the segment length; f and h are the absolute cosine and sine of its
                // direction, so (f*c, h*c) is a step of length c; the signs are then chosen from
                // where b lies. Example: a=(0,0), b=(3,4), c=10 gives e=5, step (6,8), result
                // (6,8). A c longer than e lands beyond b.
                e =
                    (Borland.Delphi.Units.System
                        .Sqrt(
                        (((a.X - b.X) * (a.X - b.X)) +
                            ((a.Y - b.Y) * (a.Y - b.Y)))
                        ));
                f =
                    (Math.Abs(a.X - b.X) / e);
                h =
                    (Math.Abs(a.Y - b.Y) / e);
                i.X
                    = (int)(long)Math.Round(
                        (f * c)
                    );
                i.Y
                    = (int)(long)Math.Round(
                        (h * c)
                    );

                if (b.X < a.X)
                    result.X = a.X - i.X;
                else
                    result.X = a.X + i.X;

                if (b.Y < a.Y)
                    result.Y = a.Y - i.Y;
                else
                    result.Y = a.Y + i.Y;

            }

            return result;
        }

        //  calculate distance from C to AB segment
        //
        //  returns the length
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int SegmentDistance([In] TPoint a, [In] TPoint b, [In] TPoint c)
        {
            double e, f;
            int result;
            double g, h;

            // A degenerate segment has no direction, so the plain point distance is used instead.
            if ((a.X == b.X) && (a.Y == b.Y))
            {
                result = (int)(long)
                    Math.Round((double)PointDistance(a, c));
            }
            else
            {
                // e is the squared length of AB and g its length.
                e
                    = (double)
                    (
                        ((b.X - a.X) * (b.X - a.X)) +
                            ((b.Y - a.Y) * (b.Y - a.Y))
                    );
                g = Borland.Delphi.Units.System.Sqrt(e);
                // f is the projection parameter of C onto AB: 0 at A and 1 at B.
                f = (((a.Y - c.Y) * (a.Y - b.Y)) -
                    ((a.X - c.X) * (b.X - a.X))) / e;
                // h is the signed cross product over e, so h*g is the signed perpendicular
                // distance. Example: A=(0,0), B=(10,0), C=(5,3) gives f=0.5, h=-0.3, h*g=-3 and a
                // result of 3.
                h = (((a.Y - c.Y) * (b.X - a.X)) -
                    ((a.X - c.X) * (b.Y - a.Y))) / e;

                if ((f >= 0f) && (f <= 1f))
                {
                    result = (int)
                        (-(long)Math.Round(h * g));
                }
                else
                {
                    // When C projects outside the segment a large sentinel is returned, which
                    // makes any caller's deviation test fail.
                    result
                        = 16777215;
                }
            }

            return result;
        }

        /// <summary>
        /// Sums the lengths of all DrawBuf segments; with fewer than two points the loop is skipped
        /// and 0 is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int PolylineLength()
        {
            int result;
            int a, b;

            result = 0;

            a = 0;
            b = PointCount - 2;
            if (b >= a)
            {
                do
                {
                    result +=
                        PointDistance(
                            Viewer.DrawBuf[a],
                            Viewer.DrawBuf[a + 1]);
                    ++a;
                }
                while (a <= b);
            }

            return result;
        }

        /// <summary>
        /// Returns the index of the segment whose span along the polyline contains distance a, or
        /// -1 when a is at or beyond the total length. Example: segment lengths 10, 20, 30 and a=25
        /// give index 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int FindSegmentAtDistance([In] int a)
        {
            int result;
            int b, f, e;
            TPoint g, h;
            int c;

            result = -1;

            f = 0;

            e = 0;
            b = PointCount - 2;
            if (b >= e)
            {
                do
                {
                    g = Viewer.DrawBuf[e];
                    h = Viewer.DrawBuf[e + 1];
                    c = PointDistance(g, h);
                    // Strictly greater, so a distance that falls exactly on a vertex selects the
                    // segment that starts there.
                    if ((f + c) > a)
                    {
                        result = e;
                        break;
                    }
                    f += c;
                    ++e;
                }
                while (e <= b);
            }

            return result;
        }

        // splits a segment at a given distance.
        //
        // segment consists minimum of 4 points.
        //
        // returns a distance of max distance of removed vertex
        // from a straight if split succeded or -1 if failure
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int SpanDeviation(
            [In] int a,
            [In] int b,
            [In] int c,
            ref TPoint e,
            ref TPoint f)
        {
            int result;
            TPoint g = default(TPoint);
            int h;
            int index, i;
            int o;
            int p, j, w;
            TPoint r, t;
            int aux;

            result = -1;

            aux = 0;
            w = -1;

            // r is the fixed chord start at vertex a; t trails one vertex behind the scan to
            // measure path length.
            r = Viewer.DrawBuf[a];
            t = r;

            index = a + 1;
            o = PointCount - 1;
            if (o >= index)
            {
                do
                {
                    g = Viewer.DrawBuf[index];

                    // Success needs a vertex whose straight-line distance from r is at least b,
                    // the label width.
                    i = PointDistance(r, g);
                    if (i >= b)
                    {
                        w = index;
                        result = 0;
                        break;
                    }

                    // aux is the path length walked so far; once it exceeds the budget c the scan
                    // stops and the result stays -1.
                    aux += PointDistance(t, g);
                    if (aux > c)
                    {
                        break;
                    }

                    t = g;
                    ++index;
                }
                while (index <= o);
            }

            // Here g is the vertex found at index w, so r–g is the chord the label will sit on.
            if (result >= 0)
            {
                result = 0;

                p = a;
                j = w;
                index = p;
                if (j >= index)
                {
                    do
                    {
                        t = Viewer.DrawBuf[index];
                        // Measures each vertex from a to w against the chord; the endpoints give
                        // 0, and a vertex projecting outside the chord gives the sentinel from
                        // SegmentDistance.
                        h = Math.Abs(SegmentDistance(r, g, t));
                        if (h > result)
                            result = h;
                        ++index;
                    }
                    while (index <= j);
                }
                else
                {
                    result = 0;
                }

                // The chord endpoints are returned only on success; on failure e and f are left
                // untouched.
                e = r;
                f = g;
            }

            return result;
        }

        // shift both points perpendicular to their segment by a given distance
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OffsetPoints(ref TPoint a, ref TPoint b, [In] int c)
        {
            double d, e;
            double f;
            double rad;

            // Atan2 gets dx as its first argument, so Cos(d) is dy/len and Sin(d) is dx/len; the
            // shift is (-c*dy/len, c*dx/len) with (dx, dy) = a - b. Example: a=(10,0), b=(0,0),
            // c=5 moves both points to y=5. Reversing a and b reverses the side.
            e = a.X - b.X;
            f = a.Y - b.Y;
            rad = Math.Atan2(e, f);
            d = rad;
            TPoint ofs;
            ofs.X = (int)(long)Math.Round(
                    (Borland.Delphi.Units.System.Cos(d) *
                        c)
            );
            ofs.Y = (int)(long)Math.Round(
                    (-Borland.Delphi.Units.System.Sin(d) *
                        c)
            );

            a.Y = a.Y - ofs.Y;
            b.Y = b.Y - ofs.Y;

            a.X = a.X - ofs.X;
            b.X = b.X - ofs.X;
        }

        /// <summary>
        /// Takes style and measurements from shape, and the polyline to follow from pline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArcLabel(
            [In] TGIS_ShapeArc shape,
            [In] TGIS_ShapeArc pline,
            [In] int index,
            [In] String txt)
        {
            // Shape returns ArcShape, so the layer and viewer come from pline, set just before.
            ArcShape = pline;
            TargetLayer = Shape.Layer;
            MapViewer = TargetLayer.Viewer;
            LabelIndex = index;
            LabelText = txt;
            ParamsSection = shape.Params;
            TGIS_ParamsLine parl = ParamsSection.Line;
            // Example: width 2 and outline width 1, in twips, give TwipsToPixels(4) / 2.
            LineOffset =
                shape.Viewer.TwipsToPixels(
                    parl.Width + (2 * parl.OutlineWidth)) / 2;
            TextHeight =
                shape.Viewer.Canvas.TextHeight(LabelText);
        }

        /// <summary>
        /// Draw a shape label on given canvas following a lined line.
        /// </summary>
        /// <returns>
        /// True if label was drawn
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DrawLabel()
        {
            // sv.start and sv.ctr hold the chord the label sits on as it is offset, swapped and
            // trimmed.
            ArcLabelState sv = default(ArcLabelState);

            double rad;
            int iBoxWd;
            TGIS_GDI canvas;
            TGIS_ParamsLabel labpars;
            int boxwd, boxhigh, lBuffMax,
                splitidx, factor, splitres;
            TPoint p1, p2, aux;
            TRect r, rr;
            int oshift;
            TGIS_Point t1, t2, t3, t4;
            TPoint tpnt, tpnt2;
            Color fcolor, bcolor;

            // Empty shapes and empty text draw nothing and return false.
            var result = false;
            if (Shape.IsEmpty)
                return result;
            if (GisDefs.IsStringEmpty(LabelText))
                return result;

            // Must come first: it sets PointCount, which every geometry helper below relies on.
            Shape.PrepareDrawBufLabel(
                LabelIndex, ref PointCount);

            canvas = Viewer.Canvas;
            labpars = ParamsSection.Labels;
            canvas.Font.Assign(labpars.Font);
            canvas.Font.GdiCharset =
                Layer.GdiCharset;
            canvas.Font.Color = labpars.FontColor;

            fcolor = canvas.Font.Color;
            bcolor = labpars.Color;

            // canvas fonts are shared.
            // don't assume that any property was set earlier
            canvas.SetFillBrush(
                bcolor,
                labpars.Bitmap,
                labpars.Pattern);

            canvas.SetOutlinePen(
                labpars.OutlineColor,
                labpars.OutlineStyle,
                labpars.OutlineBitmap,
                labpars.OutlinePattern,
                Viewer.TwipsToPixels(labpars.OutlineWidth)
                );

            // The text is measured inside a 1000 x 1000 pixel box; a non-positive extent means
            // nothing can be drawn.
            r = GisDefs.MakeRectEx(0, 0, 1000, 1000);
            tpnt2 = Types.Point(r.Right, r.Bottom);
            tpnt = Viewer.LabelsReg
                .TextExtent(Viewer.Canvas,
                    LabelText,
                    tpnt2,
                    TGIS_LabelAlignment.gisLabelAlignmentSingle);

            if ((tpnt.X - r.Left) <= 0 || (tpnt.Y - r.Top) <= 0)
                return result;

            // boxwd and boxhigh are the label's width and height in pixels.
            r = GisDefs.MakeRectEx(0, 0, tpnt.X, tpnt.Y);

            boxwd = r.Right;
            boxhigh = r.Bottom;

            sv.start.X = 0;
            sv.start.Y = 0;
            sv.ctr.X = 0;
            sv.ctr.Y = 0;

            lBuffMax = PolylineLength();

            // Integer math gives about a quarter of the slack between line length and label width.
            // Example: length 500 and width 100 give factor 100 and a path budget of 400. A label
            // longer than the line gives factor 0.
            factor = 2 * ((lBuffMax - boxwd) / 2) / 4;
            if (factor < 0)
                factor = 0;
            iBoxWd =
                lBuffMax
                - factor;
            if (iBoxWd > lBuffMax)
                iBoxWd = lBuffMax;

            // The search starts at the segment lying factor pixels along the line; -1 there, as on
            // a zero-length line, ends with false.
            splitidx = FindSegmentAtDistance(factor);

            if (splitidx < 0)
                return result;

            // Each pass tries a chord starting one vertex later; it stops when SpanDeviation
            // fails, which happens once the start gets too near the end, or when a label is
            // placed.
            while (true)
            {
                splitres = SpanDeviation(splitidx,
                    boxwd,
                    iBoxWd,
                    ref sv.start,
                    ref sv.ctr
                    );

                if (splitres < 0) // no more splits
                    break;

                splitidx += 1;
                // Only chords whose vertices stay within half the text height are used; others,
                // including sentinel results, fall through to the next vertex.
                if (splitres <= (boxhigh / 2))
                {
                    // Middle-center moves the chord by -boxhigh/2; other positions push it by the
                    // deviation plus LineOffset so the text clears the line.
                    if (GisDefs.GisLabelPosition(
                        ArcShape.Params.Labels.Position,
                        TGIS_LabelPositions.gisLabelPositionMiddleCenter))
                    {
                        OffsetPoints(ref sv.start,
                            ref sv.ctr,
                            -boxhigh / 2
                            );
                    }
                    else
                    {
                        OffsetPoints(ref sv.start,
                            ref sv.ctr,
                            splitres + LineOffset
                            );
                    }

                    // Atan2(dx, dy) makes Sin(rad) = dx/len, so the test is true when start.X >=
                    // ctr.X; swapping then makes the text run left to right.
                    var a
                        = sv.start.X -
                            sv.ctr.X;
                    var b
                        = sv.start.Y -
                            sv.ctr.Y;
                    var c
                        = Math.Atan2(a, b);
                    rad = c;

                    bool asc;
                    if (Borland.Delphi.Units.System.Sin(rad) >= 0)
                    {
                        asc = true;

                        aux = sv.start;
                        sv.start = sv.ctr;
                        sv.ctr = aux;
                    }
                    else
                    {
                        asc = false;
                    }

                    // The chord is at least boxwd long, so half the surplus is trimmed from each
                    // end. Example: chord 130 and width 100 give shift 15, then ctr is placed 100
                    // further, leaving 15 at each end.
                    int shift =
                        (PointDistance(sv.start, sv.ctr) -
                            boxwd) / 2;
                    sv.start = MovePoint(
                        sv.start,
                        sv.ctr,
                        shift);

                    sv.ctr =
                        MovePoint(
                            sv.start,
                            sv.ctr,
                            boxwd
                            );

                    // The swap reversed point order, which flips OffsetPoints' direction, so the
                    // sign flips with it; in both cases p1–p2 ends up boxhigh further to the same
                    // side as the offset above, forming the box's far edge.
                    p1 = sv.start; p2 = sv.ctr;
                    if (asc)
                        OffsetPoints(ref p1, ref p2, -boxhigh);
                    else
                        OffsetPoints(ref p1, ref p2, boxhigh);

                    // The four box corners go to map units for the label registry.
                    t1 = Viewer.ScreenToMap(
                            GisDefs.ConvertPoint(sv.start));
                    t2 = Viewer.ScreenToMap(
                            GisDefs.ConvertPoint(sv.ctr));
                    t3 = Viewer.ScreenToMap(
                            GisDefs.ConvertPoint(p1));
                    t4 = Viewer.ScreenToMap(
                            GisDefs.ConvertPoint(p2));

                    // With the allocator off the label is placed without asking LabelsReg;
                    // otherwise a refused box sends the loop to the next start vertex.
                    if (!Layer.Params.Labels.Allocator ||
                        Viewer.LabelsReg.AllocateEx(t1, t2, t3, t4))
                    {
                        // The top-left corner is sv.start after a swap, otherwise the shifted p1.
                        TPoint p1l;
                        if (asc)
                        {
                            p1l.X = sv.start.X; p1l.Y = sv.start.Y;
                        }
                        else
                        {
                            p1l.X = p1.X; p1l.Y = p1.Y;
                        }

                        r =
                            GisDefs.MakeRectEx(
                                p1l.X,
                                p1l.Y,
                                p1l.X + boxwd,
                                p1l.Y + boxhigh
                                );

                        // A left-to-right horizontal chord gives 0, and no rotation is set up.
                        rad = SplitAngle(ref sv);

                        if (rad != 0)
                        {
                            // When rotated, the text is re-measured and r is resized to that
                            // extent from the same top-left corner.
                            canvas.SetTransformation(
                                rad,
                                r.Left,
                                r.Top
                                );

                            tpnt = Viewer.LabelsReg
                                .TextExtent(Viewer.Canvas,
                                    LabelText,
                                    tpnt2,
                                    TGIS_LabelAlignment.gisLabelAlignmentSingle);
                            r = GisDefs.MakeRectEx(
                                r.Left,
                                r.Top,
                                r.Left + tpnt.X,
                                r.Top + tpnt.Y);
                        }

                        // Under rotation rr is given relative to the rotation origin; otherwise it
                        // stays in screen coordinates.
                        if (rad != 0)
                            rr = Types.Rect(
                                0,
                                0,
                                r.Right - r.Left,
                                r.Bottom - r.Top
                                );
                        else
                            rr = r;

                        // The background box is drawn only when the pattern's value is zero,
                        // padded 3 pixels across and 1 down plus half the outline width.
                        if (((Byte)labpars.Pattern) == 0)
                        {
                            oshift =
                                Viewer.TwipsToPixels(
                                    labpars.OutlineWidth) / 2;
                            canvas.Polygon(
                                new TPoint[]
                                {
                                    Types.Point(
                                        rr.Left - 3 - oshift,
                                        rr.Top - 1 - oshift),
                                    Types.Point(
                                        rr.Right + 3 + oshift,
                                        rr.Top - 1 - oshift),
                                    Types.Point(
                                        rr.Right + 3 + oshift,
                                        rr.Bottom + 1 + oshift),
                                    Types.Point(
                                        rr.Left - 3 - oshift,
                                        rr.Bottom + 1 + oshift)
                                }
                                );
                        }

                        // The transformation is dropped before text drawing; DrawText gets the
                        // angle and origin itself.
                        if (rad != 0)
                            canvas.ResetTransformation();

                        canvas.Brush.Style = TGIS_BrushStyle.gisBsClear;

                        canvas.Pen.Color = bcolor;

                        // With a clear pattern, no bitmap and background and font colors that
                        // differ, the text is drawn transparent; otherwise it is drawn opaque.
                        if ((labpars.Pattern
                            == TGIS_BrushStyle.gisBsClear) &&
                            (labpars.Bitmap == null) &&
                            (Borland.Vcl.Units.Graphics.ColorToRGB(GisDefs.GisSafeColor(bcolor))
                            != Borland.Vcl.Units.Graphics.ColorToRGB(GisDefs.GisSafeColor(fcolor))))
                        {
                            canvas.Pen.Color = bcolor;
                            canvas.DrawText(
                                LabelText,
                                ref rr,
                                4,
                                rad,
                                Types.Point(
                                    r.Left,
                                    r.Top)
                                ,
                                true // transparent
                                ,
                                true // AA
                                );
                        }
                        else
                        {
                            canvas.DrawText(
                                LabelText,
                                ref rr,
                                4,
                                rad,
                                Types.Point(
                                    r.Left,
                                    r.Top)
                                ,
                                false // transparent
                                ,
                                true // AA
                                );
                        }

                        // The first placed label ends the search.
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        [Browsable(false)]
        public TGIS_ShapeArc Shape
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                var result = ArcShape;
                return result;
            }
        }

        [Browsable(false)]
        public TGIS_Viewer Viewer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                var result = MapViewer;
                return result;
            }
        }

        [Browsable(false)]
        public TGIS_LayerVector Layer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                var result = TargetLayer;
                return result;
            }
        }

        /// <summary>
        /// Hands this object to TObjectHelper.Free.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Release()
        {
            TObjectHelper.Free(this);
        }

        /// <summary>
        /// These members forward to TObjectHelper and return its result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: TAliasType(typeof(fz))]
        public fz GetClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [TMethodAttribute(4u)]
        public static String GetClassName(ArcLabelFactory a)
        {
            return TObjectHelper.ClassName(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [TMethodAttribute(4u)]
        public static bool IsClassNamed(ArcLabelFactory a, [In] String b)
        {
            return TObjectHelper.ClassNameIs(a, b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(fz))]
        public static fz GetClassParent(ArcLabelFactory a)
        {
            return TObjectHelper.ClassParent(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [TMethodAttribute(4u)]
        public static Type GetClassInfo(ArcLabelFactory a)
        {
            return TObjectHelper.ClassInfo(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [TMethodAttribute(4u)]
        public static bool InheritsFromClass(ArcLabelFactory a, fz b)
        {
            return TObjectHelper.InheritsFrom(a, b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [TMethodAttribute(4u)]
        public static MemberInfo GetMethodAddress(ArcLabelFactory a, [In] String b)
        {
            return TObjectHelper.MethodAddress(a, b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [TMethodAttribute(4u)]
        public static String GetMethodName(ArcLabelFactory a, MemberInfo b)
        {
            return TObjectHelper.MethodName(a, b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetFieldAddress([In] String a)
        {
            return TObjectHelper.FieldAddress(this, a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DispatchMessage(ref object a)
        {
            TObjectHelper.Dispatch(this, ref a);
        }

        /// <summary>
        /// Forces GisArcLabel's class constructor to run before any ArcLabel is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ArcLabel()
        {
            RuntimeHelpers.RunClassConstructor(typeof(GisArcLabel).TypeHandle);
        }

        /// <summary>
        /// Returns the chord's angle in screen coordinates: -Atan2(start.Y - ctr.Y, ctr.X -
        /// start.X). Example: start (0,0), ctr (10,10) give pi/4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double SplitAngle([In] ref ArcLabelState state)
        {
            double result;

            double a = state.start.Y - state.ctr.Y;
            double b = state.ctr.X - state.start.X;
            double c = Math.Atan2(a, b);
            result = -c;

            return result;
        }

        /// <summary>
        /// Creates ArcLabel objects through the virtual CreateInstance, with one shared Instance.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ArcLabelFactory : fz
        {
            public static ArcLabelFactory Instance;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ArcLabelFactory()
            {
                FInstanceTypeHandle = typeof(ArcLabel).TypeHandle;
            }

            /// <summary>
            /// Creates Instance first, then runs ArcLabel's class constructor.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            static ArcLabelFactory()
            {
                ArcLabel.ArcLabelFactory.Instance = new ArcLabel.ArcLabelFactory();
                RuntimeHelpers.RunClassConstructor(typeof(ArcLabel).TypeHandle);
            }

            /// <summary>
            /// Passes the four arguments straight to the ArcLabel constructor and returns the new
            /// object as object.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance(
                [In] TGIS_ShapeArc shape,
                [In] TGIS_ShapeArc pline,
                [In] int index,
                [In] String txt)
            {
                object result;

                result = new ArcLabel(
                    shape,
                    pline,
                    index,
                    txt
                    );
                return result;
            }
        }
    }
}
