/*
 * Turns SVG element attributes into flattened, transformed point lists and replays them as GDI
 * drawing calls. The Read methods route each element's style and transform attributes into the
 * AffineMatrix on top of StateStack, then emit points through AddPoint, which applies that matrix
 * and appends the result to PointStream. Curves, arcs, circles and ellipses are reduced to
 * straight pieces, by recursive halving or by fixed angular steps, before they reach AddPoint.
 * WriteRecord appends the current style and the buffered points to RecordStream, and
 * WriteTerminator closes the sequence. Render reads the stream back from the start into the same
 * CurrentRecord that WriteRecord fills, mapping every point through a rotation, scale and offset
 * onto a TGIS_GDI.
 */
namespace SvgRendering
{
    using System;
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using LorlaRel.NDK;
    using LorlaRel.NDK.Units;
    using LorlaRel.Sys.Xml;
    using App.Ranges;
    using Geometry.Transforms;
    using Graphics.StyleSerialization;

    internal partial class SvgRenderer
    : IDisposable
    {
        /// <summary>
        /// Stack of AffineMatrix states. The top entry is the current state that AddPoint,
        /// WriteRecord and ApplyStyleProperty read, and it holds both the coordinate matrix in
        /// Elements and the style values, so pushing and popping scopes both together. AddPoint,
        /// WriteRecord and ApplyTransform dereference the top without a null check, so at least one
        /// state must be pushed before any shape is read.
        /// </summary>
        internal TGIS_Stack StateStack = new TGIS_Stack();
        /// <summary>
        /// The single ShapeStyle that WriteRecord fills and serializes and that Render deserializes
        /// into for each record, so both paths overwrite the same fields. It is typed as object and
        /// cast at each use.
        /// </summary>
        internal object CurrentRecord;
        /// <summary>
        /// Number of points appended to PointStream since the last Reset. WriteRecord stores it in
        /// the header as PenMode, and Render uses it as the number of coordinate pairs to read
        /// back.
        /// </summary>
        internal int PointCount;
        /// <summary>
        /// Set by ReadViewBox, together with ScaleY, to one shared factor: the smaller of 600
        /// divided by the width and 600 divided by the height, with 1.0 standing in for a zero
        /// size.
        /// </summary>
        internal double ScaleX;
        internal double ScaleY;
        /// <summary>
        /// Rounded viewBox origin and size as passed to GisDefs.MakeRectEx by ReadViewBox.
        /// </summary>
        internal TRect ViewBox;
        /// <summary>
        /// Point buffer for the shape being built: each AddPoint appends two doubles, transformed x
        /// then transformed y, and Reset clears it. WriteRecord copies its whole content into
        /// RecordStream after the header.
        /// </summary>
        internal TMemoryStream PointStream = new TMemoryStream();
        /// <summary>
        /// Colour names paired with colour values in each entry's object slot. RegisterNamedColors
        /// fills it and then sorts it, so ParseColor can search it with Find.
        /// </summary>
        internal TStringList NamedColors = new TStringList();
        /// <summary>
        /// Flattening threshold: a curve piece stops splitting when its midpoint lies closer than
        /// this to its chord. The test compares squared distances and runs on coordinates before
        /// the state matrix is applied, so the threshold is in the element's own units, not in
        /// output units.
        /// </summary>
        internal double Tolerance = 1.0;
        internal bool IsBufferDirty;
        internal bool IsParsing;
        /// <summary>
        /// Extra payload of a text record. ReadText clears it and writes the rotation in radians as
        /// its first 8 bytes; WriteRecord(3) copies it into RecordStream after a 4-byte length.
        /// </summary>
        internal TMemoryStream ExtraStream = new TMemoryStream();
        /// <summary>
        /// Serialized records, each a ShapeStyle header, then PenMode pairs of doubles and, for
        /// record type 3, a 4-byte length followed by that many bytes. A header with Version 0 ends
        /// the sequence for Render.
        /// </summary>
        internal TMemoryStream RecordStream = new TMemoryStream();
        /// <summary>
        /// Set once Dispose has freed the owned objects, so a second Dispose call does nothing.
        /// </summary>
        protected internal bool IsDisposed;
        
        /// <summary>
        /// Yields 0 when gxs returns zero for the value and a fixed looked-up string, and 1 for
        /// every other value. ApplyStyleProperty stores the result in state flags that WriteRecord
        /// later tests against 1 to choose a solid or clear brush or pen.
        /// </summary>
        internal byte ParseBool([In] string value)
        {
            byte result;
            if (Borland.Delphi.Units.System.gxs(value, StringTable.StringLookup.GetString(32446)) == 0)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            return result;
        }
        
        /// <summary>
        /// Converts a colour attribute into a colour value by trying three forms in order: a value
        /// beginning with one looked-up prefix is cut into three two-character pieces, a value
        /// beginning with another looked-up prefix is split by the tokenizer into a list of three
        /// integers, and anything else is searched in NamedColors. An empty value, or one matching
        /// no form, keeps the default.
        /// </summary>
        internal int ParseColor([In] string value)
        {
            // Default result. ResolveFillColor later treats exactly this value as the one to swap
            // for a caller-supplied fill colour during Render.
            int color = (int)GisDefs.GisSafeColor((TColor)0);
            byte red;
            byte green;
            byte blue;
            TGIS_Tokenizer tokenizer;
            int index = 0;
            if (!GisDefs.IsStringEmpty(value))
            {
                // Pos returning StringFirst means the prefix sits at the very start of the value,
                // not merely somewhere inside it.
                if (Borland.Delphi.Units.System.Pos(StringTable.StringLookup.GetString(32458), value) == GisDefs.StringFirst())
                {
                    try
                    {
                        // Pieces begin one character after the first position and are two
                        // characters long, at offsets 1, 3 and 5; each is joined to a looked-up
                        // string before StrToInt. Each channel has its own handler, so a piece
                        // that fails to convert becomes 0 without discarding the other two.
                        red = (byte)Borland.Vcl.Units.SysUtils.StrToInt(StringTable.StringLookup.GetString(32464) + Borland.Delphi.Units.System.gye(value, GisDefs.StringFirst() + 1, 2));
                    }
                    catch (Exception ex)
                    {
                        // The exception is assigned to guy and set back to null; the only lasting
                        // effect of the handler is the 0 fallback for this channel.
                        Borland.Delphi.Units.System.guy = ex;
                        red = 0;
                        Borland.Delphi.Units.System.guy = null;
                    }
                    try
                    {
                        green = (byte)Borland.Vcl.Units.SysUtils.StrToInt(StringTable.StringLookup.GetString(32470) + Borland.Delphi.Units.System.gye(value, GisDefs.StringFirst() + 3, 2));
                    }
                    catch (Exception ex)
                    {
                        Borland.Delphi.Units.System.guy = ex;
                        green = 0;
                        Borland.Delphi.Units.System.guy = null;
                    }
                    try
                    {
                        blue = (byte)Borland.Vcl.Units.SysUtils.StrToInt(StringTable.StringLookup.GetString(32476) + Borland.Delphi.Units.System.gye(value, GisDefs.StringFirst() + 5, 2));
                    }
                    catch (Exception ex)
                    {
                        Borland.Delphi.Units.System.guy = ex;
                        blue = 0;
                        Borland.Delphi.Units.System.guy = null;
                    }
                    // The three channels are combined with RGB and passed through GisSafeColor, as
                    // every branch does with its result.
                    color = (int)GisDefs.GisSafeColor((TColor)(int)CoreSupport.SharedStateInitializer.RGB(red, green, blue));
                }
                else if (Borland.Delphi.Units.System.Pos(StringTable.StringLookup.GetString(32482), value) == GisDefs.StringFirst())
                {
                    tokenizer = new TGIS_Tokenizer();
                    object tokenizerObject;
                    try
                    {
                        // Splitting on the comma and both parentheses leaves the text before the
                        // opening parenthesis as token 0, so the channels are read from tokens 1
                        // to 3.
                        tokenizer.Execute(value, new char[] { ',', '(', ')' });
                        red = (byte)Borland.Vcl.Units.SysUtils.StrToInt(tokenizer.Result.get_Strings(1));
                        green = (byte)Borland.Vcl.Units.SysUtils.StrToInt(tokenizer.Result.get_Strings(2));
                        blue = (byte)Borland.Vcl.Units.SysUtils.StrToInt(tokenizer.Result.get_Strings(3));
                        color = (int)GisDefs.GisSafeColor((TColor)(int)CoreSupport.SharedStateInitializer.RGB(red, green, blue));
                    }
                    catch (Exception ex)
                    {
                        Borland.Delphi.Units.System.guy = ex;
                        // Any failure in this branch, such as non-numeric text, replaces the whole
                        // colour with the fixed value 65793 rather than the default used by the
                        // other branches.
                        color = 65793;
                        Borland.Delphi.Units.System.guy = null;
                    }
                    finally
                    {
                        // The tokenizer is freed on success and failure alike; FreeObject takes
                        // its argument by ref, which is why the reference goes through an object
                        // variable and back.
                        tokenizerObject = tokenizer;
                        GisDefs.FreeObject(ref tokenizerObject);
                        tokenizer = (TGIS_Tokenizer)tokenizerObject;
                    }
                }
                else if (NamedColors.Find(value, ref index))
                {
                    // Find relies on the list being sorted, which RegisterNamedColors sets last;
                    // on a hit index points at the entry whose object slot holds the colour.
                    color = (int)GisDefs.GisSafeColor((TColor)(int)NamedColors.get_Objects(index));
                }
            }
            return color;
        }
        
        /// <summary>
        /// Splits text on commas and spaces, parses every token as a dot-decimal number into values
        /// and returns the token count in count. values is reallocated to exactly count elements,
        /// keeping any old content that fits, and then every slot is overwritten, so callers can
        /// pass null. Example: "1,2 3" gives count 3 and values 1, 2 and 3.
        /// </summary>
        internal void ParseNumbers([In] string text, ref double[] values, ref int count)
        {
            int index;
            int last;
            TGIS_Tokenizer tokenizer = new TGIS_Tokenizer();
            object tokenizerObject;
            try
            {
                tokenizer.Execute(text, new char[] { ',', ' ' });
                count = tokenizer.Result.Count;
                {
                    double[] oldValues = values;
                    int newLength = count;
                    if (newLength < 0)
                        newLength = 0;
                    double[] newValues = new double[newLength];
                    if (count > 0 && oldValues != null)
                    {
                        int copyLength;
                        if ((copyLength = oldValues.Length) > count)
                            copyLength = count;
                        if (copyLength > 0)
                            Array.Copy(oldValues, newValues, copyLength);
                    }
                    values = newValues;
                }
                // The loop covers tokens 0 to Count-1: last is raised by one so the do-while can
                // stop on equality, and the initial test skips the loop entirely when there are no
                // tokens. The same pattern walks attribute lists throughout this class.
                last = tokenizer.Result.Count - 1;
                index = 0;
                if (last >= index)
                {
                    last++;
                    do
                    {
                        values[index] = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(index));
                    }
                    while (++index != last);
                }
            }
            finally
            {
                tokenizerObject = tokenizer;
                GisDefs.FreeObject(ref tokenizerObject);
                tokenizer = (TGIS_Tokenizer)tokenizerObject;
            }
        }
        
