/*
 * Writes vector shapes to a buffered text stream and manages this layer's sublayers and their
 * default attribute fields. ExportShape locks the shape's projection and picks a label. It then
 * branches on the shape's type and writes lines of resource text and formatted coordinates. Layer,
 * color, label and extended-data output go to helper methods, which all receive one ShapeStream
 * value by reference. BuildSubLayers creates one sublayer per collected layer name and calls
 * EnsureDefaultFields on each. FindSubLayer looks a sublayer up by name and falls back to the
 * layer itself, and ComputeAngle turns two points into a direction angle.
 */
namespace LorlaRel.NDK
{
    using Rendering.ShapeStreams;

    using System;
    using Borland.Delphi;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    public partial class TGIS_LayerDXF
    {
        /// <summary>
        /// Writes one shape as a run of text lines. Points, multipoints, arcs and polygons each
        /// have their own branch; any other shape type writes nothing, though it is still locked
        /// and unlocked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ExportShape([In] TGIS_BufferedStream stream, [In] TGIS_Shape shape)
        {
            // ShapeStream is a value type, so it is filled in field by field here and passed by
            // ref to every helper, so that all of them work on this single copy rather than each
            // getting its own.
            ShapeStream n = default;
            n.Shape = shape;
            n.Stream = stream;

            // The matching Unlock sits in the finally block, so the lock is released even when a
            // write or field read throws part way through.
            n.Shape.Lock(TGIS_Lock.gisLockProjection);
            try
            {
                // Label is set before any helper runs, so it is already in place for every helper
                // that receives n.
                n.Label = GisDefs.VarToString(n.Shape.GetField(Resources2.Messages.GetString(99730)));
                if (GisDefs.IsStringEmpty(n.Label))
                {
                    // An empty label field falls back to the layer's name, reduced first by
                    // GetFileName and then by GetFileNameNoExt.
                    n.Label = GisDefs.GetFileNameNoExt(GisDefs.GetFileName(n.Shape.Layer.Name));
                }

                int f;
                int h;

                int i;
                TGIS_Point3D lPoint;
                if (n.Shape is TGIS_ShapePoint)
                {
                    // A point whose tested field has a value is written through WriteLabel with
                    // false instead of as a coordinate record; otherwise the coordinate block
                    // below is written.
                    if (!GisDefs.IsStringEmpty(GisDefs.VarToString(n.Shape.GetField(Resources2.Messages.GetString(99752)))))
                    {
                        WriteLabel(ref n, false);
                        WriteLayer(ref n);
                    }
                    else
                    {
                        n.Stream.WriteLine(Resources2.Messages.GetString(99774));
                        n.Stream.WriteLine(Resources2.Messages.GetString(99784));
                        WriteLayer(ref n);
                        // Only the first vertex of part 0 is read; a point shape contributes
                        // exactly one coordinate triple.
                        lPoint = n.Shape.GetPoint3D(0, 0);
                        n.Stream.WriteLine(Resources2.Messages.GetString(99798));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.X));
                        n.Stream.WriteLine(Resources2.Messages.GetString(99808));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.Y));
                        n.Stream.WriteLine(Resources2.Messages.GetString(99818));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.Z));
                    }

                    // Color and extended data are written after either branch, so both point forms
                    // end the same way, using the marker color plus the text of a field.
                    WriteColor(ref n, n.Shape.Params.Marker.Color, GisDefs.VarToString(n.Shape.GetField(Resources2.Messages.GetString(99828))));

                    WriteExtendedData(this, ref n);
                }
                else if (n.Shape is TGIS_ShapeMultiPoint)
                {
                    // Only part 0 is walked, and each vertex becomes a complete record of its own
                    // with layer, color, coordinates and extended data; a part with zero points
                    // writes nothing.
                    for (f = 0; f <= n.Shape.GetPartSize(0) - 1; f++)
                    {
                        n.Stream.WriteLine(Resources2.Messages.GetString(99850));
                        n.Stream.WriteLine(Resources2.Messages.GetString(99860));
                        WriteLayer(ref n);

                        WriteColor(ref n, n.Shape.Params.Marker.Color, GisDefs.VarToString(n.Shape.GetField(Resources2.Messages.GetString(99874))));

                        // Here the color comes before the coordinates, the reverse of the point
                        // branch, so each record keeps the line order shown.
                        lPoint = n.Shape.GetPoint3D(0, f);
                        n.Stream.WriteLine(Resources2.Messages.GetString(99896));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.X));
                        n.Stream.WriteLine(Resources2.Messages.GetString(99906));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.Y));
                        n.Stream.WriteLine(Resources2.Messages.GetString(99916));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.Z));

                        WriteExtendedData(this, ref n);
                    }
                }
                else if (n.Shape is TGIS_ShapeArc)
                {
                    // One record per part: header lines, layer, line color, fixed lines with three
                    // literal zero values, extended data, then one block per vertex and two
                    // closing lines.
                    for (h = 0; h <= n.Shape.GetNumParts() - 1; h++)
                    {
                        n.Stream.WriteLine(Resources2.Messages.GetString(99926));
                        n.Stream.WriteLine(Resources2.Messages.GetString(99936));
                        WriteLayer(ref n);

                        WriteColor(ref n, n.Shape.Params.Line.Color, GisDefs.VarToString(n.Shape.GetField(Resources2.Messages.GetString(99956))));

                        n.Stream.WriteLine(Resources2.Messages.GetString(99978));
                        n.Stream.WriteLine(Resources2.Messages.GetString(99988));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100004));
                        // These zeros are written as constants and are not read from the shape.
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(0));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100014));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(0));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100024));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(0));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100034));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100044));

                        // Extended data is attached to the part's header record, before any of its
                        // vertices.
                        WriteExtendedData(this, ref n);

                        // Each vertex gets its own block, carrying the layer again and the Z value
                        // read by GetPoint3D(h, i).
                        for (i = 0; i <= n.Shape.GetPartSize(h) - 1; i++)
                        {
                            n.Stream.WriteLine(Resources2.Messages.GetString(100060));
                            n.Stream.WriteLine(Resources2.Messages.GetString(100070));
                            WriteLayer(ref n);
                            n.Stream.WriteLine(Resources2.Messages.GetString(100086));
                            n.Stream.WriteLine(Resources2.Messages.GetString(100096));
                            lPoint = n.Shape.GetPoint3D(h, i);
                            n.Stream.WriteLine(Resources2.Messages.GetString(100112));
                            n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.X));
                            n.Stream.WriteLine(Resources2.Messages.GetString(100122));
                            n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.Y));
                            n.Stream.WriteLine(Resources2.Messages.GetString(100132));
                            n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.Z));
                        }

                        // The closing lines are written for every part, even one with no vertices,
                        // so each header is always paired with its end.
                        n.Stream.WriteLine(Resources2.Messages.GetString(100142));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100152));
                    }
                }
                else if (n.Shape is TGIS_ShapePolygon)
                {
                    // Same structure as the arc branch, but the color comes from the area outline
                    // color.
                    for (h = 0; h <= n.Shape.GetNumParts() - 1; h++)
                    {
                        n.Stream.WriteLine(Resources2.Messages.GetString(100168));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100178));
                        WriteLayer(ref n);

                        WriteColor(ref n, n.Shape.Params.Area.OutlineColor, GisDefs.VarToString(n.Shape.GetField(Resources2.Messages.GetString(100198))));

                        n.Stream.WriteLine(Resources2.Messages.GetString(100220));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100230));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100246));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(0));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100256));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(0));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100266));
                        n.Stream.WriteLine(GisDefs.DotFloatToStr(0));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100276));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100286));

                        WriteExtendedData(this, ref n);

                        for (f = 0; f <= n.Shape.GetPartSize(h) - 1; f++)
                        {
                            n.Stream.WriteLine(Resources2.Messages.GetString(100302));
                            n.Stream.WriteLine(Resources2.Messages.GetString(100312));
                            WriteLayer(ref n);
                            n.Stream.WriteLine(Resources2.Messages.GetString(100328));
                            n.Stream.WriteLine(Resources2.Messages.GetString(100338));
                            lPoint = n.Shape.GetPoint3D(h, f);
                            n.Stream.WriteLine(Resources2.Messages.GetString(100354));
                            n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.X));
                            n.Stream.WriteLine(Resources2.Messages.GetString(100364));
                            n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.Y));
                            n.Stream.WriteLine(Resources2.Messages.GetString(100374));
                            n.Stream.WriteLine(GisDefs.DotFloatToStr(lPoint.Z));
                        }

                        n.Stream.WriteLine(Resources2.Messages.GetString(100384));
                        n.Stream.WriteLine(Resources2.Messages.GetString(100394));
                    }

                    // The label is written once per polygon after all its parts, and only when the
                    // field named by Params.Labels.Field has a value; the true flag differs from
                    // the false used for points.
                    if (!GisDefs.IsStringEmpty(GisDefs.VarToString(n.Shape.GetField(n.Shape.Params.Labels.Field))))
                    {
                        WriteLabel(ref n, true);
                    }
                }
            }
            finally
            {
                n.Shape.Unlock();
            }
        }

        //------------------------------------------------------------------------------
        // Local routines
        //------------------------------------------------------------------------------

        /// <summary>
        ///   Calculate angle for point rotation.
        /// </summary>
        /// <param name="x1">
        ///   x coord of start point
        /// </param>
        /// <param name="y1">
        ///   y coord of start point
        /// </param>
        /// <param name="x2">
        ///   x coord of end point
        /// </param>
        /// <param name="y2">
        ///   y coord of end point
        /// </param>
        /// <returns>
        ///   angle in radians
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal double ComputeAngle([In] double x1, [In] double y1, [In] double x2, [In] double y2)
        {
            double xa, ya;
            double lLength;
            double Result;

            // The angle is measured from the positive x axis toward positive y, with ArcCos giving
            // a value in 0..π and the signs of xa and ya choosing the half-turn, so the result
            // lies in [0, 2π).
            xa = x2 - x1;
            ya = y2 - y1;
            lLength = Borland.Delphi.Units.System.Sqrt(xa * xa + ya * ya);
            // Coincident points have no direction; returning 0 also avoids dividing by a zero
            // length below.
            if (lLength == 0)
            {
                Result = 0;
            }
            else if (xa < 0)
            {
                if (ya < 0)
                {
                    // Both deltas negative, for example xa = -1 and ya = -1: length √2,
                    // ArcCos(1/√2) = π/4, result π + π/4 = 5π/4.
                    Result = Math.PI + Borland.Vcl.Units.Math.ArcCos(-xa / lLength);
                }
                else
                {
                    // Negative xa with ya ≥ 0; for example xa = -1 and ya = 0 gives π - ArcCos(1)
                    // = π.
                    Result = Math.PI - Borland.Vcl.Units.Math.ArcCos(-xa / lLength);
                }
            }
            else if (ya < 0)
            {
                // Positive-or-zero xa with negative ya, for example xa = 1 and ya = -1: 2π - π/4 =
                // 7π/4; xa = 0 and ya = -1 gives 3π/2.
                Result = 2 * Math.PI - Borland.Vcl.Units.Math.ArcCos(xa / lLength);
            }
            else
            {
                // First quadrant and the non-negative axes; xa = 1 and ya = 0 gives 0, and xa = 0
                // and ya = 1 gives π/2.
                Result = Borland.Vcl.Units.Math.ArcCos(xa / lLength);
            }

            return Result;
        }

        /// <summary>
        ///   Create sublayers for all read layer names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void BuildSubLayers()
        {
            TGIS_SubLayerVector lLayer;
            int i;

            // The list is created lazily. Existing entries are never cleared, so every call
            // appends one more sublayer per name.
            if (SubLayers == null)
            {
                SubLayers = new TObjectList();
            }

            // One sublayer per entry in LayerNames; with no names, the loop adds nothing but the
            // list still exists afterwards.
            for (i = 0; i <= LayerNames.Count - 1; i++)
            {
                lLayer = new TGIS_SubLayerVector();
                lLayer.Name = LayerNames.get_Strings(i);
                lLayer.Caption = LayerNames.get_Strings(i);
                // Each sublayer's active state is decided per name by IsLayerActive rather than
                // copied from this layer.
                lLayer.Active = IsLayerActive(LayerNames.get_Strings(i));
                lLayer.Viewer = Viewer;
                // The supported set matches the four shape types that ExportShape handles.
                lLayer.SupportedShapes = TGIS_ShapeSet.gisShapeTypePoint | TGIS_ShapeSet.gisShapeTypeMultiPoint | TGIS_ShapeSet.gisShapeTypeArc | TGIS_ShapeSet.gisShapeTypePolygon;
                lLayer.SubLayersField = Resources2.Messages.GetString(100410);
                // Display parameters and the IgnoreShapeParams setting are copied from this layer,
                // and ParentLayer links the sublayer back to it.
                lLayer.Params.Assign(Params);
                lLayer.IgnoreShapeParams = IgnoreShapeParams;
                lLayer.ParentLayer = this;
                SubLayers.Add(lLayer);

                // Default fields are ensured only after the sublayer has been added to the list.
                EnsureDefaultFields(lLayer);
            }
        }

        /// <summary>
        ///   Retrieve a layer by name from sublayers.
        /// </summary>
        /// <param name="name">
        ///   Name of the layer
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal TGIS_LayerVector FindSubLayer([In] string name)
        {
            // Starting from this means a name with no matching sublayer, or no sublayer list at
            // all, returns the layer itself and never null.
            TGIS_LayerVector Result = this;
            int i;

            if (SubLayers != null)
            {
                for (i = 0; i <= SubLayers.Count - 1; i++)
                {
                    // The first sublayer whose comparison returns 0 wins, and the loop stops
                    // there.
                    if (Borland.Delphi.Units.System.gxs((SubLayers[i] as TGIS_LayerVector).Name, name) == 0)
                    {
                        Result = SubLayers[i] as TGIS_LayerVector;
                        break;
                    }
                }
            }

            return Result;
        }

        //------------------------------------------------------------------------------
        // TGIS_LayerDXF
        //------------------------------------------------------------------------------

        /// <summary>
        /// Create DXF attributes for layer (if they doesn't exist already)
        /// </summary>
        /// <param name="layer">Loaded layer</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void EnsureDefaultFields([In] TGIS_LayerVector layer)
        {
            // do not store attribute in layer
            if (layer.FindField(Resources2.Messages.GetString(100432)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100456), TGIS_FieldType.gisFieldTypeString, 1, 0);
            // Each line adds a field only when FindField returns a negative index for the
            // looked-up name; the string fields here are all given width 1 with no decimals.
            if (layer.FindField(Resources2.Messages.GetString(100480)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100500), TGIS_FieldType.gisFieldTypeString, 1, 0);
            if (layer.FindField(Resources2.Messages.GetString(100520)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100542), TGIS_FieldType.gisFieldTypeString, 1, 0);

            // This numeric field is given width 18 with 6 decimals.
            if (layer.FindField(Resources2.Messages.GetString(100564)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100594), TGIS_FieldType.gisFieldTypeNumber, 18, 6);
            if (layer.FindField(Resources2.Messages.GetString(100624)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100646), TGIS_FieldType.gisFieldTypeString, 1, 0);
            // This and the next three numeric fields use width 5 with no decimals.
            if (layer.FindField(Resources2.Messages.GetString(100668)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100702), TGIS_FieldType.gisFieldTypeNumber, 5, 0);
            if (layer.FindField(Resources2.Messages.GetString(100736)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100758), TGIS_FieldType.gisFieldTypeNumber, 5, 0);
            if (layer.FindField(Resources2.Messages.GetString(100780)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100804), TGIS_FieldType.gisFieldTypeNumber, 5, 0);
            if (layer.FindField(Resources2.Messages.GetString(100828)) < 0) layer.AddFieldInternal(Resources2.Messages.GetString(100864), TGIS_FieldType.gisFieldTypeNumber, 5, 0);
        }
    }
}
