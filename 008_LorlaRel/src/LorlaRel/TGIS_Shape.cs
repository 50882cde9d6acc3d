/*
 * Private static helpers for shapes: label placement and drawing, a size test for labels, name and
 * alias matching, an extent relation test, 2D and 3D vector arithmetic, line simplification and
 * cubic curve evaluation. For labels, GetLabelPosition chooses an anchor position, and PaintLabel
 * uses it to offset the label rectangle, lets the layer event adjust it, converts its four corners
 * to map units, reserves space, and draws. For simplification, SimplifyPart and SimplifyPart3D
 * filter a part's points into a shared SimplifyBuffer and mark its endpoints. The recursive
 * SimplifyLine routines then mark further points in the buffer's Markers array, and the marked
 * points are appended to buffer.Output. PaintLabel changes the placement passed by ref, including
 * Area, OffsetX, OffsetY and Angle.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Diagnostics.CodeAnalysis;
using Microsoft.SqlServer.Types;

using TGIS = LorlaRel.NDK;

namespace LorlaRel
{
    namespace NDK
    {
        public abstract partial class TGIS_Shape
            : TGIS.TGIS_ShapeAbstract
        {
            #region private


            /// <summary>
            /// Returns the angle of the vector (dx, dy), built from the reference angle
            /// ArcTan(|dy/dx|) and the signs of dx and dy. When dx is zero the result is +PI/2 for
            /// any dy &gt;= 0, including dy = 0, and -PI/2 otherwise. Example: dx = -1, dy = 1
            /// takes the dx &lt; 0, dy &gt; 0 branch and gives PI - ArcTan(1), which is then passed
            /// through NormalizeAngle.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double ArcTangent2(double dy, double dx)
            {
                double result;

                // Handling a vertical vector first keeps dy/dx below from dividing by zero.
                if (dx == 0.0)
                {
                    if (dy >= 0.0)
                        result = System.Math.PI / 2;
                    else
                        result = -System.Math.PI / 2;
                }
                else
                {
                    // Because of the absolute value, angle is the reference angle. The branches
                    // below place it in the correct quadrant from the signs of dx and dy.
                    double angle = Borland.Delphi.Units.System.ArcTan(System.Math.Abs(dy / dx));
                    if (dx > 0.0)
                    {
                        // dy = 0 with dx > 0 takes the else branch, so it returns
                        // NormalizeAngle(-0) rather than angle itself.
                        if (dy > 0.0)
                            result = angle;
                        else
                            result = NormalizeAngle(-angle);
                    }
                    else
                        if (dy > 0.0)
                            result = NormalizeAngle(System.Math.PI - angle);
                        else
                            result = NormalizeAngle(-System.Math.PI + angle);

                }

                return result;
            }

            /// <summary>
            /// Returns the anchor position for a label. When PositionEx.Field names a field, that
            /// field's value is parsed as a position with UpRight as the fallback. Any exception
            /// from reading or parsing the field also gives UpRight. When no field is named, the
            /// static Params.Position is used.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static TGIS.TGIS_LabelPositions GetLabelPosition(TGIS_Shape shape, ref App.Labels2.LabelPlacement placement)
            {
                TGIS.TGIS_LabelPositions result;
                if (!TGIS.Units.GisDefs.IsStringEmpty(placement.Params.PositionEx.Field))
                {
                    try
                    {
                        result = TGIS.Units.GisParams.ParamPosition(TGIS.Units.GisDefs.VarToString(shape.GetFieldEx(placement.Params.PositionEx.Field)), TGIS.TGIS_LabelPositions.gisLabelPositionUpRight);
                    }
                    catch (Exception)
                    {
                        result = TGIS.TGIS_LabelPositions.gisLabelPositionUpRight;
                    }
                }
                else
                {
                    result = placement.Params.Position;
                }
                return result;
            }

            /// <summary>
            /// Positions, reserves and draws one label, and returns false only when the label
            /// allocator rejects the label's map-space corners. The label rectangle is offset from
            /// an anchor according to the position. The layer's label-position event may then
            /// change the offset and the area. The four corners, rotated when Angle is nonzero, are
            /// converted to map units for LabelsReg.AllocateEx, and the text is drawn with
            /// LabelsReg.TextOut. Angle is reset to 0 on exit, even when an exception is thrown.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool PaintLabel(TGIS_Shape shape, ref App.Labels2.LabelPlacement placement, TGIS.TGIS_LabelPositions position)
            {
                bool result;
                double dx, dy;
                int centerX, centerY, shiftX, shiftY;
                // Without rotation the rectangle is laid out directly around the anchor (Priority,
                // Flags). With rotation it is laid out around (0, 0) and rotated there, and the
                // rotated corners are later shifted by (Priority, Flags).
                if (placement.Angle == 0)
                {
                    centerX = placement.Priority;
                    centerY = placement.Flags;
                }
                else
                {
                    centerX = 0;
                    centerY = 0;
                }
                // Each case places the label rectangle relative to the center, with Padding as the
                // gap. Example, assuming an Area of (0,0,40,10), Padding 2 and center (100,50),
                // for UpLeft: shiftX = 100-40-2 = 58 and shiftY = 50-10-2 = 38. The rectangle
                // (58,38)-(98,48) then ends 2 pixels left of and above the center. An unlisted
                // position leaves the offset at zero.
                switch (position)
                {
                    case TGIS.TGIS_LabelPositions.gisLabelPositionUpLeft:
                        shiftX = centerX - placement.Area.Right - placement.Padding;
                        shiftY = centerY - placement.Area.Bottom - placement.Padding;
                        break;
                    case TGIS.TGIS_LabelPositions.gisLabelPositionUpCenter:
                        shiftX = centerX - placement.Area.Right / 2;
                        shiftY = centerY - placement.Area.Bottom - placement.Padding;
                        break;
                    case TGIS.TGIS_LabelPositions.gisLabelPositionUpRight:
                        shiftX = centerX + placement.Padding;
                        shiftY = centerY - placement.Area.Bottom - placement.Padding;
                        break;
                    case TGIS.TGIS_LabelPositions.gisLabelPositionMiddleLeft:
                        shiftX = centerX - placement.Area.Right - placement.Padding;
                        shiftY = centerY - placement.Area.Bottom / 2;
                        break;
                    case TGIS.TGIS_LabelPositions.gisLabelPositionMiddleCenter:
                        shiftX = centerX - placement.Area.Right / 2;
                        shiftY = centerY - placement.Area.Bottom / 2;
                        break;
                    case TGIS.TGIS_LabelPositions.gisLabelPositionMiddleRight:
                        shiftX = centerX + placement.Padding;
                        shiftY = centerY - placement.Area.Bottom / 2;
                        break;
                    case TGIS.TGIS_LabelPositions.gisLabelPositionDownLeft:
                        shiftX = centerX - placement.Area.Right - placement.Padding;
                        shiftY = centerY + placement.Padding;
                        break;
                    case TGIS.TGIS_LabelPositions.gisLabelPositionDownCenter:
                        shiftX = centerX - placement.Area.Right / 2;
                        shiftY = centerY + placement.Padding;
                        break;
                    case TGIS.TGIS_LabelPositions.gisLabelPositionDownRight:
                        shiftX = centerX + placement.Padding;
                        shiftY = centerY + placement.Padding;
                        break;
                    default:
                        shiftX = 0;
                        shiftY = 0;
                        break;
                }
                double mapLeft, mapBottom, mapRight, mapTop;
                int rectLeft, rectTop, rectRight, rectBottom, outline;
                TGIS.TGIS_Point cornerA, cornerB, cornerC, cornerD;
                // The event receives the computed offset as a Point and the area as a Rectangle
                // built from width and height, so a handler can move or resize the label.
                TGIS.TGIS_ShapePosEventArgs args = new TGIS.TGIS_ShapePosEventArgs(shape, position, new System.Drawing.Point(shiftX, shiftY), new System.Drawing.Rectangle(placement.Area.Left, placement.Area.Top, placement.Area.Right - placement.Area.Left, placement.Area.Bottom - placement.Area.Top));
                try
                {
                    shape.Layer.FireEventLabelPos(placement.Viewer, args);
                }
                finally
                {
                    // This runs in finally, so the event's Point and Rect are read back and the
                    // args freed even when a handler throws. Area is replaced by the possibly
                    // edited rectangle.
                    System.Drawing.Point eventPoint = args.Point;
                    shiftX = eventPoint.X;
                    shiftY = eventPoint.Y;
                    placement.Area = TGIS.Units.GisDefs.ConvertRect(args.Rect);
                    object argsObject = (args as Object);
                    TGIS.Units.GisDefs.FreeObject(ref argsObject);
                    args = (argsObject as TGIS.TGIS_ShapePosEventArgs);
                }
                rectLeft = placement.Area.Left + shiftX;
                rectTop = placement.Area.Top + shiftY;
                rectRight = placement.Area.Right + shiftX;
                rectBottom = placement.Area.Bottom + shiftY;
                // The rotation stores Sin(Angle) in OffsetX and Cos(Angle) in OffsetY, overwriting
                // those fields. Each corner is rotated about (centerX, centerY) by x' = dx*cos -
                // dy*sin and y' = dx*sin + dy*cos.
                if (placement.Angle != 0)
                {
                    placement.OffsetX = Borland.Delphi.Units.System.Sin(placement.Angle);
                    placement.OffsetY = Borland.Delphi.Units.System.Cos(placement.Angle);
                    dx = rectLeft - centerX;
                    dy = rectTop - centerY;
                    cornerA.X = centerX + (dx * placement.OffsetY - dy * placement.OffsetX);
                    cornerA.Y = centerY + (dx * placement.OffsetX + dy * placement.OffsetY);
                    dx = rectLeft - centerX;
                    dy = rectBottom - centerY;
                    cornerB.X = centerX + (dx * placement.OffsetY - dy * placement.OffsetX);
                    cornerB.Y = centerY + (dx * placement.OffsetX + dy * placement.OffsetY);
                    dx = rectRight - centerX;
                    dy = rectTop - centerY;
                    cornerC.X = centerX + (dx * placement.OffsetY - dy * placement.OffsetX);
                    cornerC.Y = centerY + (dx * placement.OffsetX + dy * placement.OffsetY);
                    dx = rectRight - centerX;
                    dy = rectBottom - centerY;
                    cornerD.X = centerX + (dx * placement.OffsetY - dy * placement.OffsetX);
                    cornerD.Y = centerY + (dx * placement.OffsetX + dy * placement.OffsetY);
                    // Each rotated corner is shifted by (Priority, Flags) to screen pixels and
                    // then mapped to map units by X = (px - Order)/Width - Height and Y = -(py -
                    // Level)/Width + OriginY. The negation makes map Y grow upward while pixel Y
                    // grows downward.
                    dx = cornerA.X + placement.Priority;
                    dy = cornerA.Y + placement.Flags;
                    cornerA.X = ((dx - placement.Order) / placement.Width) - placement.Height;
                    cornerA.Y = -((dy - placement.Level) / placement.Width) + placement.OriginY;
                    dx = cornerB.X + placement.Priority;
                    dy = cornerB.Y + placement.Flags;
                    cornerB.X = ((dx - placement.Order) / placement.Width) - placement.Height;
                    cornerB.Y = -((dy - placement.Level) / placement.Width) + placement.OriginY;
                    dx = cornerC.X + placement.Priority;
                    dy = cornerC.Y + placement.Flags;
                    cornerC.X = ((dx - placement.Order) / placement.Width) - placement.Height;
                    cornerC.Y = -((dy - placement.Level) / placement.Width) + placement.OriginY;
                    dx = cornerD.X + placement.Priority;
                    dy = cornerD.Y + placement.Flags;
                    cornerD.X = ((dx - placement.Order) / placement.Width) - placement.Height;
                    cornerD.Y = -((dy - placement.Level) / placement.Width) + placement.OriginY;
                }
                else
                {
                    // The unrotated case applies the same pixel-to-map formulas to the rectangle
                    // edges. Because of the Y negation, the pixel bottom maps to mapBottom and the
                    // pixel top to mapTop.
                    mapLeft = ((rectLeft - placement.Order) / placement.Width) - placement.Height;
                    mapRight = ((rectRight - placement.Order) / placement.Width) - placement.Height;
                    mapBottom = -((rectBottom - placement.Level) / placement.Width) + placement.OriginY;
                    mapTop = -((rectTop - placement.Level) / placement.Width) + placement.OriginY;
                    cornerA.X = mapLeft;
                    cornerA.Y = mapBottom;
                    cornerB.X = mapLeft;
                    cornerB.Y = mapTop;
                    cornerC.X = mapRight;
                    cornerC.Y = mapBottom;
                    cornerD.X = mapRight;
                    cornerD.Y = mapTop;
                }

                // Space is reserved only during a full paint with the allocator enabled. If
                // AllocateEx refuses the four corners, nothing is drawn and the label reports
                // failure. Otherwise the label is drawn and the method returns true.
                if (placement.Viewer.FullPaint && placement.Params.Allocator && !placement.Viewer.LabelsReg.AllocateEx(cornerA, cornerB, cornerC, cornerD))
                {
                    result = false;
                }
                else
                {

                    result = true;
                    // During a full paint, when the shape's labels do not allow duplicates, the
                    // text is recorded in LabelsReg so later labels can check it.
                    if (placement.Viewer.FullPaint && !(shape.Params.Labels.Duplicates))
                    {
                        placement.Viewer.LabelsReg.AddDuplicated(placement.Text);
                    }
                    // Half the outline width in pixels is added on every side. The rectangle is
                    // also widened by 3 pixels horizontally and 1 pixel vertically around the text
                    // rectangle.
                    outline = placement.Viewer.TwipsToPixels(placement.Params.OutlineWidth) / 2;
                    placement.Viewer.Canvas.Rectangle(rectLeft - 3 - outline, rectTop - 1 - outline, rectRight + 3 + outline, rectBottom + 1 + outline);
                    if (placement.Angle != 0)
                    {
                        placement.Viewer.Canvas.ResetTransformation();
                    }
                    try
                    {
                        // The first TextOut branch, with true as its flag argument and the pen set
                        // to the label color, is used only when the background pattern is clear,
                        // there is no bitmap, and the label color differs from the font color
                        // after both are converted to RGB. Every other case takes the second
                        // branch with false.
                        if (placement.Params.Pattern == TGIS.TGIS_BrushStyle.gisBsClear && placement.Params.Bitmap == null && Borland.Vcl.Units.Graphics.ColorToRGB(TGIS.Units.GisDefs.GisSafeColor(placement.Params.Color)) != Borland.Vcl.Units.Graphics.ColorToRGB(TGIS.Units.GisDefs.GisSafeColor(placement.Params.FontColor)))
                        {
                            placement.Viewer.Canvas.Pen.Color = placement.Params.Color;
                            placement.Viewer.LabelsReg.TextOut(placement.Viewer.Canvas, placement.Text, Borland.Vcl.Units.Types.Rect(rectLeft, rectTop, rectRight, rectBottom),
                                                          true, placement.Alignment, placement.Angle,
                                                          Borland.Vcl.Units.Types.Point(placement.Priority, placement.Flags));
                        }
                        else
                        {
                            placement.Viewer.LabelsReg.TextOut(placement.Viewer.Canvas, placement.Text, Borland.Vcl.Units.Types.Rect(rectLeft, rectTop, rectRight, rectBottom),
                                                          false, placement.Alignment, placement.Angle,
                                                          Borland.Vcl.Units.Types.Point(placement.Priority, placement.Flags));
                        }
                    }
                    finally
                    {
                        // placement is passed by ref, so this leaves Angle at 0 for the caller
                        // after each drawn label.
                        placement.Angle = 0;
                    }

                }
                return result;
            }

            /// <summary>
            /// Returns true only when a nonzero smart-size threshold applies and the shape's
            /// extent, measured on screen, is no larger than that threshold in pixels. The
            /// threshold comes from SmartSizeField when that field is named, otherwise from
            /// Params.SmartSize. Parse or read errors give 0, and 0 always yields false.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool IsSmartSizeVisible(TGIS_Shape shape, ref App.Labels2.LabelPlacement placement)
            {
                bool result;
                int smartSize;
                if (!TGIS.Units.GisDefs.IsStringEmpty(placement.Params.SmartSizeField))
                {
                    try
                    {
                        smartSize = Borland.Vcl.Units.SysUtils.StrToInt(TGIS.Units.GisDefs.VarToString(shape.GetField(placement.Params.SmartSizeField)));
                    }
                    catch (Exception)
                    {
                        smartSize = 0;
                    }
                }
                else
                {
                    smartSize = placement.Params.SmartSize;
                }
                result = false;
                if (smartSize != 0)
                {
                    // A multipoint whose projected extent is empty gives false. Point shapes also
                    // give false at the next test.
                    if (shape.ShapeType != TGIS.TGIS_ShapeType.gisShapeTypeMultiPoint || !Units.GisDefs.GisIsEmptyExtent(shape.ProjectedExtent))
                    {
                        if (shape.ShapeType != TGIS.TGIS_ShapeType.gisShapeTypePoint)
                        {
                            TGIS.TGIS_Extent extent = shape.Extent;
                            // Screen size is approximated as (width + height) of the extent times
                            // the viewer zoom and the layer's factor. Example: a 10 by 5 extent at
                            // zoom 2 with factor 1 gives 30 pixels, so the result is true when the
                            // threshold converts to 30 pixels or more.
                            if ((extent.XMax - extent.XMin + (extent.YMax - extent.YMin)) * placement.Viewer.Zoom * shape.Layer.findSmartSizeFactor <= placement.Viewer.TwipsToPixels(smartSize))
                            {
                                result = true;
                            }
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// True when the entry's Name compares equal to name under CompareText.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool MatchesName(ref Common2.NameEntry entry, string name)
            {
                bool result = Borland.Vcl.Units.SysUtils.CompareText(entry.Name, name) == 0;
                return result;
            }

            /// <summary>
            /// True when the entry's Alias compares equal to alias under CompareText.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool MatchesAlias(ref Aliases.AliasEntry entry, string alias)
            {
                bool result = Borland.Vcl.Units.SysUtils.CompareText(entry.Alias, alias) == 0;
                return result;
            }

            /// <summary>
            /// Tests the shape against the box's extent with TGIS_Topology.Relate, using the
            /// relation pattern string read from resource message 28004. The extent is passed as
            /// the first geometry and the shape as the second.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool RelatesToExtent(TGIS_Shape shape, ref Geometry2.ExtentBox box)
            {
                bool result;
                TGIS.TGIS_Topology topology;
                TGIS.TGIS_Shape polygon = new TGIS.TGIS_ShapePolygon();
                try
                {
                    // The rectangle is a single part with corners in the order (XMin,YMin),
                    // (XMin,YMax), (XMax,YMax), (XMax,YMin). No closing point repeats the first
                    // corner.
                    polygon.AddPart();
                    polygon.AddPoint(TGIS.Units.GisDefs.GisPoint(box.Extent.XMin, box.Extent.YMin));
                    polygon.AddPoint(TGIS.Units.GisDefs.GisPoint(box.Extent.XMin, box.Extent.YMax));
                    polygon.AddPoint(TGIS.Units.GisDefs.GisPoint(box.Extent.XMax, box.Extent.YMax));
                    polygon.AddPoint(TGIS.Units.GisDefs.GisPoint(box.Extent.XMax, box.Extent.YMin));
                    topology = new TGIS.TGIS_Topology();
                    try
                    {
                        result = topology.Relate(polygon, shape, Resources2.Messages.GetString(28004));
                    }
                    finally
                    {
                        // The topology is freed in the inner finally and the temporary polygon in
                        // the outer one, so both are released even if Relate throws.
                        object topologyObject = topology;
                        TGIS.Units.GisDefs.FreeObject(ref topologyObject);
                        topology = (topologyObject as TGIS.TGIS_Topology);
                    }

                }
                finally
                {
                    object polygonObject = polygon;
                    TGIS.Units.GisDefs.FreeObject(ref polygonObject);
                    polygon = (polygonObject as TGIS.TGIS_Shape);
                }
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double DotProduct(TGIS.TGIS_Point first, TGIS.TGIS_Point second)
            {
                double result = first.X * second.X + first.Y * second.Y;
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double DotProduct3D([In] TGIS.TGIS_Point3D first, TGIS.TGIS_Point3D second)
            {
                double result = first.X * second.X + first.Y * second.Y + first.Z * second.Z;
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double SquaredLength(TGIS.TGIS_Point vector)
            {
                // The squared length is the dot product of a vector with itself. Example: (3,4)
                // gives 25.
                double result = DotProduct(vector, vector);
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double SquaredLength3D([In] TGIS.TGIS_Point3D vector)
            {
                double result = DotProduct3D(vector, vector);
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double VectorLength([In] TGIS.TGIS_Point vector)
            {
                // Example: (3,4) gives Sqrt(25) = 5.
                double result = System.Math.Sqrt(SquaredLength(vector));
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double VectorLength3D([In] TGIS.TGIS_Point3D vector)
            {
                double result = System.Math.Sqrt(SquaredLength3D(vector));
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double SquaredDistance(TGIS.TGIS_Point first, TGIS.TGIS_Point second)
            {
                // The order of the two points in GisPointsDelta does not change the squared
                // length.
                double result = SquaredLength(TGIS.Units.GisDefs.GisPointsDelta(first, second));
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double SquaredDistance3D([In] TGIS.TGIS_Point3D first, TGIS.TGIS_Point3D second)
            {
                double result = SquaredLength3D(TGIS.Units.GisDefs.GisPointsDelta3D(first, second));
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double Distance(TGIS.TGIS_Point first, TGIS.TGIS_Point second)
            {
                double result = VectorLength(TGIS.Units.GisDefs.GisPointsDelta(first, second));
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double Distance3D([In] TGIS.TGIS_Point3D first, TGIS.TGIS_Point3D second)
            {
                double result = VectorLength3D(TGIS.Units.GisDefs.GisPointsDelta3D(first, second));
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static TGIS.TGIS_Point ScalePoint([In] TGIS.TGIS_Point point, [In] double factor)
            {
                TGIS.TGIS_Point result;
                result.X = point.X * factor;
                result.Y = point.Y * factor;
                return result;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static TGIS.TGIS_Point3D ScalePoint3D([In] TGIS.TGIS_Point3D point, [In] double factor)
            {
                TGIS.TGIS_Point3D result = default(TGIS.TGIS_Point3D);
                result.X = point.X * factor;
                result.Y = point.Y * factor;
                result.Z = point.Z * factor;
                return result;
            }

            /// <summary>
            /// Recursive Douglas-Peucker step over buffer.Points[first..last]. It finds the
            /// interior point farthest from segment first-last, using squared distances. If that
            /// distance exceeds SquaredTolerance, it marks the point in Markers and recurses on
            /// both halves. The endpoints must already be marked by the caller, and a span with no
            /// interior point returns at once.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void SimplifyLine(ref Simplify.SimplifyBuffer buffer, int first, int last)
            {
                if (last > first + 1)
                {
                    int farthest = first;
                    double maxDistance = 0;
                    double distance, projection, ratio;

                    TGIS.TGIS_Line line;
                    line.A = buffer.Points[first];
                    line.B = buffer.Points[last];

                    TGIS.TGIS_Point direction = TGIS.Units.GisDefs.GisPointsDelta(line.B, line.A);
                    double squaredLength = DotProduct(direction, direction);
                    TGIS.TGIS_Point offset, foot;

                    // The distance is taken to the closest point of the segment, not to the
                    // infinite line. A projection at or before A uses A, a projection at or beyond
                    // B uses B, and anything between uses the projection foot. When A equals B,
                    // squaredLength and projection are both 0, so the first branch avoids dividing
                    // by zero.
                    for (int index = first + 1; index < last; index++)
                    {
                        offset = TGIS.Units.GisDefs.GisPointsDelta(buffer.Points[index], line.A);
                        projection = DotProduct(offset, direction);
                        if (projection <= 0)
                        {
                            distance = SquaredDistance(buffer.Points[index], line.A);
                        }
                        else
                        {
                            if (squaredLength <= projection)
                            {
                                distance = SquaredDistance(buffer.Points[index], line.B);
                            }
                            else
                            {
                                // Example: A=(0,0), B=(10,0) and point (5,3). The direction is
                                // (10,0), squaredLength is 100, projection is 50, ratio is 0.5,
                                // the foot is (5,0) and the squared distance is 9, so the point is
                                // marked if SquaredTolerance is below 9.
                                ratio = projection / squaredLength;
                                foot = TGIS.Units.GisDefs.GisMovePoint(line.A, TGIS.Units.GisDefs.GisScalePoint(TGIS.Units.GisDefs.GisPoint(0, 0), direction, ratio));
                                distance = SquaredDistance(buffer.Points[index], foot);
                            }
                        }
                        // Only a strictly larger distance replaces the current one, so on a tie
                        // the earliest index stays the farthest.
                        if (!(distance <= maxDistance))
                        {
                            farthest = index;
                            maxDistance = distance;
                        }
                    }

                    // maxDistance starts at 0, so when every interior point lies on the segment
                    // nothing is marked and the recursion stops.
                    if (maxDistance > buffer.SquaredTolerance)
                    {
                        buffer.Markers[farthest] = 1;
                        SimplifyLine(ref buffer, first, farthest);
                        SimplifyLine(ref buffer, farthest, last);
                    }
                }
            }

            /// <summary>
            /// 3D version of SimplifyLine. It works on Points3D with the same clamped distance, the
            /// same tie rule and the same test against buffer.SquaredTolerance.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void SimplifyLine3D(ref Simplify.SimplifyBuffer buffer, [In] int first, [In] int last)
            {
                if (last > first + 1)
                {
                    int farthest = first;
                    double maxDistance = 0;
                    double distance, projection, ratio;

                    TGIS.TGIS_Line3D line;
                    line.A = buffer.Points3D[first];
                    line.B = buffer.Points3D[last];

                    TGIS.TGIS_Point3D direction = TGIS.Units.GisDefs.GisPointsDelta3D(line.B, line.A);
                    double squaredLength = DotProduct3D(direction, direction);
                    TGIS.TGIS_Point3D offset, foot;

                    for (int index = first + 1; index < last; index++)
                    {
                        offset = TGIS.Units.GisDefs.GisPointsDelta3D(buffer.Points3D[index], line.A);
                        projection = DotProduct3D(offset, direction);
                        if (projection <= 0)
                        {
                            distance = SquaredDistance3D(buffer.Points3D[index], line.A);
                        }
                        else
                        {
                            if (squaredLength <= projection)
                            {
                                distance = SquaredDistance3D(buffer.Points3D[index], line.B);
                            }
                            else
                            {
                                ratio = projection / squaredLength;
                                foot = TGIS.Units.GisDefs.GisMovePoint3D(line.A, TGIS.Units.GisDefs.GisScalePoint3D(TGIS.Units.GisDefs.GisPoint3D(0, 0, 0), direction, ratio));
                                distance = SquaredDistance3D(buffer.Points3D[index], foot);
                            }
                        }

                        if (!(distance <= maxDistance))
                        {
                            farthest = index;
                            maxDistance = distance;
                        }
                    }

                    if (maxDistance > buffer.SquaredTolerance)
                    {
                        buffer.Markers[farthest] = 1;
                        SimplifyLine3D(ref buffer, first, farthest);
                        SimplifyLine3D(ref buffer, farthest, last);
                    }
                }
            }

            /// <summary>
            /// Simplifies one part of the shape into buffer.Output in two passes. First it copies
            /// into buffer.Points every point that is at least Tolerance away, by squared distance,
            /// from the previously kept original point, and always keeps the first and last points.
            /// Then it runs SimplifyLine over the copied points and appends only the marked ones,
            /// in their original order. A part with no points adds nothing.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void SimplifyPart(ref Simplify.SimplifyBuffer buffer, TGIS_Shape shape, [In] int part)
            {
                int count = shape.GetPartSize(part);
                if (count > 0)
                {
                    TGIS.TGIS_Point point;
                    int kept, lastKept;

                    TGIS.TGIS_Point[] points = buffer.Points;
                    // The buffer arrays grow to hold at least count entries and never shrink, so
                    // one buffer can be reused for parts of different sizes. Array.Resize also
                    // creates an array when the field is null.
                    System.Array.Resize(ref points, System.Math.Max(points != null ? points.Length : 0, count));
                    buffer.Points = points;

                    int[] markers = buffer.Markers;
                    System.Array.Resize(ref markers, System.Math.Max(markers != null ? markers.Length : 0, count));
                    buffer.Markers = markers;
                    // Only the first count markers are cleared, which is the range this part uses.
                    // Entries left from a longer earlier part lie beyond kept and are never read.
                    System.Array.Clear(markers, 0, count);

                    buffer.Points[0] = shape.GetPoint(part, 0);

                    kept = 1;
                    lastKept = 0;
                    for (int index = 1; index < count; index++)
                    {
                        point = shape.GetPoint(part, index);
                        // The distance is measured against the last kept original point, not the
                        // point before it. A slow run of small steps is therefore dropped until
                        // the run has moved at least the tolerance away.
                        if (SquaredDistance(point, shape.GetPoint(part, lastKept)) >= buffer.SquaredTolerance)
                        {
                            buffer.Points[kept] = point;
                            lastKept = index;
                            kept++;
                        }
                    }

                    // If the last original point was dropped as too close, it is appended anyway
                    // so the part keeps its end point.
                    if (lastKept < count - 1)
                    {
                        buffer.Points[kept] = shape.GetPoint(part, count - 1);
                        kept++;
                    }

                    // Both ends are marked before recursion because SimplifyLine only marks
                    // interior points. Example: a one-point part gives kept = 1, marks index 0
                    // twice, SimplifyLine does nothing, and one point is output.
                    buffer.Markers[0] = 1;
                    buffer.Markers[kept - 1] = 1;
                    SimplifyLine(ref buffer, 0, kept - 1);
                    for (int index = 0; index < kept; index++)
                    {
                        if (buffer.Markers[index] != 0)
                        {
                            buffer.Output.AddPoint(buffer.Points[index]);
                        }
                    }
                }
            }

            /// <summary>
            /// 3D version of SimplifyPart, using Points3D, GetPoint3D, SimplifyLine3D and
            /// Output.AddPoint3D.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void SimplifyPart3D(ref Simplify.SimplifyBuffer buffer, TGIS_Shape shape, [In] int part)
            {
                int count = shape.GetPartSize(part);
                if (count > 0)
                {
                    // The pre-filter here squares buffer.Tolerance itself, whereas SimplifyLine3D
                    // compares against buffer.SquaredTolerance.
                    double squaredTolerance = buffer.Tolerance * buffer.Tolerance;
                    TGIS.TGIS_Point3D point;
                    int kept, lastKept;

                    TGIS.TGIS_Point[] points = buffer.Points;
                    TGIS.TGIS_Point3D[] points3D = buffer.Points3D;
                    System.Array.Resize(ref points3D, System.Math.Max(points != null ? points.Length : 0, count));
                    buffer.Points3D = points3D;

                    int[] markers = buffer.Markers;
                    System.Array.Resize(ref markers, System.Math.Max(markers != null ? markers.Length : 0, count));
                    buffer.Markers = markers;
                    System.Array.Clear(markers, 0, count);

                    // The flow matches SimplifyPart: keep the first point, skip points within
                    // tolerance of the last kept original point, force the final point, mark both
                    // ends, recurse, then output the marked points in order.
                    buffer.Points3D[0] = shape.GetPoint3D(part, 0);

                    kept = 1;
                    lastKept = 0;
                    for (int index = 1; index < count; index++)
                    {
                        point = shape.GetPoint3D(part, index);
                        if (SquaredDistance3D(point, shape.GetPoint3D(part, lastKept)) >= squaredTolerance)
                        {
                            buffer.Points3D[kept] = point;
                            lastKept = index;
                            kept++;
                        }
                    }

                    if (lastKept < count - 1)
                    {
                        buffer.Points3D[kept] = shape.GetPoint3D(part, count - 1);
                        kept++;
                    }

                    buffer.Markers[0] = 1;
                    buffer.Markers[kept - 1] = 1;
                    SimplifyLine3D(ref buffer, 0, kept - 1);
                    for (int index = 0; index < kept; index++)
                    {
                        if (buffer.Markers[index] != 0)
                        {
                            buffer.Output.AddPoint3D(buffer.Points3D[index]);
                        }
                    }
                }
            }

            /// <summary>
            /// Evaluates a cubic polynomial in t for each coordinate, (TopLeft*t^3 + TopRight*t^2 +
            /// BottomRight*t + BottomLeft) / 2, with the curve's four fields as coefficients from
            /// highest degree to constant. Example: t = 0 gives BottomLeft/2, and t = 1 gives half
            /// the sum of all four fields.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static TGIS.TGIS_Point EvaluateCurvePoint(ref App.PointQuad.PointQuad2 curve, double t)
            {
                double squared = t * t;
                double cubed = squared * t;
                TGIS.TGIS_Point result;
                result.X = (curve.TopLeft.X * cubed + curve.TopRight.X * squared + curve.BottomRight.X * t + curve.BottomLeft.X) / 2;
                result.Y = (curve.TopLeft.Y * cubed + curve.TopRight.Y * squared + curve.BottomRight.Y * t + curve.BottomLeft.Y) / 2;
                return result;
            }


            #endregion
        }
    }
}