        /// <summary>
        /// Squared distance from a point to the closed segment between start and end. The point is
        /// projected onto the segment direction, the projection parameter is clamped to 0..1 so the
        /// nearest point stays between the endpoints, and the squared length of the remaining
        /// offset is returned. Example: point (1,1), segment (0,0)-(2,0): length squared 4, dot
        /// product 2, parameter 0.5, nearest point (1,0), result 1.
        /// </summary>
        internal double SquaredDistanceToSegment([In] double pointX, [In] double pointY, [In] double startX, [In] double startY, [In] double endX, [In] double endY)
        {
            double position;
            double segmentX;
            double segmentY;
            double deltaX;
            double result;
            double deltaY;
            double lengthSquared;
            segmentX = endX - startX;
            segmentY = endY - startY;
            deltaX = pointX - startX;
            deltaY = pointY - startY;
            lengthSquared = segmentX * segmentX + segmentY * segmentY;
            position = segmentX * deltaX + segmentY * deltaY;
            // For a zero-length segment the parameter stays at the dot product, which is 0 because
            // the direction is the zero vector, so the result is the squared distance to the start
            // point.
            if (lengthSquared > 0.0)
            {
                position = position / lengthSquared;
            }
            if (position < 0.0)
            {
                position = 0.0;
            }
            else if (position > 1.0)
            {
                position = 1.0;
            }
            deltaX = startX + position * segmentX - pointX;
            deltaY = startY + position * segmentY - pointY;
            result = deltaX * deltaX + deltaY * deltaY;
            return result;
        }
        
        /// <summary>
        /// Flattens a cubic Bézier by repeated halving at its parameter midpoint. Averaging the
        /// control polygon step by step yields the curve point at the middle and the control points
        /// of both halves. If that point lies within Tolerance of the chord from first to last
        /// point, the piece counts as flat and only that point is emitted; otherwise each half is
        /// handled recursively. Neither end point is emitted here, so callers add the final end
        /// point themselves.
        /// </summary>
        internal void FlattenCubicBezier([In] double x0, [In] double y0, [In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] double x3, [In] double y3, [In] int depth)
        {
            // Recursion is capped: a call with depth above 12 returns without emitting anything,
            // so pieces still not flat at that depth add no point.
            if (depth <= 12)
            {
                double midX, midY;
                double m01X = (x0 + x1) * 0.5;
                double m01Y = (y0 + y1) * 0.5;
                double m12X = (x1 + x2) * 0.5;
                double m12Y = (y1 + y2) * 0.5;
                double m23X = (x2 + x3) * 0.5;
                double m23Y = (y2 + y3) * 0.5;
                double m012X = (m01X + m12X) * 0.5;
                double m012Y = (m01Y + m12Y) * 0.5;
                double m123X = (m12X + m23X) * 0.5;
                double m123Y = (m12Y + m23Y) * 0.5;
                
                // The middle point is the curve at parameter one half. The first half has control
                // points start, m01, m012 and middle; the second has middle, m123, m23 and end.
                midX = (m012X + m123X) * 0.5;
                midY = (m012Y + m123Y) * 0.5;
                double distance = SquaredDistanceToSegment(midX, midY, x0, y0, x3, y3);
                // The depth test forces a split on the top-level call, so a curve whose middle
                // happens to lie on its chord, such as a symmetric S shape, still yields at least
                // two points.
                if (depth > 0 && distance < Tolerance * Tolerance)
                {
                    AddPoint(midX, midY);
                }
                else
                {
                    FlattenCubicBezier(x0, y0, m01X, m01Y, m012X, m012Y, midX, midY, depth + 1);
                    FlattenCubicBezier(midX, midY, m123X, m123Y, m23X, m23Y, x3, y3, depth + 1);
                }
            }
        }
        
        /// <summary>
        /// Quadratic counterpart of FlattenCubicBezier with the same depth cap, tolerance test and
        /// forced first split; one level of averaging gives the middle point and the inner control
        /// points of both halves. Example: start (0,0), control (1,2), end (2,0) give m01 (0.5,1),
        /// m12 (1.5,1) and middle (1,1); at depth 0 both halves are split anyway, and each then
        /// tests its own middle against its own chord.
        /// </summary>
        internal void FlattenQuadraticBezier([In] double x0, [In] double y0, [In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] int depth)
        {
            if (depth <= 12)
            {
                double midX, midY;
                double m01X = (x0 + x1) * 0.5;
                double m01Y = (y0 + y1) * 0.5;
                double m12X = (x1 + x2) * 0.5;
                double m12Y = (y1 + y2) * 0.5;
                
                midX = (m01X + m12X) * 0.5;
                midY = (m01Y + m12Y) * 0.5;
                double distance = SquaredDistanceToSegment(midX, midY, x0, y0, x2, y2);
                if (depth > 0 && distance < Tolerance * Tolerance)
                {
                    AddPoint(midX, midY);
                }
                else
                {
                    FlattenQuadraticBezier(x0, y0, m01X, m01Y, midX, midY, depth + 1);
                    FlattenQuadraticBezier(midX, midY, m12X, m12Y, x2, y2, depth + 1);
                }
            }
        }
        
        /// <summary>
        /// Approximates an ellipse arc with a fixed number of straight steps. The ellipse is given
        /// by its centre, one point at the end of each semi-axis, and start and end points. The
        /// direction from the first axis point toward the centre sets a rotation angle; all points
        /// are rotated by it so radii and angles can be measured in an axis-aligned frame. The
        /// sweep picks 11, 22, 45 or 89 steps, and steps+1 points are emitted from the start angle
        /// going in the negative direction, each rotated back and added to the centre.
        /// </summary>
        internal void DrawEllipticalArc([In] double centerX, [In] double centerY, [In] double axisX1, [In] double axisY1, [In] double axisX2, [In] double axisY2, [In] double startX, [In] double startY, [In] double endX, [In] double endY)
        {
            double startAngle, sinAngle, cosAngle;
            int counter;
            double rAxisX1, rAxisY1, rAxisX2, rAxisY2, rCenterX, rCenterY, rStartX, rStartY, rEndX, rEndY;
            double radiusX, radiusY, offsetX, offsetY, endAngle, sweep, stepAngle;
            int steps;
            // When the first axis point lies left of the centre at the same y, as in ReadCircle
            // and ReadEllipse with a positive radius, the arguments are 0 and the radius, the
            // angle is 0 and the no-rotation branch below is taken.
            double angle = Math.Atan2(axisY1 - centerY, -axisX1 + centerX);
            sinAngle = Borland.Delphi.Units.System.Sin(angle);
            cosAngle = Borland.Delphi.Units.System.Cos(angle);
            if (angle == 0.0)
            {
                rCenterX = centerX;
                rCenterY = centerY;
                rAxisX1 = axisX1;
                rAxisY1 = axisY1;
                rAxisX2 = axisX2;
                rAxisY2 = axisY2;
                rStartX = startX;
                rStartY = startY;
                rEndX = endX;
                rEndY = endY;
            }
            else
            {
                rCenterX = centerX * cosAngle - centerY * sinAngle;
                rCenterY = centerX * sinAngle + centerY * cosAngle;
                rAxisX1 = axisX1 * cosAngle - axisY1 * sinAngle;
                rAxisY1 = axisX1 * sinAngle + axisY1 * cosAngle;
                rAxisX2 = axisX2 * cosAngle - axisY2 * sinAngle;
                rAxisY2 = axisX2 * sinAngle + axisY2 * cosAngle;
                rStartX = startX * cosAngle - startY * sinAngle;
                rStartY = startX * sinAngle + startY * cosAngle;
                rEndX = endX * cosAngle - endY * sinAngle;
                rEndY = endX * sinAngle + endY * cosAngle;
            }
            // Rotation keeps distances, so each radius is just the length from the centre to its
            // axis point in the rotated frame.
            radiusX = Borland.Delphi.Units.System.Sqrt((rAxisX1 - rCenterX) * (rAxisX1 - rCenterX) + (rAxisY1 - rCenterY) * (rAxisY1 - rCenterY));
            radiusY = Borland.Delphi.Units.System.Sqrt((rAxisX2 - rCenterX) * (rAxisX2 - rCenterX) + (rAxisY2 - rCenterY) * (rAxisY2 - rCenterY));
            // Start angle: points level with the centre or straight above or below it get exact
            // angles of 0, π or ±π/2; otherwise ArcCos of the x offset scaled by radiusX gives
            // 0..π, negated when the point's y is below the centre's.
            if (rStartY == rCenterY)
            {
                if (rStartX < rCenterX)
                {
                    startAngle = Math.PI;
                }
                else
                {
                    startAngle = 0.0;
                }
            }
            else if (rStartX == rCenterX)
            {
                if (rStartY < rCenterY)
                {
                    startAngle = -Math.PI / 2.0;
                }
                else
                {
                    startAngle = Math.PI / 2.0;
                }
            }
            else
            {
                if (Math.Abs(rStartX - rCenterX) > Math.Abs(radiusX))
                {
                    startAngle = radiusX;
                }
                else
                {
                    startAngle = Borland.Vcl.Units.Math.ArcCos((rStartX - rCenterX) / radiusX);
                }
                if (rStartY < rCenterY)
                {
                    startAngle = -startAngle;
                }
            }
            // The end angle uses ArcSin of the y offset scaled by radiusY and, for points left of
            // the centre, moves into the other half: π minus the angle when y is at or above the
            // centre, -π minus it when below, so it stays within -π..π.
            if (rEndY == rCenterY)
            {
                if (rEndX < rCenterX)
                {
                    endAngle = Math.PI;
                }
                else
                {
                    endAngle = 0.0;
                }
            }
            else if (rEndX == rCenterX)
            {
                if (rEndY < rCenterY)
                {
                    endAngle = -Math.PI / 2.0;
                }
                else
                {
                    endAngle = Math.PI / 2.0;
                }
            }
            else
            {
                if (Math.Abs(rEndY - rCenterY) > Math.Abs(radiusY))
                {
                    endAngle = radiusY;
                }
                else
                {
                    endAngle = Borland.Vcl.Units.Math.ArcSin((rEndY - rCenterY) / radiusY);
                }
                if (rEndY < rCenterY)
                {
                    if (rEndX < rCenterX)
                    {
                        endAngle = -Math.PI - endAngle;
                    }
                }
                else if (rEndX < rCenterX)
                {
                    endAngle = Math.PI - endAngle;
                }
            }
            // Coinciding start and end points mean a closed outline: the start angle is reset to 0
            // and the sweep to a full turn, which is how ReadCircle and ReadEllipse get a whole
            // ellipse.
            if (rEndX == rStartX && rEndY == rStartY)
            {
                startAngle = 0.0;
                sweep = 2 * Math.PI;
            }
            else
            {
                // Both angles lie within -π..π, so adding 4π keeps the FloatMod argument positive;
                // the sweep is measured from start down to end, matching the negative step
                // direction below.
                sweep = FloatMod(-endAngle + startAngle + 4 * Math.PI, 2 * Math.PI);
            }
            // Step count grows with the sweep: under π/4 gives 11, under π/2 gives 22, under π
            // gives 45, anything larger 89. Example: a full turn takes 89 steps of -2π/89 each,
            // emitting 90 points from angle 0 to -2π, the last landing back on the first.
            if (sweep < Math.PI / 4.0)
            {
                steps = 11;
            }
            else if (sweep < Math.PI / 2.0)
            {
                steps = 22;
            }
            else if (sweep < Math.PI)
            {
                steps = 45;
            }
            else
            {
                steps = 89;
            }
            stepAngle = -Math.Abs(sweep) / steps;
            // counter starts at steps+1, so the do-while emits steps+1 points, covering both the
            // start and the end angle.
            counter = steps + 1;
            if (steps >= 0)
            {
                do
                {
                    // The offset is built in the axis-aligned frame and turned back by the
                    // rotation angle, and its y part is subtracted from the centre. With angle 0
                    // this reduces to the centre plus (radiusX·cos a, radiusY·sin a).
                    offsetY = -radiusY * Borland.Delphi.Units.System.Sin(startAngle) * cosAngle + radiusX * Borland.Delphi.Units.System.Cos(startAngle) * sinAngle;
                    offsetX = radiusX * Borland.Delphi.Units.System.Cos(startAngle) * cosAngle + radiusY * Borland.Delphi.Units.System.Sin(startAngle) * sinAngle;
                    AddPoint(centerX + offsetX, centerY - offsetY);
                    startAngle = startAngle + stepAngle;
                }
                while (--counter != 0);
            }
        }
        
