/*
 * Reads a stream of code/value pairs, in text or binary form, and turns them into shape geometry
 * and styling. ReadNextCode advances the shared CurrentCode and CurrentToken, and MatchesCode
 * tests them; every other method reads the stream only through these two. ReadEntities is a
 * pre-pass that fills per-name lookup lists (LayerColors, LayerNames, LineWidths, LineWeights,
 * LineStyles). ApplyLayerColor, ApplyLineStyle and ApplyLineWidth, chained in that order, later
 * read those lists to style CurrentShape, so their lookups only succeed after the pre-pass has
 * run. AddBulgeArc turns a bulge-encoded segment into a centre, radius and sweep, and
 * AddEllipticArc then emits it as transformed point pairs on CurrentShape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
    public partial class TGIS_LayerDXF : TGIS_LayerVector
    {
        /// <summary>
        ///   Resolve the suffix for the current entity type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ResolveEntityType()
        {
            // Reads the next pair first, so CurrentToken holds the value to classify. CompareStr
            // returns 0 only on an exact, case-sensitive match, so the first equal entry in the
            // chain wins.
            ReadNextCode();
            if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(98932)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(98948);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(98958)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(98974);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(98998)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99014);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99024)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99040);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99050)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99066);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99094)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99110);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99138)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99154);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99182)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99198);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99226)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99242);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99270)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99286);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99314)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99330);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99358)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99374);
            }
            else if (Borland.Delphi.Units.System.CompareStr(CurrentToken, Resources2.Messages.GetString(99402)) == 0)
            {
                ShapeTypeName = Resources2.Messages.GetString(99418);
            }
            else
            {
                // Any token not matched above, including an empty one, gets this fallback name.
                ShapeTypeName = Resources2.Messages.GetString(99446);
            }
            // The suffix is applied after the choice, so every branch, the fallback included, gets
            // it in binary mode.
            if (IsBinary)
            {
                ShapeTypeName += Resources2.Messages.GetString(99464);
            }
        }

        /// <summary>
        ///   Preform a first pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ReadEntities()
        {
            int i;
            int l;
            int s;
            string stxt;
            string sv = null;
            TGIS_Tokenizer st;
            int n;
            double[] aa = null;
            string ls;
            int sidx = 0;
            int ti;
            // Runs until a code-0 pair with the end value is current or loading is aborted.
            // Inside, two kinds of records are recognised, each by its own code-0 start value.
            while (!IsAborted && !MatchesCode(0, Resources2.Messages.GetString(99712)))
            {
                // First record kind: name-keyed properties. Each value is stored under whatever
                // code-2 name was read last, so a value that appears before the name in a record
                // is filed under the empty name.
                if (MatchesCode(0, Resources2.Messages.GetString(99482)))
                {
                    stxt = "";
                    n = 0;
                    s = 0;
                    ti = 0;
                    // Defaults reset for every record. arn starts at 1, and n, s and ti at 0, so a
                    // blank value stores the default rather than a number from an earlier record.
                    var arn = 1;
                    ReadNextCode();
                    while (!MatchesCode(0, Resources2.Messages.GetString(99496)))
                    {
                        if (MatchesCode(2, ""))
                        {
                            stxt = CurrentToken;
                        }
                        // The code-62 value is parsed as an integer and stored under the current
                        // name. ApplyLayerColor later treats values outside 0–255 as hidden.
                        if (MatchesCode(62, ""))
                        {
                            if (!GisDefs.IsStringEmpty(SysUtils.Trim(CurrentToken)))
                            {
                                n = SysUtils.StrToInt(CurrentToken);
                            }
                            // AddObject appends, so a name seen twice gets two entries, and Find
                            // returns only one of them.
                            LayerColors.AddObject(stxt, (object)n);
                        }

                        if (MatchesCode(70, ""))
                        {
                            if (!GisDefs.IsStringEmpty(SysUtils.Trim(CurrentToken)))
                            {
                                // Stores 0 when the value is 65 or 1 and 1 for any other number.
                                // For example, 0 or 4 gives 1. A blank value keeps the previous
                                // arn.
                                if (65 - SysUtils.StrToInt(CurrentToken) == 0 || SysUtils.StrToInt(CurrentToken) == 1)
                                {
                                    arn = 0;
                                }
                                else
                                {
                                    arn = 1;
                                }
                            }
                            LayerNames.AddObject(stxt, (object)arn);
                        }

                        if (MatchesCode(6, ""))
                        {
                            if (!GisDefs.IsStringEmpty(SysUtils.Trim(CurrentToken)))
                            {
                                ls = CurrentToken;
                                // The code-6 value is looked up in LineStyles, which this same
                                // loop fills from the second record kind. Only styles already read
                                // before this record resolve; otherwise s keeps its earlier value.
                                if (LineStyles.Find(ls, ref sidx))
                                {
                                    s = (int)LineStyles.get_Objects(sidx);
                                }
                                // The result goes into LineWidths, keyed by the current name, and
                                // holds a style number (0–4), not a width. ApplyLineStyle reads it
                                // as its fallback.
                                LineWidths.AddObject(stxt, (object)s);
                            }
                        }

                        if (MatchesCode(370, ""))
                        {
                            if (!GisDefs.IsStringEmpty(SysUtils.Trim(CurrentToken)))
                            {
                                // The code-370 value is stored unchanged. ApplyLineWidth turns 0
                                // into 1 but passes other values through as they are.
                                ti = SysUtils.StrToInt(CurrentToken);
                            }
                            LineWeights.AddObject(stxt, (object)ti);
                        }

                        ReadNextCode();
                    }
                }

                // Second record kind: dash patterns. The name comes from code 2, the description
                // text from code 3, and the element count from code 73.
                if (MatchesCode(0, Resources2.Messages.GetString(99512)))
                {
                    stxt = "";
                    ReadNextCode();
                    while (!MatchesCode(0, Resources2.Messages.GetString(99684)))
                    {
                        if (MatchesCode(2, ""))
                        {
                            stxt = CurrentToken;
                        }
                        if (MatchesCode(3, ""))
                        {
                            sv = CurrentToken;
                        }
                        if (MatchesCode(73, ""))
                        {
                            // l is the element count taken from the code-73 token. The loop then
                            // reads up to l further pairs as floats.
                            l = SysUtils.StrToInt(CurrentToken);
                            var dashes = new System.Collections.Generic.List<double>();
                            for (i = 0; i <= l - 1; i++)
                            {
                                ReadNextCode();
                                // A code-0 pair with this value stops the element loop early, so
                                // aa may hold fewer than l values.
                                if (MatchesCode(0, Resources2.Messages.GetString(99526)))
                                {
                                    break;
                                }

                                // When a code-340 pair sits between elements, one more pair is
                                // read, and that pair's token is parsed as the element instead.
                                if (MatchesCode(340, ""))
                                {
                                    ReadNextCode();
                                }

                                dashes.Add(GisDefs.DotStrToFloat(CurrentToken));
                            }
                            aa = dashes.ToArray();
                            s = 0;
                            // The description is classified only for a named pattern with at least
                            // one element. Otherwise the name is stored with style 0 (solid).
                            if (!GisDefs.IsStringEmpty(stxt) && l > 0)
                            {
                                st = new TGIS_Tokenizer();
                                try
                                {
                                    sv = NormalizeText(sv, aa);
                                    st.Execute(sv, new char[] { ' ' });
                                    // An empty description yields no words, and then no LineStyles
                                    // entry is added at all for this name.
                                    if (st.Result.Count > 0)
                                    {
                                        // The words are tested one rule at a time, and each later
                                        // rule that matches overwrites s. The order of these
                                        // blocks therefore decides the result: the first-character
                                        // test can turn an earlier 1 into 2, and the style-4 test
                                        // overrides both.
                                        if (Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(0), Resources2.Messages.GetString(99540)) == 0 || Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(0), Resources2.Messages.GetString(99552)) == 0)
                                        {
                                            if (st.Result.Count > 1)
                                            {
                                                if (Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(1), Resources2.Messages.GetString(99568)) == 0)
                                                {
                                                    s = 2;
                                                }
                                                else
                                                {
                                                    s = 1;
                                                }
                                            }
                                        }

                                        // Copy(…, 1, 1) is the first character, because Delphi
                                        // strings index from 1.
                                        if (Borland.Delphi.Units.System.CompareStr(Borland.Delphi.Units.System.Copy(st.Result.get_Strings(0), 1, 1), Resources2.Messages.GetString(99578)) == 0)
                                        {
                                            s = 2;
                                        }

                                        if (Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(0), Resources2.Messages.GetString(99584)) == 0 || Borland.Delphi.Units.System.CompareStr(Borland.Delphi.Units.System.Copy(st.Result.get_Strings(0), 1, 1), Resources2.Messages.GetString(99600)) == 0)
                                        {
                                            s = 4;
                                        }

                                        // Three-word case: when the first word and the second word
                                        // match, the third word picks 2 or 3. Any other third word
                                        // gives 1, and a description with only two words leaves s
                                        // unchanged.
                                        if (Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(0), Resources2.Messages.GetString(99606)) == 0 && st.Result.Count > 1)
                                        {
                                            if (Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(1), Resources2.Messages.GetString(99616)) == 0 || Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(1), Resources2.Messages.GetString(99638)) == 0)
                                            {
                                                if (st.Result.Count > 2)
                                                {
                                                    if (Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(2), Resources2.Messages.GetString(99650)) == 0)
                                                    {
                                                        s = 2;
                                                    }
                                                    else if (Borland.Delphi.Units.System.CompareStr(st.Result.get_Strings(2), Resources2.Messages.GetString(99660)) == 0)
                                                    {
                                                        s = 3;
                                                    }
                                                    else
                                                    {
                                                        s = 1;
                                                    }
                                                }
                                            }
                                        }

                                        LineStyles.AddObject(stxt, (object)s);
                                    }
                                }
                                finally
                                {
                                    // The tokenizer is released in finally, so it is freed even if
                                    // Execute or a comparison throws.
                                    object o = st;
                                    GisDefs.FreeObject(ref o);
                                    st = o as TGIS_Tokenizer;
                                }
                            }
                            else
                            {
                                LineStyles.AddObject(stxt, (object)s);
                            }

                            // Leaves the record loop right after the code-73 block. Pairs that
                            // follow it in the record are left to the outer loop.
                            break;
                        }

                        ReadNextCode();
                    }
                }

                // Reads on unless the current pair is code 0 with this value. In that case it is
                // left in place for the next iteration's tests to inspect.
                if (!MatchesCode(0, Resources2.Messages.GetString(99698)))
                {
                    ReadNextCode();
                }
            }
        }

        /// <summary>
        ///   Prepare arc coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AddBulgeArc(
           [In]TGIS_Point3D _p1,
           [In]TGIS_Point3D _p2
        )
        {
            double q;
            double w;
            double e;
            double r;
            double a;
            double d;
            double b;
            double f;
            double ang;
            int mode;

            // The bulge is carried in M. A negative value selects mode 1, and only its magnitude
            // is used for the angle.
            if (_p1.M < 0)
            {
                a = -_p1.M;
                mode = 1;
            }
            else
            {
                a = _p1.M;
                mode = 0;
            }

            // d is the included angle, 4·atan(bulge). For example, bulge 1 gives d = π, a half
            // circle.
            d = 4 * System.Math.Atan(a);
            // r is the straight-line distance between the two points. For that half circle with
            // points 2 apart, r = 2.
            r = System.Math.Sqrt(System.Math.Pow(_p1.X - _p2.X, 2) + System.Math.Pow(_p1.Y - _p2.Y, 2));
            w = (System.Math.PI / 2) - (d * 0.5);
            // q is the radius: half the chord divided by cos(π/2 − d/2), which equals sin(d/2).
            // With d = π, w = 0 and q = 1. A zero bulge gives w = π/2, so cos(w) is nearly 0 and q
            // becomes very large.
            q = r * 0.5 / System.Math.Cos(w);

            b = ComputeAngle(_p1.X, _p1.Y, _p2.X, _p2.Y);

            // The centre lies at distance q from _p1, at angle b turned by w to one side or the
            // other depending on the bulge sign.
            if (mode == 1)
            {
                ang = b - w;
            }
            else
            {
                ang = b + w;
            }

            TGIS_Point3D c;
            c.X = _p1.X + q * System.Math.Cos(ang);
            c.Y = _p1.Y + q * System.Math.Sin(ang);
            // The centre keeps _p1's Z and has M set to 0.
            c.Z = _p1.Z;
            c.M = 0;
            // e is the start angle, taken from the centre toward _p1. The sweep f is ±d, with its
            // sign following the bulge sign.
            e = ComputeAngle(c.X, c.Y, _p1.X, _p1.Y);

            if (mode == 0)
            {
                f = d;
            }
            else
            {
                f = -d;
            }

            // Both radii are q, so the ellipse routine draws a circular arc.
            AddEllipticArc(c, q, q, e, f);
        }

        /// <summary>
        ///   Prepare ellipse coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AddEllipticArc(
           [In]TGIS_Point3D _c,
           [In]double _dx,
           [In]double _dy,
           [In]double _a1,
           [In]double _a2
        )
        {
            int N;
            int n;
            TGIS_Point3D arcpt1;
            TGIS_Point3D arcpt2;
            double a1;
            double a;
            double k;
            double ai;

            double a2 = _a2;
            double x;
            double y;
            double z;

            double hwddb = _a1;
            // x sets the step density: half the X radius, but never below 6. The step angle k =
            // π/2/x is therefore at most π/12. For example, _dx = 20 gives x = 10 and k = π/20.
            x = _dx / 2;
            if (x < 6)
            {
                x = 6;
            }

            // ai is the sweep size and a1 is the signed step, which carries the direction of the
            // sweep.
            if (a2 < 0)
            {
                ai = -a2;
                a1 = -System.Math.PI / 2 / x;
            }
            else
            {
                ai = a2;
                a1 = System.Math.PI / 2 / x;
            }

            k = System.Math.PI / 2 / x;
            // The sweep size is normalised to a turn: adding 4π keeps the dividend positive. A
            // sweep that is a nonzero multiple of 2π would give 0,
            // so it is made a full circle instead of an empty arc.
            double t = Modulo(ai + 4 * System.Math.PI, 2 * System.Math.PI);
            if ((t == 0) && (ai != 0))
            {
                t = 2 * System.Math.PI;
            }

            // Two step counts are computed: prc3 scales the normalised sweep to at most 90, and
            // prc4 is how many whole steps of k fit in ai. The smaller one is used. For a quarter
            // arc with _dx = 20, prc3 = round(22.5) = 22 and prc4 = floor(10 + tiny) = 10, so N =
            // 10.
            long prc3 = (long)System.Math.Round(System.Math.Abs(t) / (2 * System.Math.PI) * 90);
            // The 1e-15 added to ai keeps a sweep that is an exact multiple of k from losing a
            // step to rounding just below that multiple.
            long prc4 = (long)System.Math.Round((double)(System.Convert.ToInt32(System.Math.Floor((ai + 0.000000000000001) / k))));
            long prc2 = System.Math.Min(prc3, prc4);
            N = (int)prc2;

            // N is limited to the range 6 to 256. A count of 0 or less becomes 6.
            if (N <= 0)
            {
                N = 6;
            }

            if (N > 256)
            {
                N = 256;
            }

            // When the sweep is smaller than one step, only the start and end points are emitted.
            if (ai + 0.000000000000001 < k)
            {
                arcpt1 = LorlaRel.NDK.Units.GisDefs.GisPoint3D(_dx * System.Math.Cos(hwddb) + _c.X,
                                         _dy * System.Math.Sin(hwddb) + _c.Y,
                                         _c.Z);
                arcpt2 = LorlaRel.NDK.Units.GisDefs.GisPoint3D(_dx * System.Math.Cos(hwddb + a2) + _c.X,
                                       _dy * System.Math.Sin(hwddb + a2) + _c.Y,
                                       _c.Z);
                CurrentShape.AddPoint3D(TransformPoint(arcpt1));
                CurrentShape.AddPoint3D(TransformPoint(arcpt2));
            }
            else
            {
                // y is the part of the sweep left over after N whole steps. For a positive sweep,
                // the first and last segments each span (y + k)/2 and the N − 1 middle ones span
                // k, which adds up to ai.
                y = ai + 0.000000000000001 - k * N;
                z = hwddb + (y - a1) / 2;
                a = z;

                arcpt1 = LorlaRel.NDK.Units.GisDefs.GisPoint3D(_dx * System.Math.Cos(hwddb) + _c.X,
                                         _dy * System.Math.Sin(hwddb) + _c.Y,
                                         _c.Z);
                arcpt2 = LorlaRel.NDK.Units.GisDefs.GisPoint3D(_dx * System.Math.Cos(a + a1) + _c.X,
                                       _dy * System.Math.Sin(a + a1) + _c.Y,
                                       _c.Z);
                // Each segment adds both of its endpoints, so shared vertices appear twice. The
                // shape receives 2N + 2 points, each passed through TransformPoint first.
                CurrentShape.AddPoint3D(TransformPoint(arcpt1));
                CurrentShape.AddPoint3D(TransformPoint(arcpt2));

                a += a1;
                for (n = 1; n <= N - 1; n++)
                {
                    arcpt1 = LorlaRel.NDK.Units.GisDefs.GisPoint3D(_dx * System.Math.Cos(a) + _c.X,
                                             _dy * System.Math.Sin(a) + _c.Y,
                                             _c.Z);
                    arcpt2 = LorlaRel.NDK.Units.GisDefs.GisPoint3D(_dx * System.Math.Cos(a + a1) + _c.X,
                                           _dy * System.Math.Sin(a + a1) + _c.Y,
                                           _c.Z);
                    CurrentShape.AddPoint3D(TransformPoint(arcpt1));
                    CurrentShape.AddPoint3D(TransformPoint(arcpt2));
                    a += a1;
                }

                arcpt1 = LorlaRel.NDK.Units.GisDefs.GisPoint3D(_dx * System.Math.Cos(a) + _c.X,
                                         _dy * System.Math.Sin(a) + _c.Y,
                                         _c.Z);
                // The last point is computed directly from the start angle plus _a2, so the arc
                // ends exactly at the requested angle, without error accumulated from the
                // stepping.
                arcpt2 = LorlaRel.NDK.Units.GisDefs.GisPoint3D(_dx * System.Math.Cos(hwddb + a2) + _c.X,
                                       _dy * System.Math.Sin(hwddb + a2) + _c.Y,
                                       _c.Z);
                CurrentShape.AddPoint3D(TransformPoint(arcpt1));
                CurrentShape.AddPoint3D(TransformPoint(arcpt2));
            }
        }

        /// <summary>
        ///   Prepare shape colors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyLayerColor(
           [In]string _text,
           [In]int _color
        )
        {
            int cidx = 0;
            int clr;
            // A colour stored for this name by ReadEntities takes priority over the caller's
            // _color.
            if (LayerColors.Find(_text, ref cidx))
            {
                clr = (int)LayerColors.get_Objects(cidx);
            }
            else
            {
                clr = _color;
            }

            // An index outside 0–255 hides the shape and sets no colours. The line style and width
            // are still applied below.
            if (clr < 0 || clr >= 256)
            {
                CurrentShape.IsHidden = true;
            }
            else
            {
                TColor col;
                byte r = (byte)GisLayerDXF.DxfColorTable[clr, 0];
                byte g = (byte)GisLayerDXF.DxfColorTable[clr, 1];
                byte b = (byte)GisLayerDXF.DxfColorTable[clr, 2];
                var color = (int)CoreSupport.SharedStateInitializer.RGB(r, g, b);
                if (Viewer != null)
                {
                    // The background colour is the viewer's back colour converted to RGB, or 0
                    // when there is no viewer. The bytes are unpacked with red in the low byte.
                    col = (TColor)Borland.Vcl.Units.Graphics.ColorToRGB((TColor)System.Drawing.ColorTranslator.ToWin32(Viewer.BackColor));
                }
                else
                {
                    col = (TColor)0;
                }

                var bgr = (byte)col;
                var bgg = (byte)((int)col >> 8);
                var bgb = (byte)((int)col >> 16);
                // When every channel is within 16 of the background, each channel is XORed with
                // the background to keep the shape visible. For example, (250,250,250) on
                // (255,255,255) becomes (5,5,5). On a black background the XOR leaves the colour
                // unchanged.
                if ((System.Math.Abs(bgr - r) < 16) && (System.Math.Abs(bgg - g) < 16)
                    && (System.Math.Abs(bgb - b) < 16))
                {
                    color = (int)CoreSupport.SharedStateInitializer.RGB((byte)(((uint)r) ^ ((uint)bgr)),
                        (byte)(((uint)g) ^ ((uint)bgg)), (byte)(((uint)b) ^ ((uint)bgb)));
                }

                // Arcs get a line colour and polygons an outline and fill colour. All other shapes
                // get marker and label colours, and their font colour passes through GisSafeColor.
                if (CurrentShape is TGIS_ShapeArc)
                {
                    CurrentShape.Params.Line.Color = GisDefs.ConvertColor((TColor)color);
                }
                else if (CurrentShape is TGIS_ShapePolygon)
                {
                    // A packed value of 0 fills the polygon with the viewer's background when a
                    // viewer exists. The outline still uses the colour itself.
                    if (color != 0)
                    {
                        CurrentShape.Params.Area.OutlineColor = GisDefs.ConvertColor((TColor)color);
                        CurrentShape.Params.Area.Color = GisDefs.ConvertColor((TColor)color);
                    }
                    else
                    {
                        CurrentShape.Params.Area.OutlineColor = GisDefs.ConvertColor((TColor)color);
                        if (Viewer != null)
                        {
                            CurrentShape.Params.Area.Color = Viewer.BackColor;
                        }
                        else
                        {
                            CurrentShape.Params.Area.Color = GisDefs.ConvertColor((TColor)color);
                        }
                    }
                }
                else
                {
                    CurrentShape.Params.Marker.Color = GisDefs.ConvertColor((TColor)color);
                    CurrentShape.Params.Labels.Color = GisDefs.ConvertColor((TColor)color);
                    CurrentShape.Params.Labels.FontColor = GisDefs.ConvertColor(GisDefs.GisSafeColor((TColor)color));
                }
                // Resets the line style to solid for every visible shape. ApplyLineStyle then
                // overrides it for arcs.
                CurrentShape.Params.Line.Style = TGIS_PenStyle.gisPsSolid;
            }

            ApplyLineStyle(_text);
        }

        /// <summary>
        ///   Prepare shape style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyLineStyle(
           [In]string _text
        )
        {
            int clr;
            TGIS_PenStyle sty;

            int sidx = 0;
            // LineStyles is checked before LineWidths. Both hold the 0–4 style numbers set in
            // ReadEntities, and a name in neither gets 0.
            if (LineStyles.Find(_text, ref sidx))
            {
                clr = (int)LineStyles.get_Objects(sidx);
            }
            else if (LineWidths.Find(_text, ref sidx))
            {
                clr = (int)LineWidths.get_Objects(sidx);
            }
            else
            {
                clr = 0;
            }

            // Numbers 0 and 1–4 map to solid, dash, dash-dot, dash-dot-dot and dot. Any other
            // number falls back to solid.
            switch (clr)
            {
                case 0:
                    sty = TGIS_PenStyle.gisPsSolid;
                    break;
                case 1:
                    sty = TGIS_PenStyle.gisPsDash;
                    break;
                case 2:
                    sty = TGIS_PenStyle.gisPsDashDot;
                    break;
                case 3:
                    sty = TGIS_PenStyle.gisPsDashDotDot;
                    break;
                case 4:
                    sty = TGIS_PenStyle.gisPsDot;
                    break;
                default:
                    sty = TGIS_PenStyle.gisPsSolid;
                    break;
            }

            // Only arcs and polygons receive the style. Other shape kinds are left unchanged.
            if (CurrentShape is TGIS_ShapeArc)
            {
                CurrentShape.Params.Line.Style = sty;
            }
            else if (CurrentShape is TGIS_ShapePolygon)
            {
                CurrentShape.Params.Area.OutlineStyle = sty;
            }

            ApplyLineWidth(_text);
        }

        /// <summary>
        ///   Prepare shape width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyLineWidth(
           [In]string _text
        )
        {
            int wid = 1;

            int sidx = 0;
            // A missing name or a stored 0 both give width 1. Other stored values, negatives
            // included, are used as they are.
            if (LineWeights.Find(_text, ref sidx))
            {
                wid = (int)LineWeights.get_Objects(sidx);
            }
            if (wid == 0)
            {
                wid = 1;
            }

            if (CurrentShape is TGIS_ShapeArc)
            {
                CurrentShape.Params.Line.Width = wid;
            }
            else if (CurrentShape is TGIS_ShapePolygon)
            {
                CurrentShape.Params.Area.OutlineWidth = wid;
            }
        }

        /// <summary>
        ///   Format a linetype pattern; the pattern is returned unchanged.
        /// </summary>
        /// <param name="_pattern">pattern/format</param>
        /// <param name="_tab">arguments</param>
        /// <returns>
        ///   String formatted.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string NormalizeText(
           [In]string _pattern,
           [In]params double[] _tab
        )
        {
            string result = _pattern;
            return result;
        }

        /// <summary>
        ///   Read next dxf line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ReadNextCode()
        {
            // state starts fresh for each pair and is shared only between the read and the parse
            // of that one value.
            ReaderState state = default(ReaderState);
            int i;
            bool aborted;
            if (IsBinary)
            {
                CurrentCode = GisDefs.VarToInt32(ReadShortValue(this));
                i = CurrentCode;
                // In binary mode, the code number decides how the value is read. These codes are
                // read as fixed-size values and parsed as numbers.
                if ((i >= 10 && i < 60) || (i == 79) ||
                     (i >= 210 && i < 231) ||
                     (i >= 258 && i < 261) ||
                     (i == 264) || (i == 266))
                {
                    // Parsed numbers are turned back into dot-decimal text, so callers see
                    // CurrentToken as a string in both modes.
                    CurrentToken = GisDefs.DotFloatToStr(ParseValue(ref state, ReadFixedString(ref state, this)));
                }
                else if ((i >= 60 && i < 75) || (i == 90) || (i > 230 && i < 370))
                {
                    CurrentToken = GisDefs.DotFloatToStr(ParseValue(ref state, ReadStringValue(ref state, this)));
                }
                else
                {
                    // Any code outside both ranges is read as a plain string value.
                    CurrentToken = ReadStringValue(ref state, this);
                }
            }
            else
            {
                // In text mode the code line and the value line are each read only if loading is
                // not aborted. Otherwise CurrentCode and CurrentToken keep the previous pair.
                if (!IsAborted)
                {
                    CurrentCode = ReadIntLine(this);
                }

                if (!IsAborted)
                {
                    CurrentToken = ReadNextLine(this);
                }
            }

            // Both counters are updated with Max, so neither one ever decreases.
            ObjectCount = System.Math.Max(ObjectCount, LineNumber);

            BytePosition = (int)System.Math.Max(BytePosition, InputStream.Position);

            // Progress is reported whenever ObjectCount is a multiple of 5000, including 0, and a
            // viewer exists. It reports the byte position against the stream size.
            if ((ObjectCount % 5000 == 0) && (Viewer != null))
            {
                aborted = false;
                Viewer.BusyShake(this, BytePosition,
                                (int)InputStream.Size, ref aborted);
            }
        }

        /// <summary>
        ///   Check if current DXF code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool MatchesCode(
            [In] int _code,
            [In, DefaultParameterValue("")]string _value
        )
        {
            bool result = (CurrentCode == _code);
            // An empty _value skips the token test, so MatchesCode(n, "") matches any pair with
            // code n.
            if (result && !GisDefs.IsStringEmpty(_value))
            {
                // The ternary only repeats the boolean AND: the result is true when the code
                // matches and the token equals _value exactly.
                result = result && (Borland.Delphi.Units.System.CompareStr(CurrentToken, _value) == 0) ? true : false;
            }

            return result;
        }

    }
}