        /// <summary>
        /// Handles an SVG elliptical arc command. args holds the two radii, the rotation in
        /// degrees, the large-arc and sweep flags, and the end point, absolute or relative to the
        /// current point. The end-point form is converted to a centre, start angle and signed
        /// sweep, the sweep is cut into pieces of at most 1.5717963267948967 radians, and each
        /// piece becomes one cubic through AddArcSegment. If start equals end, or an intermediate
        /// value is zero, nothing is drawn and the current and control points stay unchanged.
        /// </summary>
        internal void AddSvgArc(ref double currentX, ref double currentY, ref double controlX, ref double controlY, [In] double[] args, [In] bool relative)
        {
            double radiusX = args[0];
            double radiusY = args[1];
            double temp, norm;
            double rotation = args[2];
            // A flag counts as set only when it equals exactly 1.0; any other number counts as
            // cleared.
            bool largeArc = args[3] == 1.0;
            bool sweep = args[4] == 1.0;
            double angle, sinRotation, cosRotation, startX, startY, endX, endY;
            if (relative)
            {
                startX = currentX;
                startY = currentY;
                endX = currentX + args[5];
                endY = currentY + args[6];
            }
            else
            {
                startX = currentX;
                startY = currentY;
                endX = args[5];
                endY = args[6];
            }
            if (startX != endX || startY != endY)
            {
                angle = rotation * Math.PI / 180.0;
                sinRotation = Borland.Delphi.Units.System.Sin(angle);
                cosRotation = Borland.Delphi.Units.System.Cos(angle);
                // Negative radii are used as their absolute values.
                if (radiusX < 0.0)
                {
                    radiusX = -radiusX;
                }
                if (radiusY < 0.0)
                {
                    radiusY = -radiusY;
                }
                temp = (startX - endX) / 2.0;
                double primeX, primeY, centerPrimeX, centerPrimeY, centerX, centerY, lambda, startAngle, deltaAngle;
                double tempY = (startY - endY) / 2.0;
                // Half the chord, rotated into the ellipse's own axes: primeX/primeY is the start
                // point relative to the chord midpoint in that frame.
                primeX = cosRotation * temp + sinRotation * tempY;
                primeY = -sinRotation * temp + cosRotation * tempY;
                // lambda above 1 means the radii are too small to reach from start to end, so both
                // are scaled by its square root until the ellipse just fits. Example: radii 1 and
                // 1 from (0,0) to (4,0) with no rotation: primeX -2, primeY 0, lambda 4, radii
                // become 2, the root term below comes out 0 and the centre lands on the chord
                // midpoint (2,0).
                lambda = primeX * primeX / (radiusX * radiusX) + primeY * primeY / (radiusY * radiusY);
                if (lambda > 1.0)
                {
                    radiusX = radiusX * Borland.Delphi.Units.System.Sqrt(lambda);
                    radiusY = radiusY * Borland.Delphi.Units.System.Sqrt(lambda);
                }
                temp = radiusX * radiusX * primeY * primeY + radiusY * radiusY * primeX * primeX;
                if (temp != 0.0)
                {
                    // Distance factor of the centre from the chord midpoint in the rotated frame;
                    // Math.Abs keeps the argument of Sqrt non-negative.
                    temp = Borland.Delphi.Units.System.Sqrt(Math.Abs(radiusX * radiusX * radiusY * radiusY / temp - 1));
                    // Equal flags take the negative root, putting the centre on the other side of
                    // the chord; together with the sweep direction this separates the four
                    // possible arcs through the two points.
                    if (sweep == largeArc)
                    {
                        temp = -temp;
                    }
                    centerPrimeX = temp * radiusX * primeY / radiusY;
                    centerPrimeY = -temp * radiusY * primeX / radiusX;
                    // The centre is rotated back from the ellipse frame and shifted by the chord
                    // midpoint to get it in path coordinates.
                    centerX = cosRotation * centerPrimeX - sinRotation * centerPrimeY + (startX + endX) / 2.0;
                    centerY = sinRotation * centerPrimeX + cosRotation * centerPrimeY + (startY + endY) / 2.0;
                    // temp/tempY is the direction from the centre to the start point and
                    // vectorX/vectorY the one to the end point, each divided by the radii so
                    // angles are measured on a unit circle.
                    temp = (primeX - centerPrimeX) / radiusX;
                    tempY = (primeY - centerPrimeY) / radiusY;
                    double vectorX = (-primeX - centerPrimeX) / radiusX;
                    double vectorY = (-primeY - centerPrimeY) / radiusY;
                    norm = Borland.Delphi.Units.System.Sqrt(Math.Abs(temp * temp + tempY * tempY));
                    if (norm != 0.0)
                    {
                        // The cosine is clamped to -1..1 so rounding cannot push it outside
                        // ArcCos's domain; the sign of tempY then places the start angle within
                        // -π..π.
                        norm = temp / norm;
                        if (norm < -1.0)
                        {
                            norm = -1.0;
                        }
                        else if (norm > 1.0)
                        {
                            norm = 1.0;
                        }
                        startAngle = Borland.Vcl.Units.Math.ArcCos(norm);
                        if (tempY < 0.0)
                        {
                            startAngle = -startAngle;
                        }
                        norm = Borland.Delphi.Units.System.Sqrt(Math.Abs((temp * temp + tempY * tempY) * (vectorX * vectorX + vectorY * vectorY)));
                        if (norm != 0.0)
                        {
                            // The angle between the start and end directions comes from their
                            // normalised dot product, and the sign of their cross product sets its
                            // orientation.
                            norm = (temp * vectorX + tempY * vectorY) / norm;
                            if (norm < -1.0)
                            {
                                norm = -1.0;
                            }
                            else if (norm > 1.0)
                            {
                                norm = 1.0;
                            }
                            deltaAngle = Borland.Vcl.Units.Math.ArcCos(norm);
                            if (temp * vectorY - vectorX * tempY < 0.0)
                            {
                                deltaAngle = -deltaAngle;
                            }
                            // The sweep flag forces the direction: when set, a negative sweep
                            // gains a full turn; when clear, a positive sweep loses one. In the
                            // earlier example the start direction (-1,0) gives a start angle of π,
                            // the end direction (1,0) gives a sweep of π, the cross product 0
                            // leaves it positive, and a clear sweep flag turns it into -π.
                            if (sweep && deltaAngle < 0.0)
                            {
                                deltaAngle = deltaAngle + 2 * Math.PI;
                            }
                            else if (!sweep && deltaAngle > 0.0)
                            {
                                deltaAngle = deltaAngle - 2 * Math.PI;
                            }
                            int segment, segmentCount, last;
                            // The piece count is the sweep divided by 1.5717963267948967, rounded
                            // up. Example: a sweep of π gives a ratio of about 1.9987, hence two
                            // pieces of π/2 each.
                            double ratio = Math.Abs(deltaAngle / 1.5717963267948967);
                            segmentCount = Convert.ToInt32(Math.Ceiling(ratio));
                            last = segmentCount - 1;
                            segment = 0;
                            if (last >= segment)
                            {
                                last++;
                                do
                                {
                                    // startX/startY is passed by reference, so each piece's
                                    // CubicCurveTo moves it to that piece's end and the next piece
                                    // continues from there.
                                    AddArcSegment(this, ref startX, ref startY, ref controlX, ref controlY, centerX, centerY, startAngle + segment * deltaAngle / segmentCount, startAngle + (segment + 1) * deltaAngle / segmentCount, radiusX, radiusY, rotation);
                                }
                                while (++segment != last);
                            }
                            // The current point is taken from the raw arguments rather than from
                            // the last computed piece end, so it lands exactly on the requested
                            // end point.
                            if (relative)
                            {
                                currentX = currentX + args[5];
                                currentY = currentY + args[6];
                            }
                            else
                            {
                                currentX = args[5];
                                currentY = args[6];
                            }
                            // The control point becomes the arc end, so a following smooth command
                            // reflects it onto the current point itself.
                            controlX = endX;
                            controlY = endY;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets the current point from two arguments, absolute or added to the current point, and
        /// appends it to the same point list as every other command; no separate subpath is
        /// started.
        /// </summary>
        internal void MoveTo(ref double currentX, ref double currentY, [In] double[] args, [In] bool relative)
        {
            if (relative)
            {
                currentX = currentX + args[0];
                currentY = currentY + args[1];
            }
            else
            {
                currentX = args[0];
                currentY = args[1];
            }
            AddPoint(currentX, currentY);
        }
        
        /// <summary>
        /// Changes only x, keeping the current y, and appends the new point; VerticalLineTo below
        /// does the same for y.
        /// </summary>
        internal void HorizontalLineTo(ref double currentX, ref double currentY, [In] double[] args, [In] bool relative)
        {
            if (relative)
            {
                currentX = currentX + args[0];
            }
            else
            {
                currentX = args[0];
            }
            AddPoint(currentX, currentY);
        }
        
        internal void VerticalLineTo(ref double currentX, ref double currentY, [In] double[] args, [In] bool relative)
        {
            if (relative)
            {
                currentY = currentY + args[0];
            }
            else
            {
                currentY = args[0];
            }
            AddPoint(currentX, currentY);
        }
        
        /// <summary>
        /// Cubic Bézier command: both control points and the end point come from six arguments, all
        /// offset from the start point when relative is set. The curve is flattened and then the
        /// end point is appended, since the flattener never emits it. The second control point is
        /// kept in controlX/controlY for a following smooth command to reflect.
        /// </summary>
        internal void CubicCurveTo(ref double currentX, ref double currentY, ref double controlX, ref double controlY, [In] double[] args, [In] bool relative)
        {
            double endX, endY, control2X, control2Y;
            double startX = currentX;
            double startY = currentY;
            double control1X, control1Y;
            if (relative)
            {
                control1X = currentX + args[0];
                control1Y = currentY + args[1];
                control2X = currentX + args[2];
                control2Y = currentY + args[3];
                endX = currentX + args[4];
                endY = currentY + args[5];
            }
            else
            {
                control1X = args[0];
                control1Y = args[1];
                control2X = args[2];
                control2Y = args[3];
                endX = args[4];
                endY = args[5];
            }
            FlattenCubicBezier(startX, startY, control1X, control1Y, control2X, control2Y, endX, endY, 0);
            AddPoint(endX, endY);
            controlX = control2X;
            controlY = control2Y;
            currentX = endX;
            currentY = endY;
        }
        
        /// <summary>
        /// Smooth cubic command: only the second control point and the end point come from the
        /// arguments; the first control point is the saved control point reflected through the
        /// current point.
        /// </summary>
        internal void SmoothCubicCurveTo(ref double currentX, ref double currentY, ref double controlX, ref double controlY, [In] double[] args, [In] bool relative)
        {
            double endX, endY, control2X, control2Y;
            double startX = currentX;
            double startY = currentY;
            if (relative)
            {
                control2X = currentX + args[0];
                control2Y = currentY + args[1];
                endX = currentX + args[2];
                endY = currentY + args[3];
            }
            else
            {
                control2X = args[0];
                control2Y = args[1];
                endX = args[2];
                endY = args[3];
            }
            // Example: current point (10,10) and saved control point (8,6) give a first control
            // point of (12,14).
            double control1X = 2.0 * startX - controlX;
            double control1Y = 2.0 * startY - controlY;
            FlattenCubicBezier(startX, startY, control1X, control1Y, control2X, control2Y, endX, endY, 0);
            AddPoint(endX, endY);
            controlX = control2X;
            controlY = control2Y;
            currentX = endX;
            currentY = endY;
        }
        
        /// <summary>
        /// Quadratic command: one control point and the end point come from four arguments; the
        /// control point is saved so a following smooth quadratic can reflect it.
        /// </summary>
        internal void QuadraticCurveTo(ref double currentX, ref double currentY, ref double controlX, ref double controlY, [In] double[] args, [In] bool relative)
        {
            double endX, endY, newControlX, newControlY;
            double startX = currentX;
            double startY = currentY;
            if (relative)
            {
                newControlX = currentX + args[0];
                newControlY = currentY + args[1];
                endX = currentX + args[2];
                endY = currentY + args[3];
            }
            else
            {
                newControlX = args[0];
                newControlY = args[1];
                endX = args[2];
                endY = args[3];
            }
            FlattenQuadraticBezier(startX, startY, newControlX, newControlY, endX, endY, 0);
            AddPoint(endX, endY);
            controlX = newControlX;
            controlY = newControlY;
            currentX = endX;
            currentY = endY;
        }
        
        /// <summary>
        /// Smooth quadratic command: the control point is the saved one reflected through the
        /// current point, and it is saved again, so a chain of these keeps reflecting the last
        /// derived control point.
        /// </summary>
        internal void SmoothQuadraticCurveTo(ref double currentX, ref double currentY, ref double controlX, ref double controlY, [In] double[] args, [In] bool relative)
        {
            double endX, endY;
            double startX = currentX;
            double startY = currentY;
            if (relative)
            {
                endX = currentX + args[0];
                endY = currentY + args[1];
            }
            else
            {
                endX = args[0];
                endY = args[1];
            }
            double newControlX = 2.0 * startX - controlX;
            double newControlY = 2.0 * startY - controlY;
            FlattenQuadraticBezier(startX, startY, newControlX, newControlY, endX, endY, 0);
            AddPoint(endX, endY);
            controlX = newControlX;
            controlY = newControlY;
            currentX = endX;
            currentY = endY;
        }
        
        /// <summary>
        /// The named colour table is filled once here, and the ShapeStyle created here is the one
        /// record object reused by every later WriteRecord and Render call.
        /// </summary>
        public SvgRenderer()
        {
            RegisterNamedColors();
            CurrentRecord = new ShapeStyle();
        }
        
        /// <summary>
        /// Frees every state left on the stack, then the stack itself, the three streams, the
        /// colour list and the shared record; IsDisposed turns any further call into a no-op.
        /// </summary>
        public virtual void Dispose()
        {
            if (!IsDisposed)
            {
                // States are popped until Top reports none, so states left by unbalanced PushState
                // calls are freed as well.
                while (StateStack.Top() != null)
                {
                    Borland.Delphi.TObjectHelper.Free(StateStack.Pop());
                }
                object stackObject = StateStack;
                GisDefs.FreeObject(ref stackObject);
                StateStack = (TGIS_Stack)stackObject;
                object recordObject = RecordStream;
                GisDefs.FreeObject(ref recordObject);
                RecordStream = (TMemoryStream)recordObject;
                object pointObject = PointStream;
                GisDefs.FreeObject(ref pointObject);
                PointStream = (TMemoryStream)pointObject;
                object colorsObject = NamedColors;
                GisDefs.FreeObject(ref colorsObject);
                NamedColors = (TStringList)colorsObject;
                object extraObject = ExtraStream;
                GisDefs.FreeObject(ref extraObject);
                ExtraStream = (TMemoryStream)extraObject;
                object styleObject = CurrentRecord;
                GisDefs.FreeObject(ref styleObject);
                CurrentRecord = styleObject;
                IsDisposed = true;
            }
        }
        
        /// <summary>
        /// Replays RecordStream onto gdi. Each header sets brush and pen; its points are then read,
        /// rotated by the given sine and cosine, scaled, rounded and shifted by origin plus offset.
        /// Versions 1 and 2 draw lines or polygons, any other non-zero version is drawn as text,
        /// and Version 0 ends the loop. fillColor and penColor replace stored colours unless they
        /// equal 16382457. An exception ends drawing without reaching the caller; records drawn
        /// before it remain.
        /// </summary>
        public void Render([In] TGIS_GDI gdi, [In] TPoint origin, [In] TPoint offset, [In] double sinAngle, [In] double cosAngle, [In] double scale, [In] int fillColor, [In] int penColor)
        {
            RangeBounds colors;
            // RangeBounds only carries the two override colours to ResolveFillColor and
            // ResolvePenColor: End holds the pen colour, Start the fill colour.
            colors.End = penColor;
            colors.Start = fillColor;
            ShapeStyle style;
            int last, index;
            TPoint point;
            TRect rect;
            double textAngle = 0.0;
            int textSize = 0;
            TPoint[] points = null;
            byte[] textBytes = null;
            double pointX = 0.0, pointY = 0.0;
            try
            {
                // Reading always starts at the first record, so the same stream can be rendered
                // again; the position is left wherever the loop stops.
                RecordStream.Position = 0L;
                for (; ; )
                {
                    ((ShapeStyle)CurrentRecord).ReadFrom(RecordStream);
                    // The header has just been read into the shared CurrentRecord, overwriting
                    // whatever WriteRecord last left there.
                    style = (ShapeStyle)CurrentRecord;
                    // Version 0 is the marker written by WriteTerminator.
                    if (style.Version == 0)
                    {
                        break;
                    }
                    // Fill colour: a stored colour equal to GisSafeColor(0) is swapped for the
                    // fill override.
                    gdi.Brush.Color = GisDefs.ConvertColor(ResolveFillColor(ref colors, style.BrushColor));
                    gdi.Brush.Style = style.BrushStyle;
                    gdi.Pen.Width = style.PenWidth;
                    gdi.Pen.Style = style.PenStyle;
                    // The pen colour is assigned up to three times and the last assignment wins:
                    // the stored colour, then the pen override when the pen is visible, then, for
                    // an unfilled shape, the stored colour run through the fill rule, which drops
                    // any pen override.
                    gdi.Pen.Color = GisDefs.ConvertColor(style.PenColor);
                    if (gdi.Pen.Style != TGIS_PenStyle.gisPsClear)
                    {
                        gdi.Pen.Color = GisDefs.ConvertColor(ResolvePenColor(ref colors, style.PenColor));
                    }
                    if (gdi.Brush.Style == TGIS_BrushStyle.gisBsClear)
                    {
                        gdi.Pen.Color = GisDefs.ConvertColor(ResolveFillColor(ref colors, style.PenColor));
                    }
                    // PenMode holds the record's point count; with zero points nothing more is
                    // read or drawn for that record.
                    if (style.PenMode > 0)
                    {
                        if (style.Version == 1 || style.Version == 2)
                        {
                            // The point array only grows: it is reallocated, keeping earlier
                            // content, when a record has more points than it holds, and it is
                            // reused across records, so entries beyond PenMode may be stale and
                            // only the first PenMode are passed to gdi.
                            if (style.PenMode > (points != null ? points.Length : 0) - 1)
                            {
                                {
                                    TPoint[] oldPoints = points;
                                    int count = style.PenMode;
                                    int newLength = count;
                                    if (count < 0)
                                        newLength = 0;
                                    TPoint[] newPoints = new TPoint[newLength];
                                    if (count > 0 && oldPoints != null)
                                    {
                                        int copyLength;
                                        if ((copyLength = oldPoints.Length) > count)
                                            copyLength = count;
                                        if (copyLength > 0)
                                            Array.Copy(oldPoints, newPoints, copyLength);
                                    }
                                    points = newPoints;
                                }
                            }
                            last = style.PenMode - 1;
                            index = 0;
                            if (last >= index)
                            {
                                last++;
                                do
                                {
                                    RecordStream.Read(ref pointX);
                                    RecordStream.Read(ref pointY);
                                    // Example: point (10,0) with sinAngle 1, cosAngle 0 and scale
                                    // 2 gives x = round(0) and y = round(20), each then shifted by
                                    // origin plus offset. Rounding happens before the shift.
                                    point.X = (int)((long)Math.Round((pointX * cosAngle - pointY * sinAngle) * scale) + origin.X + offset.X);
                                    point.Y = (int)((long)Math.Round((pointX * sinAngle + pointY * cosAngle) * scale) + origin.Y + offset.Y);
                                    points[index] = point;
                                }
                                while (++index != last);
                            }
                            if (style.Version == 1)
                            {
                                // An open record whose first and last pixels coincide is drawn as
                                // a polygon, otherwise as a polyline; version 2 is always a
                                // polygon.
                                if (points[0].X == points[style.PenMode - 1].X && points[0].Y == points[style.PenMode - 1].Y)
                                {
                                    gdi.Polygon(points, style.PenMode);
                                }
                                else
                                {
                                    gdi.Polyline(points, style.PenMode);
                                }
                            }
                            else if (style.Version == 2)
                            {
                                gdi.Polygon(points, style.PenMode);
                            }
                        }
                        else
                        {
                            // Text branch: the font colour comes from the fill rule, the font
                            // style is reset and the brush cleared, and the single anchor point is
                            // transformed exactly like a shape point.
                            gdi.Font.Color = GisDefs.ConvertColor(ResolveFillColor(ref colors, style.BrushColor));
                            gdi.Font.Style = (System.Drawing.FontStyle)0;
                            gdi.Brush.Style = TGIS_BrushStyle.gisBsClear;
                            RecordStream.Read(ref pointX);
                            RecordStream.Read(ref pointY);
                            point.X = (int)((long)Math.Round((pointX * cosAngle - pointY * sinAngle) * scale) + origin.X + offset.X);
                            point.Y = (int)((long)Math.Round((pointX * sinAngle + pointY * cosAngle) * scale) + origin.Y + offset.Y);
                            // The stored length counts the 8-byte angle that ReadText puts first
                            // in ExtraStream, so the text bytes are that length minus 8; a record
                            // with nothing after the angle draws no text.
                            RecordStream.Read(ref textSize, 4);
                            RecordStream.Read(ref textAngle, 8);
                            textSize -= 8;
                            if (textSize > 0)
                            {
                                {
                                    byte[] oldBytes = textBytes;
                                    int newLength = textSize;
                                    if (newLength < 0)
                                        newLength = 0;
                                    byte[] newBytes = new byte[newLength];
                                    if (textSize > 0 && oldBytes != null)
                                    {
                                        int copyLength;
                                        if ((copyLength = oldBytes.Length) > textSize)
                                            copyLength = textSize;
                                        if (copyLength > 0)
                                            Array.Copy(oldBytes, newBytes, copyLength);
                                    }
                                    textBytes = newBytes;
                                }
                                RecordStream.ReadBuffer(textBytes, textSize);
                                // The text box is a fixed 255 by 255 rectangle at the anchor; for
                                // rotated text it is moved to 0,0 with the same size, and the
                                // anchor point is still passed to DrawText separately.
                                rect = GisDefs.MakeRectEx(point.X, point.Y, point.X + 255, point.Y + 255);
                                if (textAngle != 0.0)
                                {
                                    rect = GisDefs.MakeRectEx(0, 0, rect.Right - rect.Left, rect.Bottom - rect.Top);
                                }
                                // The raw bytes become a string through ConvertAnsiString just
                                // before drawing.
                                gdi.DrawText(GisDefs.ConvertAnsiString(textBytes), ref rect, 0, textAngle, point, false, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is assigned to guy and cleared again, so a failure such as a
                // truncated stream ends the loop without reaching the caller.
                Borland.Delphi.Units.System.guy = ex;
                Borland.Delphi.Units.System.guy = null;
            }
        }
        
        /// <summary>
        /// Fills NamedColors with name and colour pairs, each name taken from the string table and
        /// each colour built by RGBToColor; several names share the same RGB value. Sorted is
        /// switched on only after every entry is added, which sorts the list once and lets
        /// ParseColor use Find.
        /// </summary>
        public void RegisterNamedColors()
        {
            NamedColors.AddObject(StringTable.StringLookup.GetString(32492), GisDefs.RGBToColor(240, 248, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32514), GisDefs.RGBToColor(250, 235, 215));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32542), GisDefs.RGBToColor(0, 255, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32554), GisDefs.RGBToColor(127, 255, 212));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32578), GisDefs.RGBToColor(240, 255, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32592), GisDefs.RGBToColor(245, 245, 220));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32606), GisDefs.RGBToColor(255, 228, 196));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32622), GisDefs.RGBToColor(0, 0, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32636), GisDefs.RGBToColor(255, 235, 205));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32668), GisDefs.RGBToColor(0, 0, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32680), GisDefs.RGBToColor(138, 43, 226));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32704), GisDefs.RGBToColor(165, 42, 42));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32718), GisDefs.RGBToColor(222, 184, 135));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32740), GisDefs.RGBToColor(95, 158, 160));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32762), GisDefs.RGBToColor(127, 255, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32786), GisDefs.RGBToColor(210, 105, 30));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32808), GisDefs.RGBToColor(255, 127, 80));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32822), GisDefs.RGBToColor(100, 149, 237));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32854), GisDefs.RGBToColor(255, 248, 220));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32874), GisDefs.RGBToColor(220, 20, 60));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32892), GisDefs.RGBToColor(0, 255, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32904), GisDefs.RGBToColor(0, 0, 139));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32924), GisDefs.RGBToColor(0, 139, 139));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32944), GisDefs.RGBToColor(184, 134, 11));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32974), GisDefs.RGBToColor(169, 169, 169));
            NamedColors.AddObject(StringTable.StringLookup.GetString(32994), GisDefs.RGBToColor(0, 100, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33016), GisDefs.RGBToColor(169, 169, 169));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33036), GisDefs.RGBToColor(189, 183, 107));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33058), GisDefs.RGBToColor(139, 0, 139));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33084), GisDefs.RGBToColor(85, 107, 47));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33116), GisDefs.RGBToColor(255, 140, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33140), GisDefs.RGBToColor(153, 50, 204));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33164), GisDefs.RGBToColor(139, 0, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33182), GisDefs.RGBToColor(233, 150, 122));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33206), GisDefs.RGBToColor(143, 188, 143));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33234), GisDefs.RGBToColor(72, 61, 139));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33264), GisDefs.RGBToColor(47, 79, 79));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33294), GisDefs.RGBToColor(47, 79, 79));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33324), GisDefs.RGBToColor(0, 206, 209));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33354), GisDefs.RGBToColor(148, 0, 211));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33378), GisDefs.RGBToColor(255, 20, 147));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33398), GisDefs.RGBToColor(0, 191, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33424), GisDefs.RGBToColor(105, 105, 105));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33442), GisDefs.RGBToColor(105, 105, 105));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33460), GisDefs.RGBToColor(30, 144, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33484), GisDefs.RGBToColor(178, 34, 34));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33506), GisDefs.RGBToColor(255, 250, 240));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33532), GisDefs.RGBToColor(34, 139, 34));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33558), GisDefs.RGBToColor(255, 0, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33576), GisDefs.RGBToColor(220, 220, 220));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33598), GisDefs.RGBToColor(248, 248, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33622), GisDefs.RGBToColor(255, 215, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33634), GisDefs.RGBToColor(218, 165, 32));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33656), GisDefs.RGBToColor(128, 128, 128));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33668), GisDefs.RGBToColor(0, 128, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33682), GisDefs.RGBToColor(173, 255, 47));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33708), GisDefs.RGBToColor(128, 128, 128));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33720), GisDefs.RGBToColor(240, 255, 240));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33740), GisDefs.RGBToColor(255, 105, 180));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33758), GisDefs.RGBToColor(205, 92, 92));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33780), GisDefs.RGBToColor(75, 0, 130));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33796), GisDefs.RGBToColor(255, 255, 240));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33810), GisDefs.RGBToColor(240, 230, 140));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33824), GisDefs.RGBToColor(230, 230, 250));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33844), GisDefs.RGBToColor(255, 240, 245));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33874), GisDefs.RGBToColor(124, 252, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33896), GisDefs.RGBToColor(255, 250, 205));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33924), GisDefs.RGBToColor(173, 216, 230));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33946), GisDefs.RGBToColor(240, 128, 128));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33970), GisDefs.RGBToColor(224, 255, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(33992), GisDefs.RGBToColor(250, 250, 210));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34036), GisDefs.RGBToColor(211, 211, 211));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34058), GisDefs.RGBToColor(144, 238, 144));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34082), GisDefs.RGBToColor(211, 211, 211));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34104), GisDefs.RGBToColor(255, 182, 193));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34126), GisDefs.RGBToColor(255, 160, 122));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34152), GisDefs.RGBToColor(32, 178, 170));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34182), GisDefs.RGBToColor(135, 206, 250));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34210), GisDefs.RGBToColor(119, 136, 153));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34242), GisDefs.RGBToColor(119, 136, 153));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34274), GisDefs.RGBToColor(176, 196, 222));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34306), GisDefs.RGBToColor(255, 255, 224));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34332), GisDefs.RGBToColor(0, 255, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34344), GisDefs.RGBToColor(50, 205, 50));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34366), GisDefs.RGBToColor(250, 240, 230));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34380), GisDefs.RGBToColor(255, 0, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34398), GisDefs.RGBToColor(128, 0, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34414), GisDefs.RGBToColor(102, 205, 170));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34450), GisDefs.RGBToColor(0, 0, 205));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34474), GisDefs.RGBToColor(186, 85, 211));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34502), GisDefs.RGBToColor(147, 112, 219));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34530), GisDefs.RGBToColor(60, 179, 113));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34562), GisDefs.RGBToColor(123, 104, 238));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34596), GisDefs.RGBToColor(0, 250, 154));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34634), GisDefs.RGBToColor(72, 209, 204));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34668), GisDefs.RGBToColor(199, 21, 133));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34702), GisDefs.RGBToColor(25, 25, 112));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34730), GisDefs.RGBToColor(245, 255, 250));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34752), GisDefs.RGBToColor(255, 228, 225));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34774), GisDefs.RGBToColor(255, 228, 181));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34794), GisDefs.RGBToColor(255, 222, 173));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34820), GisDefs.RGBToColor(0, 0, 128));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34832), GisDefs.RGBToColor(253, 245, 230));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34850), GisDefs.RGBToColor(128, 128, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34864), GisDefs.RGBToColor(107, 142, 35));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34886), GisDefs.RGBToColor(255, 165, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34902), GisDefs.RGBToColor(255, 69, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34924), GisDefs.RGBToColor(218, 112, 214));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34940), GisDefs.RGBToColor(238, 232, 170));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34970), GisDefs.RGBToColor(152, 251, 152));
            NamedColors.AddObject(StringTable.StringLookup.GetString(34992), GisDefs.RGBToColor(175, 238, 238));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35022), GisDefs.RGBToColor(219, 112, 147));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35052), GisDefs.RGBToColor(255, 239, 213));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35076), GisDefs.RGBToColor(255, 218, 185));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35098), GisDefs.RGBToColor(205, 133, 63));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35110), GisDefs.RGBToColor(255, 192, 203));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35122), GisDefs.RGBToColor(221, 160, 221));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35134), GisDefs.RGBToColor(176, 224, 230));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35158), GisDefs.RGBToColor(128, 0, 128));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35174), GisDefs.RGBToColor(255, 0, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35184), GisDefs.RGBToColor(188, 143, 143));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35206), GisDefs.RGBToColor(65, 105, 225));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35228), GisDefs.RGBToColor(139, 69, 19));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35254), GisDefs.RGBToColor(250, 128, 114));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35270), GisDefs.RGBToColor(244, 164, 96));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35294), GisDefs.RGBToColor(46, 139, 87));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35314), GisDefs.RGBToColor(255, 245, 238));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35334), GisDefs.RGBToColor(160, 82, 45));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35350), GisDefs.RGBToColor(192, 192, 192));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35366), GisDefs.RGBToColor(135, 206, 235));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35384), GisDefs.RGBToColor(106, 90, 205));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35406), GisDefs.RGBToColor(112, 128, 144));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35428), GisDefs.RGBToColor(112, 128, 144));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35450), GisDefs.RGBToColor(255, 250, 250));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35462), GisDefs.RGBToColor(0, 255, 127));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35488), GisDefs.RGBToColor(70, 130, 180));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35510), GisDefs.RGBToColor(210, 180, 140));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35520), GisDefs.RGBToColor(0, 128, 128));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35532), GisDefs.RGBToColor(216, 191, 216));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35550), GisDefs.RGBToColor(255, 99, 71));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35566), GisDefs.RGBToColor(64, 224, 208));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35588), GisDefs.RGBToColor(238, 130, 238));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35604), GisDefs.RGBToColor(245, 222, 179));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35618), GisDefs.RGBToColor(255, 255, 255));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35632), GisDefs.RGBToColor(245, 245, 245));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35656), GisDefs.RGBToColor(255, 255, 0));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35672), GisDefs.RGBToColor(154, 205, 50));
            NamedColors.AddObject(StringTable.StringLookup.GetString(35698), GisDefs.RGBToColor(255, 255, 255));
            NamedColors.Sorted = true;
        }
        
        /// <summary>
        /// Opens a new scope by pushing an AffineMatrix built from the current top; on an empty
        /// stack the as cast yields null, which is what the first state is built from. Each push
        /// needs a matching PopState.
        /// </summary>
        public void PushState()
        {
            StateStack.Push(new AffineMatrix(StateStack.Top() as AffineMatrix));
        }
        
        /// <summary>
        /// Removes the top state and frees it, returning to the enclosing one; when Pop yields no
        /// AffineMatrix nothing is freed.
        /// </summary>
        public void PopState()
        {
            AffineMatrix state = StateStack.Pop() as AffineMatrix;
            if (state != null)
            {
                object stateObject = state;
                GisDefs.FreeObject(ref stateObject);
                state = (AffineMatrix)stateObject;
            }
        }
        
        /// <summary>
        /// Starts a new shape by clearing the point count and buffer; the state stack and
        /// ExtraStream are left as they are.
        /// </summary>
        public void Reset()
        {
            PointCount = 0;
            PointStream.Clear();
        }
        
        /// <summary>
        /// Maps a point through the top state's matrix, whose Elements a, b, c, d, e, f give x' =
        /// a·x + c·y + e and y' = b·x + d·y + f, then appends both doubles to PointStream. Example:
        /// Elements 2, 0, 0, 2, 5, 5 take (1,1) to (7,7). A state must be on the stack.
        /// </summary>
        public void AddPoint([In] double x, [In] double y)
        {
            AffineMatrix state = StateStack.Top() as AffineMatrix;
            double transformedX = x * state.Elements[0] + y * state.Elements[2] + state.Elements[4];
            double transformedY = x * state.Elements[1] + y * state.Elements[3] + state.Elements[5];
            PointStream.Write(transformedX);
            PointStream.Write(transformedY);
            PointCount++;
        }
        
        /// <summary>
        /// Closes the shape being built into a record. The style fields are derived from the top
        /// state, PenMode gets the point count, and the header, the point buffer and, for type 3,
        /// the length-prefixed ExtraStream are appended to RecordStream. The readers here use type
        /// 1 for open shapes and type 2 for closed ones.
        /// </summary>
        public void WriteRecord([In] int recordType)
        {
            ShapeStyle style;
            AffineMatrix state = StateStack.Top() as AffineMatrix;
            style = (ShapeStyle)CurrentRecord;
            style.Version = recordType;
            style.BrushColor = (TColor)state.Flags;
            // Precision, set through ParseBool, selects a solid brush only when it is exactly 1.
            if (state.Precision == 1)
            {
                style.BrushStyle = TGIS_BrushStyle.gisBsSolid;
            }
            else
            {
                style.BrushStyle = TGIS_BrushStyle.gisBsClear;
            }
            style.PenColor = (TColor)state.Mode;
            // The width is rounded to whole units and raised to 1 when it rounds to 0; a width of
            // 0.4, for example, becomes 1.
            style.PenWidth = (int)(long)Math.Round(state.Tolerance);
            if (style.PenWidth == 0)
            {
                style.PenWidth = 1;
            }
            // The pen is made solid when Orientation is 1, or clear for a filled closed shape; in
            // any other case PenStyle keeps whatever value the shared record already held.
            if (state.Orientation == 1)
            {
                style.PenStyle = TGIS_PenStyle.gisPsSolid;
            }
            else if (style.Version == 2 && state.Precision == 1)
            {
                style.PenStyle = TGIS_PenStyle.gisPsClear;
            }
            // PenMode carries the point count, and Render reads back exactly that many coordinate
            // pairs.
            style.PenMode = PointCount;
            ((ShapeStyle)CurrentRecord).WriteTo(RecordStream);
            // SaveToStream appends the entire point buffer right after the header.
            PointStream.SaveToStream(RecordStream);
            if (recordType == 3)
            {
                {
                    // The 4-byte length is the full ExtraStream size, including the leading 8-byte
                    // angle that Render subtracts again.
                    int size = (int)ExtraStream.Size;
                    RecordStream.Write(size, 4);
                }
                ExtraStream.SaveToStream(RecordStream);
            }
        }
        
        /// <summary>
        /// Writes a header with Version 0, the marker at which Render's loop stops.
        /// </summary>
        public void WriteTerminator()
        {
            ((ShapeStyle)CurrentRecord).Version = 0;
            ((ShapeStyle)CurrentRecord).WriteTo(RecordStream);
        }
        
        /// <summary>
        /// Applies every attribute of an element to the top state: one looked-up name is treated as
        /// a whole declaration list for ParseStyle, every other name as a single property.
        /// </summary>
        public void ApplyAttributes([In] IVBSAXAttributes attributes)
        {
            int index;
            int last = attributes.length - 1;
            index = 0;
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(35710)) == 0)
                    {
                        ParseStyle(attributes.getValue(index));
                    }
                    else
                    {
                        ApplyStyleProperty(attributes.getLocalName(index), attributes.getValue(index));
                    }
                }
                while (++index != last);
            }
        }
        
        /// <summary>
        /// Splits a declaration list on semicolons and colons and hands the tokens to
        /// ApplyStyleProperty in pairs, each even token as a name and the next as its value.
        /// Example: tokens a, 1, b, 2 apply a with 1, then b with 2.
        /// </summary>
        public void ParseStyle([In] string style)
        {
            int index;
            TGIS_Tokenizer tokenizer = new TGIS_Tokenizer();
            object tokenizerObject;
            try
            {
                tokenizer.Execute(style, new char[] { ';', ':' });
                for (index = 0; index < tokenizer.Result.Count; index += 2)
                {
                    ApplyStyleProperty(tokenizer.Result.get_Strings(index), tokenizer.Result.get_Strings(index + 1));
                }
            }
            finally
            {
                tokenizerObject = tokenizer;
                GisDefs.FreeObject(ref tokenizerObject);
                tokenizer = (TGIS_Tokenizer)tokenizerObject;
            }
        }
        
        /// <summary>
        /// Dispatches one named property into the top state; unknown names are ignored, and so is
        /// every name when the stack is empty. Two names carry a colour: each sets a 0/1 flag
        /// through ParseBool and the colour through ParseColor from the same value. One name starts
        /// a nested ParseStyle, and another runs ParseTransform, which changes the state's matrix.
        /// </summary>
        public void ApplyStyleProperty([In] string name, [In] string value)
        {
            AffineMatrix state = StateStack.Top() as AffineMatrix;
            if (state != null)
            {
                if (Borland.Delphi.Units.System.gxs(name, StringTable.StringLookup.GetString(35724)) == 0)
                {
                    ParseStyle(value);
                }
                else if (Borland.Delphi.Units.System.gxs(name, StringTable.StringLookup.GetString(35738)) == 0)
                {
                    state.Enabled = ParseBool(value);
                }
                else if (Borland.Delphi.Units.System.gxs(name, StringTable.StringLookup.GetString(35756)) == 0)
                {
                    // Precision and Flags feed WriteRecord's brush style and brush colour;
                    // Orientation and Mode below feed the pen style and pen colour.
                    state.Precision = ParseBool(value);
                    state.Flags = ParseColor(value);
                }
                else if (Borland.Delphi.Units.System.gxs(name, StringTable.StringLookup.GetString(35768)) == 0)
                {
                    state.ScaleX = ParseLength(value);
                }
                else if (Borland.Delphi.Units.System.gxs(name, StringTable.StringLookup.GetString(35796)) == 0)
                {
                    state.Orientation = ParseBool(value);
                    state.Mode = ParseColor(value);
                }
                else if (Borland.Delphi.Units.System.gxs(name, StringTable.StringLookup.GetString(35812)) == 0)
                {
                    // Tolerance on the state, read through ParseLength, becomes the rounded pen
                    // width in WriteRecord.
                    state.Tolerance = ParseLength(value);
                }
                else if (Borland.Delphi.Units.System.gxs(name, StringTable.StringLookup.GetString(35840)) == 0)
                {
                    state.ScaleY = ParseLength(value);
                }
                else if (Borland.Delphi.Units.System.gxs(name, StringTable.StringLookup.GetString(35872)) == 0)
                {
                    ParseTransform(value);
                }
            }
        }
        
        /// <summary>
        /// Applies a list of transform functions from left to right. Splitting on both parentheses
        /// makes tokens alternate between a function name and its argument text; a recognised name
        /// consumes the following token as its arguments. Because ApplyTransform puts each new
        /// matrix ahead of the existing one, a function later in the list acts on points first.
        /// </summary>
        public void ParseTransform([In] string transform)
        {
            int index;
            TGIS_Tokenizer tokenizer = new TGIS_Tokenizer();
            object tokenizerObject;
            try
            {
                tokenizer.Execute(transform, new char[] { '(', ')' });
                index = 0;
                while (index < tokenizer.Result.Count)
                {
                    if (Borland.Delphi.Units.System.gxs(tokenizer.Result.get_Strings(index), StringTable.StringLookup.GetString(35894)) == 0)
                    {
                        // A recognised function advances the index twice, past its name and past
                        // its argument token.
                        index++;
                        ParseMatrixTransform(tokenizer.Result.get_Strings(index));
                        index++;
                    }
                    else if (Borland.Delphi.Units.System.gxs(tokenizer.Result.get_Strings(index), StringTable.StringLookup.GetString(35910)) == 0)
                    {
                        index++;
                        ParseTranslate(tokenizer.Result.get_Strings(index));
                        index++;
                    }
                    else if (Borland.Delphi.Units.System.gxs(tokenizer.Result.get_Strings(index), StringTable.StringLookup.GetString(35932)) == 0)
                    {
                        index++;
                        ParseScale(tokenizer.Result.get_Strings(index));
                        index++;
                    }
                    else if (Borland.Delphi.Units.System.gxs(tokenizer.Result.get_Strings(index), StringTable.StringLookup.GetString(35946)) == 0)
                    {
                        index++;
                        ParseRotate(tokenizer.Result.get_Strings(index));
                        index++;
                    }
                    else if (Borland.Delphi.Units.System.gxs(tokenizer.Result.get_Strings(index), StringTable.StringLookup.GetString(35962)) == 0)
                    {
                        index++;
                        // The two shear functions read their single angle in degrees with
                        // DotStrToFloat instead of ParseNumbers.
                        ApplySkewX(GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(index)));
                        index++;
                    }
                    else if (Borland.Delphi.Units.System.gxs(tokenizer.Result.get_Strings(index), StringTable.StringLookup.GetString(35976)) == 0)
                    {
                        index++;
                        ApplySkewY(GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(index)));
                        index++;
                    }
                    else
                    {
                        // An unrecognised token moves the index on by one, so the next token is
                        // tried as a function name.
                        index++;
                    }
                }
            }
            finally
            {
                tokenizerObject = tokenizer;
                GisDefs.FreeObject(ref tokenizerObject);
                tokenizer = (TGIS_Tokenizer)tokenizerObject;
            }
        }
        
        /// <summary>
        /// The argument text is used as a full six-value matrix only when exactly six numbers are
        /// present; any other count is ignored.
        /// </summary>
        public void ParseMatrixTransform([In] string text)
        {
            double[] values = null;
            int count = 0;
            ParseNumbers(text, ref values, ref count);
            if (count == 6)
            {
                ApplyTransform(values);
            }
        }
        
        /// <summary>
        /// Combines matrix with the top state's matrix so that matrix acts first, then stores the
        /// product array itself as the state's Elements, so the passed array now belongs to the
        /// state. Example: a state translating by (10,0), then a scale of 2: the result is 2, 0, 0,
        /// 2, 10, 0, and (1,0) goes to (12,0).
        /// </summary>
        public void ApplyTransform([In] double[] matrix)
        {
            AffineMatrix state = StateStack.Top() as AffineMatrix;
            MultiplyMatrices(matrix, state.Elements);
            state.Elements = matrix;
        }
        
        /// <summary>
        /// Multiplies two 2×3 affine matrices in the a, b, c, d, e, f layout and writes the product
        /// into left, so applying left and then right to a point equals applying the result. right
        /// must be a different array from left, because left is overwritten while right is still
        /// being read.
        /// </summary>
        public void MultiplyMatrices([In] double[] left, [In] double[] right)
        {
            // The new a, c and e are held in locals because the new b, d and f still need the old
            // left[0], left[2] and left[4]; writing them first would corrupt those results.
            double m0 = left[0] * right[0] + left[1] * right[2];
            double m2 = left[2] * right[0] + left[3] * right[2];
            double m4 = left[4] * right[0] + left[5] * right[2] + right[4];
            left[1] = left[0] * right[1] + left[1] * right[3];
            left[3] = left[2] * right[1] + left[3] * right[3];
            left[5] = left[4] * right[1] + left[5] * right[3] + right[5];
            left[0] = m0;
            left[2] = m2;
            left[4] = m4;
        }
        
        public void ParseTranslate([In] string text)
        {
            double[] values = null;
            int count = 0;
            ParseNumbers(text, ref values, ref count);
            // Any count other than two, including three or more, takes the single-value branch.
            if (count == 2)
            {
                // With one number, the y offset is zero. With no numbers, values is empty and
                // indexing it throws.
                ApplyTranslation(values[0], values[1]);
            }
            else
            {
                ApplyTranslation(values[0], 0.0);
            }
        }
        
        /// <summary>
        /// Builds a pure translation matrix and puts it ahead of the current transform.
        /// </summary>
        public void ApplyTranslation([In] double offsetX, [In] double offsetY)
        {
            double[] matrix = new double[6];
            matrix[0] = 1.0;
            matrix[1] = 0.0;
            matrix[2] = 0.0;
            matrix[3] = 1.0;
            matrix[4] = offsetX;
            matrix[5] = offsetY;
            ApplyTransform(matrix);
        }
        
        /// <summary>
        /// Two numbers scale x and y separately; any other count uses the first number for both, so
        /// an empty argument list throws on indexing.
        /// </summary>
        public void ParseScale([In] string text)
        {
            double[] values = null;
            int count = 0;
            ParseNumbers(text, ref values, ref count);
            if (count == 2)
            {
                ApplyScale(values[0], values[1]);
            }
            else
            {
                ApplyScale(values[0], values[0]);
            }
        }
        
        public void ApplyScale([In] double scaleX, [In] double scaleY)
        {
            double[] matrix = new double[6];
            matrix[0] = scaleX;
            matrix[1] = 0.0;
            matrix[2] = 0.0;
            matrix[3] = scaleY;
            matrix[4] = 0.0;
            matrix[5] = 0.0;
            ApplyTransform(matrix);
        }
        
        /// <summary>
        /// Three numbers rotate about the point given by the second and third. Since each apply
        /// goes ahead of the previous one, points are shifted by minus that point, rotated, then
        /// shifted back. Example: rotating 90 degrees about (1,0) takes (2,0) to (1,0), then to
        /// (0,1), then to (1,1).
        /// </summary>
        public void ParseRotate([In] string text)
        {
            double[] values = null;
            int count = 0;
            ParseNumbers(text, ref values, ref count);
            if (count == 3)
            {
                ApplyTranslation(values[1], values[2]);
                ApplyRotation(values[0]);
                ApplyTranslation(-1.0 * values[1], -1.0 * values[2]);
            }
            else
            {
                ApplyRotation(values[0]);
            }
        }
        
        /// <summary>
        /// Rotation for an angle in degrees, laid out as cos, sin, -sin, cos with no translation.
        /// </summary>
        public void ApplyRotation([In] double degrees)
        {
            double radians, sinValue, cosValue;
            double[] matrix = new double[6];
            radians = degrees * Math.PI / 180.0;
            sinValue = Borland.Delphi.Units.System.Sin(radians);
            cosValue = Borland.Delphi.Units.System.Cos(radians);
            matrix[0] = cosValue;
            matrix[1] = sinValue;
            matrix[2] = -sinValue;
            matrix[3] = cosValue;
            matrix[4] = 0.0;
            matrix[5] = 0.0;
            ApplyTransform(matrix);
        }
        
        /// <summary>
        /// Shear along x: x gains y times the tangent of the angle while y is unchanged; 45 degrees
        /// moves (0,1) to (1,1).
        /// </summary>
        public void ApplySkewX([In] double degrees)
        {
            double radians = degrees * Math.PI / 180.0;
            double[] matrix = new double[6];
            matrix[0] = 1.0;
            matrix[1] = 0.0;
            matrix[2] = Math.Tan(radians);
            matrix[3] = 1.0;
            matrix[4] = 0.0;
            matrix[5] = 0.0;
            ApplyTransform(matrix);
        }
        
        /// <summary>
        /// Shear along y: y gains x times the tangent of the angle while x is unchanged.
        /// </summary>
        public void ApplySkewY([In] double degrees)
        {
            double radians = degrees * Math.PI / 180.0;
            double[] matrix = new double[6];
            matrix[0] = 1.0;
            matrix[1] = Math.Tan(radians);
            matrix[2] = 0.0;
            matrix[3] = 1.0;
            matrix[4] = 0.0;
            matrix[5] = 0.0;
            ApplyTransform(matrix);
        }
        
        /// <summary>
        /// Reads the root element's size. Three attributes are collected by name; a viewBox with at
        /// least four space-separated values supplies origin and size, otherwise width and height
        /// come from their own attributes through gvl. Both scales are then set to the smaller of
        /// 600/width and 600/height, so they are always equal. Example: width 1200 and height 300
        /// give 0.5 and 2, and both become 0.5.
        /// </summary>
        public void ReadViewBox([In] IVBSAXAttributes attributes)
        {
            int last;
            double width, height;
            double minX = 0.0;
            int index;
            string widthText = default(string), heightText = default(string), viewBoxText = default(string);
            double minY = 0.0;
            last = attributes.length - 1;
            index = 0;
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(35990)) == 0)
                    {
                        widthText = attributes.getValue(index);
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36004)) == 0)
                    {
                        heightText = attributes.getValue(index);
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36020)) == 0)
                    {
                        viewBoxText = attributes.getValue(index);
                    }
                }
                while (++index != last);
            }
            TGIS_Tokenizer tokenizer = new TGIS_Tokenizer();
            try
            {
                // Only the space character is passed as separator, and fewer than four tokens fall
                // back to the width and height attributes.
                tokenizer.ExecuteEx(viewBoxText, ' ');
                if (tokenizer.Result.Count > 3)
                {
                    minX = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(0));
                    minY = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(1));
                    width = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(2));
                    height = GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(3));
                }
                else
                {
                    // index, no longer needed by the attribute loop, is reused as the position
                    // argument of gvl.
                    width = Borland.Delphi.Units.System.gvl(widthText, ref index);
                    height = Borland.Delphi.Units.System.gvl(heightText, ref index);
                }
            }
            finally
            {
                object tokenizerObject = tokenizer;
                GisDefs.FreeObject(ref tokenizerObject);
                tokenizer = (TGIS_Tokenizer)tokenizerObject;
            }
            ViewBox = GisDefs.MakeRectEx((int)(long)Math.Round(minX), (int)(long)Math.Round(minY), (int)(long)Math.Round(width), (int)(long)Math.Round(height));
            // A zero size falls back to a scale of 1 instead of dividing by zero.
            if (width != 0.0)
            {
                ScaleX = 600.0 / width;
            }
            else
            {
                ScaleX = 1.0;
            }
            if (height != 0.0)
            {
                ScaleY = 600.0 / height;
            }
            else
            {
                ScaleY = 1.0;
            }
            if (ScaleX > ScaleY)
            {
                ScaleX = ScaleY;
            }
            else
            {
                ScaleY = ScaleX;
            }
        }
        
        /// <summary>
        /// Reads a rectangle: x and y as plain numbers, width and height through ParseLength, every
        /// other attribute as a style property of the top state. Points are added only after the
        /// loop, so a transform attribute anywhere in the list affects all four corners. Example: x
        /// 1, y 2, width 3, height 4 give corners (1,2), (4,2), (4,6), (1,6), written as a closed
        /// record.
        /// </summary>
        public void ReadRect([In] IVBSAXAttributes attributes)
        {
            int index, last;
            double x = 0.0;
            double y = 0.0;
            double width = 0.0;
            double height = 0.0;
            last = attributes.length - 1;
            index = 0;
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36038)) == 0)
                    {
                        x = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36044)) == 0)
                    {
                        y = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36050)) == 0)
                    {
                        width = ParseLength(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36064)) == 0)
                    {
                        height = ParseLength(attributes.getValue(index));
                    }
                    else
                    {
                        // Style attributes are written into the top state itself, so they stay in
                        // force for later elements until that state is popped.
                        ApplyStyleProperty(attributes.getLocalName(index), attributes.getValue(index));
                    }
                }
                while (++index != last);
            }
            Reset();
            AddPoint(x, y);
            AddPoint(x + width, y);
            AddPoint(x + width, y + height);
            AddPoint(x, y + height);
            WriteRecord(2);
        }
        
        /// <summary>
        /// Reads a line as two points from its four coordinate attributes, absent ones staying 0,
        /// and stores it as an open record; Render draws it as a polyline unless both ends round to
        /// the same pixel.
        /// </summary>
        public void ReadLine([In] IVBSAXAttributes attributes)
        {
            int index, last;
            double x1 = 0.0;
            double y1 = 0.0;
            double x2 = 0.0;
            double y2 = 0.0;
            last = attributes.length - 1;
            index = 0;
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36080)) == 0)
                    {
                        x1 = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36088)) == 0)
                    {
                        y1 = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36096)) == 0)
                    {
                        x2 = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36104)) == 0)
                    {
                        y2 = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else
                    {
                        ApplyStyleProperty(attributes.getLocalName(index), attributes.getValue(index));
                    }
                }
                while (++index != last);
            }
            Reset();
            AddPoint(x1, y1);
            AddPoint(x2, y2);
            WriteRecord(1);
        }
        
        /// <summary>
        /// Reads a circle and emits it as a full ellipse with equal radii. The first axis point
        /// sits left of the centre at the same y, so DrawEllipticalArc uses no rotation, and start
        /// and end both at that point trigger the full-turn case. Example: centre (0,0) and radius
        /// 10 produce 90 points starting at (10,0), stepping 2π/89 each, and ending back at (10,0).
        /// </summary>
        public void ReadCircle([In] IVBSAXAttributes attributes)
        {
            int index, last;
            double centerX = 0.0;
            double centerY = 0.0;
            double radius = 0.0;
            last = attributes.length - 1;
            index = 0;
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36112)) == 0)
                    {
                        centerX = ParseLength(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36120)) == 0)
                    {
                        centerY = ParseLength(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36128)) == 0)
                    {
                        radius = ParseLength(attributes.getValue(index));
                    }
                    else
                    {
                        ApplyStyleProperty(attributes.getLocalName(index), attributes.getValue(index));
                    }
                }
                while (++index != last);
            }
            Reset();
            DrawEllipticalArc(centerX, centerY, centerX - radius, centerY, centerX, centerY + radius, centerX - radius, centerY, centerX - radius, centerY);
            WriteRecord(2);
        }
        
        /// <summary>
        /// Same as ReadCircle with separate radii, except that all four geometry attributes are
        /// parsed with DotStrToFloat rather than ParseLength.
        /// </summary>
        public void ReadEllipse([In] IVBSAXAttributes attributes)
        {
            int index, last;
            double centerX = 0.0;
            double centerY = 0.0;
            double radiusX = 0.0;
            double radiusY = 0.0;
            last = attributes.length - 1;
            index = 0;
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36134)) == 0)
                    {
                        centerX = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36142)) == 0)
                    {
                        centerY = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36150)) == 0)
                    {
                        radiusX = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36158)) == 0)
                    {
                        radiusY = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else
                    {
                        ApplyStyleProperty(attributes.getLocalName(index), attributes.getValue(index));
                    }
                }
                while (++index != last);
            }
            Reset();
            DrawEllipticalArc(centerX, centerY, centerX - radiusX, centerY, centerX, centerY + radiusY, centerX - radiusX, centerY, centerX - radiusX, centerY);
            WriteRecord(2);
        }
        
        /// <summary>
        /// Reads the points attribute as a flat list of numbers and adds them as x,y pairs to an
        /// open record, after all style attributes are applied. A trailing unpaired number is
        /// ignored: five numbers give two points.
        /// </summary>
        public void ReadPolyline([In] IVBSAXAttributes attributes)
        {
            int pointIndex, index;
            int last = attributes.length - 1;
            index = 0;
            string pointsText = default(string);
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36166)) == 0)
                    {
                        pointsText = attributes.getValue(index);
                    }
                    else
                    {
                        ApplyStyleProperty(attributes.getLocalName(index), attributes.getValue(index));
                    }
                }
                while (++index != last);
            }
            Reset();
            double[] values = null;
            int count = 0;
            ParseNumbers(pointsText, ref values, ref count);
            for (pointIndex = 0; pointIndex < count - 1; pointIndex += 2)
            {
                AddPoint(values[pointIndex], values[pointIndex + 1]);
            }
            WriteRecord(1);
        }
        
        /// <summary>
        /// Same as ReadPolyline but writes a closed record, which Render always draws as a polygon.
        /// </summary>
        public void ReadPolygon([In] IVBSAXAttributes attributes)
        {
            int pointIndex, index;
            int last = attributes.length - 1;
            index = 0;
            string pointsText = default(string);
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36182)) == 0)
                    {
                        pointsText = attributes.getValue(index);
                    }
                    else
                    {
                        ApplyStyleProperty(attributes.getLocalName(index), attributes.getValue(index));
                    }
                }
                while (++index != last);
            }
            Reset();
            double[] values = null;
            int count = 0;
            ParseNumbers(pointsText, ref values, ref count);
            for (pointIndex = 0; pointIndex < count - 1; pointIndex += 2)
            {
                AddPoint(values[pointIndex], values[pointIndex + 1]);
            }
            WriteRecord(2);
        }
        
        /// <summary>
        /// Prepares a text record without writing it: x and y become the single anchor point
        /// through the state matrix, the rotation is stored in ExtraStream, and other attributes go
        /// to the top state. Whatever bytes are appended to ExtraStream after the angle before
        /// WriteRecord(3) are what Render later draws as text.
        /// </summary>
        public void ReadText([In] IVBSAXAttributes attributes)
        {
            int index, last;
            double rotation, x = 0.0;
            double y = 0.0;
            rotation = 0.0;
            last = attributes.length - 1;
            index = 0;
            if (last >= index)
            {
                last++;
                do
                {
                    if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36198)) == 0)
                    {
                        x = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36204)) == 0)
                    {
                        y = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else if (Borland.Delphi.Units.System.gxs(attributes.getLocalName(index), StringTable.StringLookup.GetString(36210)) == 0)
                    {
                        rotation = GisDefs.DotStrToFloat(attributes.getValue(index));
                    }
                    else
                    {
                        ApplyStyleProperty(attributes.getLocalName(index), attributes.getValue(index));
                    }
                }
                while (++index != last);
            }
            Reset();
            AddPoint(x, y);
            // The angle is converted from degrees to radians and stored as given; it is not
            // combined with any rotation in the state matrix, which only moves the anchor point.
            rotation = rotation * Math.PI / 180.0;
            ExtraStream.Clear();
            ExtraStream.Write(rotation, 8);
        }
        
        /// <summary>
        /// Frees this instance through TObjectHelper.Free.
        /// </summary>
        public void Destroy()
        {
            Borland.Delphi.TObjectHelper.Free(this);
        }
        
        /// <summary>
        /// This and the helpers that follow forward directly to TObjectHelper, either for this
        /// instance or for the metaclass passed in, and add no logic of their own.
        /// </summary>
        public Borland.Delphi.fz GetClassType()
        {
            Borland.Delphi.fz result = Borland.Delphi.TObjectHelper.ClassType(this);
            return result;
        }

        public static string GetClassName(SvgRendererMetaClass metaClass)
        {
            string result = Borland.Delphi.TObjectHelper.ClassName(metaClass);
            return result;
        }

        public static bool ClassNameIs(SvgRendererMetaClass metaClass, [In] string name)
        {
            bool result = Borland.Delphi.TObjectHelper.ClassNameIs(metaClass, name);
            return result;
        }

        public static Borland.Delphi.fz GetClassParent(SvgRendererMetaClass metaClass)
        {
            Borland.Delphi.fz result = Borland.Delphi.TObjectHelper.ClassParent(metaClass);
            return result;
        }

        public static Type GetClassInfo(SvgRendererMetaClass metaClass)
        {
            Type result = Borland.Delphi.TObjectHelper.ClassInfo(metaClass);
            return result;
        }

        public static bool InheritsFromClass(SvgRendererMetaClass metaClass, Borland.Delphi.fz parentClass)
        {
            bool result = Borland.Delphi.TObjectHelper.InheritsFrom(metaClass, parentClass);
            return result;
        }

        public static System.Reflection.MemberInfo GetMethodAddress(SvgRendererMetaClass metaClass, [In] string name)
        {
            System.Reflection.MemberInfo result = Borland.Delphi.TObjectHelper.MethodAddress(metaClass, name);
            return result;
        }

        public static string GetMethodName(SvgRendererMetaClass metaClass, System.Reflection.MemberInfo method)
        {
            string result = Borland.Delphi.TObjectHelper.MethodName(metaClass, method);
            return result;
        }

        /// <summary>
        /// Looks up a field by name on this instance through TObjectHelper.FieldAddress.
        /// </summary>
        public object GetFieldAddress([In] string name)
        {
            object result = Borland.Delphi.TObjectHelper.FieldAddress(this, name);
            return result;
        }

        /// <summary>
        /// Passes message to TObjectHelper.Dispatch for this instance; since it is by ref, the
        /// callee can replace it.
        /// </summary>
        public void DispatchMessage(ref object message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref message);
        }
        /// <summary>
        /// Forces the class constructor of GisFileSVG to run before this class is first used.
        /// </summary>
        static SvgRenderer()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileSVG).TypeHandle);
        }
        
        /// <summary>
        /// Removes whole multiples of divisor from value, using the integer that gvc returns for
        /// their quotient; DrawEllipticalArc only calls it with a positive value.
        /// </summary>
        private static double FloatMod(double value, double divisor)
        {
            int quotient = (int)Borland.Delphi.Units.System.gvc(value / divisor);
            double result = value - divisor * quotient;
            return result;
        }
        
        /// <summary>
        /// Draws one arc piece between two angles on an ellipse with the given radii, centre and
        /// rotation as a single cubic Bézier. Control points and end point are computed in the
        /// ellipse's own axes, rotated, shifted to the centre and handed to CubicCurveTo as
        /// absolute coordinates, which also advances the current and control points.
        /// </summary>
        private static void AddArcSegment([In] SvgRenderer renderer, ref double currentX, ref double currentY, ref double controlX, ref double controlY, [In] double centerX, [In] double centerY, [In] double startAngle, [In] double endAngle, [In] double radiusX, [In] double radiusY, [In] double rotation)
        {
            double sinRotation, cosRotation, kappa, endX, control1X, control1Y, control2X, control2Y, endY, halfSweep;
            double angle = rotation * Math.PI / 180.0;
            sinRotation = Borland.Delphi.Units.System.Sin(angle);
            cosRotation = Borland.Delphi.Units.System.Cos(angle);
            halfSweep = 0.5 * (endAngle - startAngle);
            // 16/6·sin²(h/2)/sin h simplifies to 4/3·tan(h/2), with h half the piece's sweep.
            // Example: a quarter turn gives 4/3·tan(π/8), about 0.5523 of the radius.
            kappa = 16.0 / 6.0 * Borland.Delphi.Units.System.Sin(halfSweep * 0.5) * Borland.Delphi.Units.System.Sin(halfSweep * 0.5) / Borland.Delphi.Units.System.Sin(halfSweep);
            // The first control point leaves the start angle along the tangent and the second
            // approaches the end angle along it, each kappa times the radius away from its end
            // point.
            control1X = radiusX * (Borland.Delphi.Units.System.Cos(startAngle) - kappa * Borland.Delphi.Units.System.Sin(startAngle));
            control1Y = radiusY * (Borland.Delphi.Units.System.Sin(startAngle) + kappa * Borland.Delphi.Units.System.Cos(startAngle));
            endX = radiusX * Borland.Delphi.Units.System.Cos(endAngle);
            endY = radiusY * Borland.Delphi.Units.System.Sin(endAngle);
            control2X = endX + radiusX * (kappa * Borland.Delphi.Units.System.Sin(endAngle));
            control2Y = endY + radiusY * (-kappa * Borland.Delphi.Units.System.Cos(endAngle));
            double[] args = new double[6];
            args[0] = centerX + cosRotation * control1X - sinRotation * control1Y;
            args[1] = centerY + sinRotation * control1X + cosRotation * control1Y;
            args[2] = centerX + cosRotation * control2X - sinRotation * control2Y;
            args[3] = centerY + sinRotation * control2X + cosRotation * control2Y;
            args[4] = centerX + cosRotation * endX - sinRotation * endY;
            args[5] = centerY + sinRotation * endX + cosRotation * endY;
            renderer.CubicCurveTo(ref currentX, ref currentY, ref controlX, ref controlY, args, false);
        }
        
        /// <summary>
        /// Returns the fill override in place of a colour equal to GisSafeColor(0) and leaves other
        /// colours alone; an override of 16382457 leaves every colour alone. Example: with override
        /// 255, a stored GisSafeColor(0) becomes 255 while a stored 128 stays 128.
        /// </summary>
        private static TColor ResolveFillColor([In] ref RangeBounds colors, [In] TColor color)
        {
            TColor result;
            if (colors.Start != 16382457)
            {
                if (color == GisDefs.GisSafeColor((TColor)0))
                {
                    result = (TColor)(int)colors.Start;
                }
                else
                {
                    result = color;
                }
            }
            else
            {
                result = color;
            }
            return result;
        }
        
        /// <summary>
        /// Unlike the fill rule, the pen override replaces every stored colour whenever it differs
        /// from 16382457.
        /// </summary>
        private static TColor ResolvePenColor([In] ref RangeBounds colors, [In] TColor color)
        {
            TColor result;
            if (colors.End != 16382457)
            {
                result = (TColor)(int)colors.End;
            }
            else
            {
                result = color;
            }
            return result;
        }
        /// <summary>
        /// Metaclass companion: its static constructor creates the single Instance and forces
        /// SvgRenderer's class constructor to run, and CreateInstance builds a fresh renderer
        /// through the parameterless constructor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class SvgRendererMetaClass : Borland.Delphi.fz
        {
            public static SvgRendererMetaClass Instance;
            public SvgRendererMetaClass()
            {
                // Records SvgRenderer's type handle in the inherited FInstanceTypeHandle field.
                FInstanceTypeHandle = typeof(SvgRenderer).TypeHandle;
            }
            static SvgRendererMetaClass()
            {
                Instance = new SvgRendererMetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SvgRenderer).TypeHandle);
            }
            /// <summary>
            /// Each call returns a new SvgRenderer, whose constructor registers the named colours
            /// and creates its own record object.
            /// </summary>
            public virtual object CreateInstance()
            {
                object result = new SvgRenderer();
                return result;
            }
        }
    }
}
