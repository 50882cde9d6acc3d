namespace Rasterization
{
    internal partial class PolygonRasterizer 

    {
        /// <summary>
        /// Taken from the layer's internalTransparentColor by the constructor. An rgbReserved of
        /// 255 marks it active: RenderRgbBuffer then blacks out samples flagged as transparent, and
        /// RenderFromBitmap fills the empty target with its blue, green and red bytes before
        /// warping.
        /// </summary>
        internal Borland.Vcl.tagRGBQUAD TransparentColor;
        /// <summary>
        /// TryMapPoint subtracts LocalOrigin from a local cell position, multiplies the difference
        /// by ForwardTransform or InverseTransform and adds SourceOrigin. TryPrepareCell calls
        /// ComputeTransforms as its very last step, after the fan is chosen and both quads are in
        /// local units, so TryMapPoint should only follow a successful TryPrepareCell.
        /// </summary>
        internal LorlaRel.NDK.TGIS_Point SourceOrigin;
        internal LorlaRel.NDK.TGIS_Point LocalOrigin;
        internal double ReservedScaleA;
        internal double ReservedScaleB;
        internal double ReservedScaleC;
        internal double ReservedScaleD;
        internal double ReservedScaleE;
        internal double ReservedScaleF;
        internal double ReservedScaleG;
        internal double ReservedScaleH;
        internal double ReservedScaleI;
        /// <summary>
        /// Four corners of the current quad in the order the Render methods build them:
        /// bottom-left, top-left, top-right, bottom-right. TryPrepareCell first stores layer
        /// coordinates here, and AdjustCorner reads them as such, before the corners are rescaled
        /// to source-sample units.
        /// </summary>
        internal LorlaRel.NDK.TGIS_Point[] SourceQuad;
        /// <summary>
        /// ProjectPoint images of SourceQuad, possibly moved by AdjustCorner. TryPrepareCell later
        /// rescales them so the minimum of the projected bounding box becomes 0 and one unit equals
        /// SampleWidth or SampleHeight, the size of one output cell step for this quad.
        /// </summary>
        internal LorlaRel.NDK.TGIS_Point[] ClipQuad;
        /// <summary>
        /// Three ClipQuad indices each, set by SelectTriangleFan. Fan 0 splits along diagonal 0–2
        /// into A = (0,2,3) and B = (0,2,1); fan 1 splits along diagonal 1–3 into A = (1,3,0) and B
        /// = (1,3,2).
        /// </summary>
        internal int[] FanIndicesA;
        internal int[] FanIndicesB;
        /// <summary>
        /// 2×2 matrices allocated in the constructor. TryMapPoint uses ForwardTransform for points
        /// inside triangle B and InverseTransform for points inside triangle A.
        /// </summary>
        internal double[][] InverseTransform;
        internal double[][] ForwardTransform;
        internal LorlaRel.NDK.TGIS_LayerPixel Layer;
        /// <summary>
        /// From Layer.baseRotation. When set, ProjectPoint rotates before projecting,
        /// UnprojectPoint unrotates after unprojecting, both extent converters apply the layer's
        /// base rotation, and ComputeGridLayout treats the layer as reprojected whatever the EPSG
        /// codes say.
        /// </summary>
        internal bool IsRotated;
        /// <summary>
        /// Rectangle of layer bitmap pixels covering SourceExtents[0], with rows counted down from
        /// the layer's YMax. It is rescaled by extZoom when that is below 1 and is handed to
        /// setFileView before each fetch.
        /// </summary>
        internal Borland.Vcl.TRect TargetRect;
        /// <summary>
        /// Size of the fetched sample grid: source span × layer pixels per unit × ratioX or ratioY.
        /// The ratios are capped at 1, so the grid is thinned when the output has fewer pixels than
        /// the view covers in the layer.
        /// </summary>
        internal int ColumnCount;
        internal int RowCount;
        /// <summary>
        /// Subdivision counts from ComputeGridLayout, Round(height / 3) and Round(width / 10). The
        /// Render loops run from 0 to SubRows and SubColumns inclusive, giving (SubRows + 1) ×
        /// (SubColumns + 1) quads.
        /// </summary>
        internal int SubRows;
        internal int SubColumns;
        /// <summary>
        /// Size of one quad in layer units: the SourceExtents[0] span divided by SubColumns + 1 or
        /// SubRows + 1.
        /// </summary>
        internal double SubCellWidth;
        internal double SubCellHeight;
        /// <summary>
        /// Index 0 is the layer-coordinate extent that is sampled. When reprojecting into a
        /// projected CS with a nonzero central meridian, index 1 holds that extent shifted by 360
        /// toward the far side of the meridian.
        /// </summary>
        internal LorlaRel.NDK.TGIS_Extent[] SourceExtents;
        /// <summary>
        /// These hold two meanings during one ComputeGridLayout call: first layer bitmap pixels per
        /// layer unit, used for TargetRect and the sample counts, then layer units per fetched
        /// sample. Code running after a complete ComputeGridLayout sees the second meaning.
        /// </summary>
        internal double ScaleX;
        internal double ScaleY;
        /// <summary>
        /// Output extent in viewer units, set from ComputeGridLayout's argument. TryPrepareCell
        /// drops any quad whose projected bounds do not overlap it.
        /// </summary>
        internal LorlaRel.NDK.TGIS_Extent ViewExtent;
        /// <summary>
        /// Viewer units per output pixel: the ViewExtent span divided by width or height.
        /// </summary>
        internal double CellWidth;
        internal double CellHeight;
        /// <summary>
        /// Grid origin in viewer units. It ends up as the minimum corner of rotatedExtent, and
        /// TryPrepareCell counts FirstRow and FirstColumn from it.
        /// </summary>
        internal double OriginX;
        internal double OriginY;
        /// <summary>
        /// Each Render method sets these to height − 1 and width − 1, then ComputeGridLayout
        /// replaces them with the rotatedExtent span measured in cells. TryPrepareCell clamps its
        /// row and column ranges to these values.
        /// </summary>
        internal int MaxRow;
        internal int MaxColumn;
        /// <summary>
        /// Viewer units per cell step inside the current quad: the projected bounding box span
        /// divided by the number of rows or columns it covers.
        /// </summary>
        internal double SampleWidth;
        internal double SampleHeight;
        /// <summary>
        /// Output position of the pixel being written: the grid index minus RowOffset or
        /// ColumnOffset. RenderFloatGrid additionally flips the row.
        /// </summary>
        internal int CurrentRow;
        internal int CurrentColumn;
        /// <summary>
        /// Number of cells between the minimum of rotatedExtent and the minimum of ViewExtent.
        /// Subtracting them turns a grid index into an output index.
        /// </summary>
        internal int ColumnOffset;
        internal int RowOffset;
        /// <summary>
        /// Bytes per row of the fetched 24-bit source buffer: 3 bytes per sample, rounded up to a
        /// multiple of 4 by ((ColumnCount + 1) × 3 / 4) × 4. For example, 101 samples give 304
        /// bytes.
        /// </summary>
        internal int Stride;
        /// <summary>
        /// The same rounding applied to the output width: ((width + 1) × 3 / 4) × 4 bytes per row,
        /// so a width of 5 gives 16.
        /// </summary>
        internal int BufferStride;
        /// <summary>
        /// Grid row and column range covered by the current quad's projected bounds, clamped to
        /// 0..MaxRow and 0..MaxColumn.
        /// </summary>
        internal int FirstRow;
        internal int LastRow;
        internal int FirstColumn;
        internal int LastColumn;
        /// <summary>
        /// 8-bit mask drawn by DrawCuttingMask with the output's width and height. It is indexed by
        /// (row − RowOffset, column − ColumnOffset) and released at the end of each Render method.
        /// </summary>
        internal Borland.Vcl.TBitmap MaskBitmap;
        /// <summary>
        /// Read from the layer by the constructor. When not null, each Render method draws it into
        /// MaskBitmap and writes only those pixels whose mask byte equals MaskValue.
        /// </summary>
        internal LorlaRel.NDK.TGIS_ShapePolygon CuttingPolygon;
        internal int MaskValue;
        /// <summary>
        /// Written by every ProjectPoint call: true when the projected X or Y lies beyond ±1e30.
        /// TryPrepareCell abandons the quad as soon as it is set.
        /// </summary>
        public bool PointInvalid;

        /// <summary>
        /// Returns twice the signed area of the triangle first, second, point. The result is
        /// positive when point lies left of the directed line first→second (with Y pointing up),
        /// negative when it lies right, and 0 when the three are collinear. Example: (0,0), (1,0),
        /// (0,1) gives 1·1 − 0·0 = 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal double Orientation(LorlaRel.NDK.TGIS_Point first, LorlaRel.NDK.TGIS_Point second, LorlaRel.NDK.TGIS_Point point)
        {
            double cross = (second.X-first.X)*(point.Y-first.Y)-(point.X-first.X)*(second.Y-first.Y);
            return cross;
        }

        /// <summary>
        /// Checks whether a source point and its projection lie on the same side of a reference
        /// line. The source side is measured against the line through (0,0) and (0,1), which works
        /// out to −source.X. The projected side is measured against the line through the
        /// projections of those two points. Equal signs return true, and a point lying on either
        /// line gives sign 0, which matches only another 0. Each call projects the two axis points
        /// again, and those ProjectPoint calls reset PointInvalid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool IsOnSameSide(LorlaRel.NDK.TGIS_Point source, LorlaRel.NDK.TGIS_Point projected)
        {
            double sourceSide;double projectedSide;bool result;
            LorlaRel.NDK.TGIS_Point axisStart = LorlaRel.NDK.Units.GisDefs.GisPoint(0d, 0d);
            LorlaRel.NDK.TGIS_Point axisEnd = LorlaRel.NDK.Units.GisDefs.GisPoint(0d, 1d);
            LorlaRel.NDK.TGIS_Point projectedStart = ProjectPoint(axisStart);
            LorlaRel.NDK.TGIS_Point projectedEnd = ProjectPoint(axisEnd);
            sourceSide = Orientation(axisStart,axisEnd,source);
            projectedSide = Orientation(projectedStart,projectedEnd,projected);
            if (System.Math.Sign(sourceSide)==System.Math.Sign(projectedSide)) { result = true; } else { result = false; }
            return result;
        }

        /// <summary>
        /// Chooses the diagonal that splits ClipQuad into the two triangles TryMapPoint tests,
        /// preferring the split whose halves have more equal areas. It returns false when no usable
        /// split exists. On the way it may move projected corners that landed on the wrong side of
        /// the reference line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool SelectTriangleFan()
        {
            int corner;double areaA;double areaB;double ratio;
            double altAreaA;double altAreaB;double altRatio;
            int fan;int validCount;
            bool[] valid = new bool[4];
            // areaA and areaB are the negated orientations of triangles (0,1,2) and (2,3,0), and
            // they are positive when each runs clockwise with Y up. For the unrotated source order
            // of a w × h quad (bottom-left, top-left, top-right, bottom-right), Orientation(0,1,2)
            // = 0·h − w·h = −wh, so areaA = wh.
            areaA = -(Orientation(ClipQuad[0],ClipQuad[1],ClipQuad[2]));
            areaB = -(Orientation(ClipQuad[2],ClipQuad[3],ClipQuad[0]));
            // With both halves positive, the projected quad kept its winding. ratio is then the
            // smaller area over the larger, in (0, 1]: areas 4 and 1 give 0.25, and equal areas
            // give 1.
            if ((areaA>0)&&(areaB>0)) 
            {
                if (areaA>=areaB) 
                {
                    ratio = areaB/areaA;
                } 
                else 
                {
                    ratio = areaA/areaB;
                }
            } 
            else 
            {
                // Otherwise every corner is tested with IsOnSameSide, and the quad is dropped when
                // no corner passes.
                validCount = 0;
                corner = 0;
                do { 
                    valid[corner] = IsOnSameSide(SourceQuad[corner],ClipQuad[corner]);
                    if (valid[corner]) 
                    {
                        validCount = validCount+1;
                    }
                    
                    corner = corner+1;
                } while (!(corner==4));
                if (validCount==0) 
                {
                    return false;
                }
                
                // Each failing corner is pulled toward a passing corner. It tries first the corner
                // that shares its source Y (0 with 3, 1 with 2), then its other neighbour, and
                // otherwise the opposite corner. When both neighbours fail, the opposite corner is
                // the one that passed. The valid flags are not updated by these moves, so later
                // corners pick their target from the original flags.
                if (!valid[0]) 
                {
                    if (valid[3]) 
                    {
                        AdjustCorner(this,0,3);
                    } 
                    else if (valid[1]) 
                    {
                        AdjustCorner(this,0,1);
                    } 
                    else 
                    {
                        AdjustCorner(this,0,2);
                    }
                    
                }
                
                if (!valid[1]) 
                {
                    if (valid[2]) 
                    {
                        AdjustCorner(this,1,2);
                    } 
                    else if (valid[0]) 
                    {
                        AdjustCorner(this,1,0);
                    } 
                    else 
                    {
                        AdjustCorner(this,1,3);
                    }
                    
                }
                
                if (!valid[2]) 
                {
                    if (valid[1]) 
                    {
                        AdjustCorner(this,2,1);
                    } 
                    else if (valid[3]) 
                    {
                        AdjustCorner(this,2,3);
                    } 
                    else 
                    {
                        AdjustCorner(this,2,0);
                    }
                    
                }
                
                if (!valid[3]) 
                {
                    if (valid[0]) 
                    {
                        AdjustCorner(this,3,0);
                    } 
                    else if (valid[2]) 
                    {
                        AdjustCorner(this,3,2);
                    } 
                    else 
                    {
                        AdjustCorner(this,3,1);
                    }
                    
                }
                
                // Both halves are recomputed after the moves. If either is at or below 1e-12,
                // ratio becomes −1, which makes the test below try the 1–3 diagonal.
                areaA = -(Orientation(ClipQuad[0],ClipQuad[1],ClipQuad[2]));
                areaB = -(Orientation(ClipQuad[2],ClipQuad[3],ClipQuad[0]));
                if ((areaA>1e-12)&&(areaB>1e-12)) 
                {
                    if (areaA>=areaB) 
                    {
                        ratio = areaB/areaA;
                    } 
                    else 
                    {
                        ratio = areaA/areaB;
                    }
                } 
                else 
                {
                    ratio = -1;
                }
                
            }
            
            // Fan 0 (diagonal 0–2) is kept outright when ratio is within 1e-12 of 1. Otherwise the
            // 1–3 diagonal is scored the same way and wins only if its ratio is larger; if either
            // of its halves is not positive, the quad is dropped. Example: ratio 0.25 against
            // alternative halves 2.5 and 2.5 (ratio 1) selects fan 1.
            fan = 0;
            if ((1-ratio)>1e-12) 
            {
                altAreaA = -(Orientation(ClipQuad[1],ClipQuad[2],ClipQuad[3]));
                altAreaB = -(Orientation(ClipQuad[3],ClipQuad[0],ClipQuad[1]));
                if ((altAreaA>0)&&(altAreaB>0)) 
                {
                    if (altAreaA>=altAreaB) 
                    {
                        altRatio = altAreaB/altAreaA;
                    } 
                    else 
                    {
                        altRatio = altAreaA/altAreaB;
                    }
                } 
                else 
                {
                    return false;
                }
                
                if (ratio<altRatio) 
                {
                    fan = 1;
                }
                
            }
            
            // Both triangles of a fan start with the diagonal, and the third index picks the far
            // corner. With positive halves, B = (0,2,1) has Orientation = areaA > 0 and A =
            // (0,2,3) has Orientation = −areaB < 0. That opposite winding is why TryMapPoint
            // accepts B on all orientations ≥ 0 and A on all ≤ 0.
            switch (fan)
            {
                case 0:
                    FanIndicesA[0] = 0;
                    FanIndicesA[1] = 2;
                    FanIndicesA[2] = 3;
                    FanIndicesB[0] = 0;
                    FanIndicesB[1] = 2;
                    FanIndicesB[2] = 1;
                    break;
                case 1:
                    FanIndicesA[0] = 1;
                    FanIndicesA[1] = 3;
                    FanIndicesA[2] = 0;
                    FanIndicesB[0] = 1;
                    FanIndicesB[1] = 3;
                    FanIndicesB[2] = 2;
                    break;
            }
            
            return true;
        }

        /// <summary>
        /// Sets up one source quad for TryMapPoint: it projects the corners, picks a triangle
        /// split, finds the grid rows and columns the projection covers and rescales both quads to
        /// local units. It returns false, and the caller skips the quad, when a corner projects out
        /// of range, no split works, the projection misses ViewExtent or the projected bounds come
        /// out thinner than 1e-7. corners must hold at least four points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool TryPrepareCell(LorlaRel.NDK.TGIS_Point[] corners)
        {
            // Only the first four points are copied into SourceQuad. All later rescaling works on
            // SourceQuad, not on the caller's array.
            if (corners!=null) corners = (LorlaRel.NDK.TGIS_Point[])corners.Clone();
            System.Array.Copy((System.Array)(corners), (System.Array)(SourceQuad), 4);
            int index;double minX;double minY;int part;
            double maxX;double maxY;
            bool result = false;
            // Each projection is checked at once, because the next ProjectPoint call resets
            // PointInvalid.
            ClipQuad[0] = ProjectPoint(SourceQuad[0]);
            if (PointInvalid) return false;
            ClipQuad[1] = ProjectPoint(SourceQuad[1]);
            if (PointInvalid) return false;
            ClipQuad[2] = ProjectPoint(SourceQuad[2]);
            if (PointInvalid) return false;
            ClipQuad[3] = ProjectPoint(SourceQuad[3]);
            if (PointInvalid) return false;
            if (!SelectTriangleFan()) return false;
            // Projected bounding box. One value cannot both lower the minimum and raise the
            // maximum, so the maximum test runs only when the minimum test fails.
            minX = ClipQuad[0].X;
            maxX = ClipQuad[0].X;
            minY = ClipQuad[0].Y;
            maxY = ClipQuad[0].Y;
            index = 1;
            do { 
                if (minX>ClipQuad[index].X) 
                {
                    minX = ClipQuad[index].X;
                }
                else 
                {
                    if (maxX<ClipQuad[index].X) 
                    {
                        maxX = ClipQuad[index].X;
                    }
                    
                }
                
                if (minY>ClipQuad[index].Y) 
                {
                    minY = ClipQuad[index].Y;
                }
                else 
                {
                    if (maxY<ClipQuad[index].Y) 
                    {
                        maxY = ClipQuad[index].Y;
                    }
                    
                }
                
                index = index+1;
            } while (!(index==4));
            // Touching counts as a miss: a box whose minimum equals ViewExtent's maximum, or whose
            // maximum equals its minimum, is dropped.
            if ((minX>=ViewExtent.XMax)||(minY>=ViewExtent.YMax)||(maxX<=ViewExtent.XMin)||(maxY<=ViewExtent.YMin)) return false;
            // Rows are counted in CellHeight steps from OriginY. The lower edge goes through gvc
            // and the upper edge through Math.Round, whose default rounds halves to even: OriginY
            // 0, CellHeight 2 and maxY 21 give Round(10.5) = 10.
            FirstRow = (int)(Borland.Delphi.Units.System.gvc(minY/CellHeight)-Borland.Delphi.Units.System.gvc(OriginY/CellHeight));
            if (FirstRow<0) 
            {
                FirstRow = 0;
            }
            else 
            {
                if (FirstRow>MaxRow) 
                {
                    FirstRow = MaxRow;
                }
                
            }
            
            LastRow = (int)(System.Math.Round(maxY/CellHeight)-System.Math.Round(OriginY/CellHeight));
            if (LastRow<0) 
            {
                LastRow = 0;
            }
            else 
            {
                if (LastRow>MaxRow) 
                {
                    LastRow = MaxRow;
                }
                
            }
            
            // Example: OriginX 100, CellWidth 2 and minX 107 give Round(3.5) = 4, and maxX 121
            // gives Round(10.5) = 10, both by round-half-to-even. The range is then clamped to
            // 0..MaxColumn.
            FirstColumn = (int)System.Math.Round((minX-OriginX)/CellWidth);
            if (FirstColumn<0) 
            {
                FirstColumn = 0;
            }
            else 
            {
                if (FirstColumn>MaxColumn) 
                {
                    FirstColumn = MaxColumn;
                }
                
            }
            
            LastColumn = (int)System.Math.Round((maxX-OriginX)/CellWidth);
            if (LastColumn<0) 
            {
                LastColumn = 0;
            }
            else 
            {
                if (LastColumn>MaxColumn) 
                {
                    LastColumn = MaxColumn;
                }
                
            }
            
            // The span is divided by the number of covered columns, using the absolute count if
            // clamping left the range reversed. Continuing the example: (121 − 107) / (10 − 4 + 1)
            // = 2 viewer units per cell step.
            if (LastColumn<FirstColumn) 
            {
                SampleWidth = (maxX-minX)/((FirstColumn-LastColumn)+1);
            } 
            else 
            {
                SampleWidth = (maxX-minX)/((LastColumn-FirstColumn)+1);
            }
            
            if (LastRow<FirstRow) 
            {
                SampleHeight = (maxY-minY)/((FirstRow-LastRow)+1);
            } 
            else 
            {
                SampleHeight = (maxY-minY)/((LastRow-FirstRow)+1);
            }
            
            // Quads that are degenerate in either direction (sample size under 1e-7 viewer units)
            // are skipped, which also avoids dividing by a near-zero size below.
            if (!(SampleWidth<1e-07)&&!(SampleHeight<1e-07)) 
            {
                part = 0;
                index = 0;
                do { 
                    // SourceQuad becomes source-sample units measured from SourceExtents[0]'s
                    // minimum, with ScaleX and ScaleY now meaning layer units per sample. Example:
                    // XMin 0 and ScaleX 0.5 turn X = 3 into 6.
                    SourceQuad[index].X = (SourceQuad[index].X-SourceExtents[part].XMin)/ScaleX;
                    SourceQuad[index].Y = (SourceQuad[index].Y-SourceExtents[part].YMin)/ScaleY;
                    index = index+1;
                } while (!(index==4));
                index = 0;
                do { 
                    // ClipQuad becomes cell units measured from the box minimum, the same space as
                    // the (column − FirstColumn, row − FirstRow) position TryMapPoint receives.
                    // Example: minX 107 and SampleWidth 2 turn X = 113 into 3.
                    ClipQuad[index].X = (ClipQuad[index].X-minX)/SampleWidth;
                    ClipQuad[index].Y = (ClipQuad[index].Y-minY)/SampleHeight;
                    index = index+1;
                } while (!(index==4));
                result = true;
                // ComputeTransforms runs last, once the fan is chosen and both quads are in local
                // units. It is reached only on success.
                ComputeTransforms();
            }
            
            return result;
        }

        /// <summary>
        /// Derives everything the Render methods need from the view extent and the output size:
        /// which layer-coordinate extent to sample, the sample grid size, the layer pixel rectangle
        /// to read, the output cell size, the grid-to-output offsets and the quad subdivision. Its
        /// early returns (flat layer extent, non-positive width or height, zero cell size, zero
        /// sample counts) leave later fields as they were, and callers check only RowCount and
        /// ColumnCount afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ComputeGridLayout([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Extent extent,ref int width,ref int height)
        {
            int index;int part;double marginX;double marginY;double pixelWidth;double pixelHeight;
            LorlaRel.NDK.TGIS_Extent viewExtent;
            int extentCount;
            LorlaRel.NDK.TGIS_Extent baseExtent;LorlaRel.NDK.TGIS_Extent rotatedExtent;
            double ratioX;double ratioY;bool rotated;bool reproject;
            LorlaRel.NDK.TGIS_CSCoordinateSystem viewerCS;LorlaRel.NDK.TGIS_CSProjectedCoordinateSystem projectedCS;
            double centralMeridian;double meridianLimit;
            Borland.Vcl.TRect savedRect;
            LorlaRel.NDK.TGIS_Extent layerExtent = Layer.Extent;
            // If the layer extent is flat in X or Y by SameValue with epsilon 0, the method
            // returns before ViewExtent or any count is set.
            if (Borland.Vcl.Units.Math.SameValue(layerExtent.YMax, layerExtent.YMin, 0d)||Borland.Vcl.Units.Math.SameValue(layerExtent.XMax, layerExtent.XMin, 0d)) return;
            LorlaRel.NDK.TGIS_Extent projectedExtent = Layer.ProjectedExtent;
            if ((height<=0)||(width<=0)) return;
            // Reprojection is used when both coordinate systems have a positive EPSG code and the
            // codes differ, or whenever IsRotated is set. The expression is the negation of (codes
            // unusable or equal) && !IsRotated.
            reproject = !((((Layer.CS.EPSG<=0)||(Layer.Viewer.CS.EPSG<=0))||(Layer.CS.EPSG==Layer.Viewer.CS.EPSG))&&!IsRotated);
            rotated = !(Layer.Viewer.RotationAngle==0f);
            // viewRect measures ViewExtent in layer pixel steps relative to projectedExtent:
            // columns from its XMin, and rows down from its YMax using the negated scaleY as the
            // row step.
            pixelHeight = -(Layer.scaleY);
            pixelWidth = Layer.scaleX;
            ViewExtent = extent;
            Borland.Vcl.TRect viewRect = LorlaRel.NDK.Units.GisDefs.MakeRectEx((int)Borland.Delphi.Units.System.gvc((ViewExtent.XMin-projectedExtent.XMin)/pixelWidth), (int)Borland.Delphi.Units.System.gvc((projectedExtent.YMax-ViewExtent.YMax)/pixelHeight), (int)System.Math.Round(((ViewExtent.XMax-projectedExtent.XMin)/pixelWidth+0.4999)), (int)System.Math.Round(((projectedExtent.YMax-ViewExtent.YMin)/pixelHeight+0.4999)));
            // ratioX and ratioY compare output pixels with the layer pixels the view spans, capped
            // at 1, so the sample grid can be thinned by this ratio but never enlarged. Example:
            // 500 output columns over a viewRect 2000 wide (Right − Left + 1) give 0.25.
            ratioX = (1d*width)/(((viewRect.Right-viewRect.Left)+1));
            ratioY = (1d*height)/(((viewRect.Bottom-viewRect.Top)+1));
            if (ratioX>1) 
            {
                ratioX = 1;
            }
            
            if (ratioY>1) 
            {
                ratioY = 1;
            }
            
            // With a rotated viewer, the sampled extent is taken from the unrotated view, limited
            // to the layer's baseProjectedExtent.
            if (!rotated) 
            {
                viewExtent = ViewExtent;
            } 
            else 
            {
                viewExtent = Layer.Viewer.UnrotatedExtent(ViewExtent);
                viewExtent = LorlaRel.NDK.Units.GisDefs.GisCommonExtent(viewExtent, Layer.baseProjectedExtent);
            }
            
            // The quad count follows the output size. An 800 × 600 output gives SubColumns 80 and
            // SubRows 200, that is 81 × 201 quads; Math.Round rounds halves to even, so a width of
            // 25 gives 2.
            SubColumns = (int)System.Math.Round((1d*width)/10d);
            SubRows = (int)System.Math.Round((1d*height)/3d);
            part = 0;
            extentCount = 0;
            if (reproject) 
            {
                // SourceExtents[0] is the view extent brought into layer coordinates by
                // ConvertExtentToViewer. It is later intersected with the layer extent.
                SourceExtents[0] = ConvertExtentToViewer(viewExtent);
                // A second, 360-shifted extent is considered only when the viewer's EPSG code
                // resolves to a projected CS with a nonzero central meridian and both X edges of
                // the layer extent are within ±189.
                viewerCS = LorlaRel.NDK.Units.GisCsSystems.CSProjectedCoordinateSystemList().ByEPSG(Layer.Viewer.CS.EPSG);
                centralMeridian = 0;
                meridianLimit = 0;
                if ((viewerCS is LorlaRel.NDK.TGIS_CSProjectedCoordinateSystem))
                {
                    projectedCS = (LorlaRel.NDK.TGIS_CSProjectedCoordinateSystem)(viewerCS);
                    if ((projectedCS.Projection.CentralMeridian!=0)&&(System.Math.Abs(layerExtent.XMin)<=189)&&(System.Math.Abs(layerExtent.XMax)<=189)) 
                    {
                        // CentralMeridian is converted from radians to degrees.
                        centralMeridian = (projectedCS.Projection.CentralMeridian*180)/System.Math.PI;
                        SourceExtents[1] = SourceExtents[0];
                        // For a positive meridian, the copy moves 360 west and meridianLimit sits
                        // just west of meridian − 180; the copy counts only if its XMax still
                        // passes the layer's XMin. Example: meridian 150 gives limit −30.0001.
                        // Negative meridians mirror this eastward.
                        if (centralMeridian>0) 
                        {
                            SourceExtents[1].XMin = SourceExtents[1].XMin-360;
                            SourceExtents[1].XMax = SourceExtents[1].XMax-360;
                            meridianLimit = centralMeridian-180.0001;
                            if (SourceExtents[1].XMax>layerExtent.XMin) 
                            {
                                extentCount = extentCount+1;
                            }
                            
                        } 
                        else 
                        {
                            SourceExtents[1].XMin = SourceExtents[1].XMin+360;
                            SourceExtents[1].XMax = SourceExtents[1].XMax+360;
                            meridianLimit = centralMeridian+180.0001;
                            if (SourceExtents[1].XMin<layerExtent.XMax) 
                            {
                                extentCount = extentCount+1;
                            }
                            
                        }
                        
                    }
                    
                }
                
                // Each active extent grows by 10% of its span on every side, is clamped to the
                // meridian window and is then intersected with the layer extent. Example: X 0..100
                // becomes −10..110 before clamping.
                for (index = 0; index <= extentCount; index++)
                {
                    marginX = 0.1*(SourceExtents[index].XMax-SourceExtents[index].XMin);
                    marginY = 0.1*(SourceExtents[index].YMax-SourceExtents[index].YMin);
                    SourceExtents[index].XMin = SourceExtents[index].XMin-marginX;
                    SourceExtents[index].XMax = SourceExtents[index].XMax+marginX;
                    SourceExtents[index].YMin = SourceExtents[index].YMin-marginY;
                    SourceExtents[index].YMax = SourceExtents[index].YMax+marginY;
                    if (centralMeridian!=0) 
                    {
                        // Index 0 is kept within meridian ± 180, and the shifted copy is cut at
                        // meridianLimit on its side.
                        if (index==0) 
                        {
                            if (SourceExtents[index].XMin<(centralMeridian-180)) 
                            {
                                SourceExtents[index].XMin = centralMeridian-180;
                            }
                            
                            if (SourceExtents[index].XMax>(centralMeridian+180)) 
                            {
                                SourceExtents[index].XMax = centralMeridian+180;
                            }
                            
                        } 
                        else if (centralMeridian>0) 
                        {
                            if (SourceExtents[index].XMax>(meridianLimit)) 
                            {
                                SourceExtents[index].XMax = meridianLimit;
                            }
                            
                        } 
                        else if (SourceExtents[index].XMin<(meridianLimit)) 
                        {
                            SourceExtents[index].XMin = meridianLimit;
                        }
                        
                    }
                    
                    SourceExtents[index] = LorlaRel.NDK.Units.GisDefs.GisCommonExtent(layerExtent, SourceExtents[index]);
                }
                
            } 
            else 
            {
                // Without reprojection, the (possibly unrotated) view extent is sampled directly,
                // with no margin added.
                SourceExtents[0] = viewExtent;
            }
            
            // Example: ViewExtent X 0..1000 with width 500 gives CellWidth 2. The OriginX and
            // OriginY set here are replaced by rotatedExtent's minimum below.
            CellWidth = (ViewExtent.XMax-ViewExtent.XMin)/width;
            CellHeight = (ViewExtent.YMax-ViewExtent.YMin)/height;
            OriginX = ViewExtent.XMin;
            OriginY = ViewExtent.YMin;
            RowOffset = 0;
            // baseExtent carries the sampled extent back through ConvertExtentToBase, limited to
            // baseProjectedExtent. rotatedExtent then applies the viewer rotation and is limited
            // to projectedExtent, and its minimum becomes the grid origin used with CellWidth and
            // CellHeight.
            if (reproject) 
            {
                baseExtent = ConvertExtentToBase(SourceExtents[part]);
                baseExtent = LorlaRel.NDK.Units.GisDefs.GisCommonExtent(baseExtent, Layer.baseProjectedExtent);
            } 
            else 
            {
                baseExtent = SourceExtents[part];
            }
            
            if (rotated) 
            {
                rotatedExtent = Layer.Viewer.RotatedExtent(baseExtent);
                rotatedExtent = LorlaRel.NDK.Units.GisDefs.GisCommonExtent(rotatedExtent, projectedExtent);
            } 
            else 
            {
                rotatedExtent = baseExtent;
            }
            
            OriginX = rotatedExtent.XMin;
            OriginY = rotatedExtent.YMin;
            // In this first meaning, ScaleX is layer bitmap pixels per layer unit. Example: layer
            // X 0..1000 over FBitWidth 2000 gives 2.
            ScaleY = Layer.FBitHeight/((layerExtent.YMax-layerExtent.YMin));
            ScaleX = Layer.FBitWidth/((layerExtent.XMax-layerExtent.XMin));
            // Continuing the example, a sampled X range of 100..300 maps to columns gvc(200)
            // through Round(600) − 1 = 599. Rows count down from the layer's YMax.
            TargetRect = LorlaRel.NDK.Units.GisDefs.MakeRectEx((int)Borland.Delphi.Units.System.gvc((SourceExtents[part].XMin-layerExtent.XMin)*ScaleX), (int)Borland.Delphi.Units.System.gvc((layerExtent.YMax-SourceExtents[part].YMax)*ScaleY), (int)(System.Math.Round((SourceExtents[part].XMax-layerExtent.XMin)*ScaleX)-1), (int)(System.Math.Round((layerExtent.YMax-SourceExtents[part].YMin)*ScaleY)-1));
            // Example: a span of 200 × ScaleX 2 × ratioX 0.25 gives ColumnCount 100.
            ColumnCount = (int)(System.Math.Round((SourceExtents[part].XMax-SourceExtents[part].XMin)*ScaleX*ratioX));
            RowCount = (int)(System.Math.Round((SourceExtents[part].YMax-SourceExtents[part].YMin)*ScaleY*ratioY));
            if ((Borland.Vcl.Units.Math.SameValue(CellWidth, 0d, 0d)||Borland.Vcl.Units.Math.SameValue(CellHeight, 0d, 0d))) return;
            // Example: rotatedExtent XMin 90, ViewExtent XMin 100 and CellWidth 2 give
            // ColumnOffset 5, so grid column 5 becomes output column 0.
            ColumnOffset = (int)System.Math.Round((ViewExtent.XMin-rotatedExtent.XMin)/CellWidth);
            RowOffset = (int)(Borland.Delphi.Units.System.gvc(ViewExtent.YMin/CellHeight)-Borland.Delphi.Units.System.gvc(rotatedExtent.YMin/CellHeight));
            // These guards keep the divisions below away from zero.
            if ((SubRows+1==0)||(SubColumns+1==0)) return;
            SubCellHeight = (SourceExtents[part].YMax-SourceExtents[part].YMin)/((SubRows+1));
            SubCellWidth = (SourceExtents[part].XMax-SourceExtents[part].XMin)/((SubColumns+1));
            if ((RowCount==0)||(ColumnCount==0)) return;
            // From here on, ScaleX and ScaleY mean layer units per fetched sample: a span of 200
            // over 100 samples gives 2. The Render methods use them to overlap neighbouring quads
            // by one sample, and TryPrepareCell uses them to rescale SourceQuad.
            ScaleY = (SourceExtents[part].YMax-SourceExtents[part].YMin)/RowCount;
            ScaleX = (SourceExtents[part].XMax-SourceExtents[part].XMin)/ColumnCount;
            // MaxRow and MaxColumn now bound the grid over rotatedExtent, which can be larger than
            // the output. Rows and columns outside the output are filtered later by the CurrentRow
            // and CurrentColumn checks.
            MaxRow = (int)(System.Math.Round((rotatedExtent.YMax-rotatedExtent.YMin)/CellHeight));
            MaxColumn = (int)(System.Math.Round((rotatedExtent.XMax-rotatedExtent.XMin)/CellWidth));
            // Example: 100 samples give (101 × 3 / 4) × 4 = 300 bytes per row.
            Stride = (((ColumnCount-1)+2)*3/4)<<2;
            // setFileScale receives the sample count and the TargetRect width, and its result
            // becomes extZoom. workSrcRect is put back afterwards, so this call leaves it as it
            // was.
            savedRect = Layer.workSrcRect;
            Layer.extZoom = Layer.setFileScale(ColumnCount, (TargetRect.Right-TargetRect.Left)+1);
            Layer.workSrcRect = savedRect;
            // With extZoom below 1, the pixel rectangle is scaled by it. When the rectangle ends
            // at the bitmap's last column, its right edge uses gvc instead of Math.Round.
            if (Layer.extZoom<1) 
            {
                if (TargetRect.Right==(Layer.FBitWidth-1)) 
                {
                    TargetRect = LorlaRel.NDK.Units.GisDefs.MakeRectEx((int)Borland.Delphi.Units.System.gvc((TargetRect.Left*Layer.extZoom)), (int)Borland.Delphi.Units.System.gvc((TargetRect.Top*Layer.extZoom)), (int)Borland.Delphi.Units.System.gvc((TargetRect.Right*Layer.extZoom)), (int)System.Math.Round(TargetRect.Bottom*Layer.extZoom));
                } 
                else 
                {
                    TargetRect = LorlaRel.NDK.Units.GisDefs.MakeRectEx((int)Borland.Delphi.Units.System.gvc((TargetRect.Left*Layer.extZoom)), (int)Borland.Delphi.Units.System.gvc((TargetRect.Top*Layer.extZoom)), (int)System.Math.Round(TargetRect.Right*Layer.extZoom), (int)System.Math.Round(TargetRect.Bottom*Layer.extZoom));
                }
                
            }
            
        }

        /// <summary>
        /// Maps a point in the current quad's cell units to a source position. It returns false,
        /// leaving mapped untouched, when the point lies in neither triangle. Triangle B is tried
        /// first, so a point on the shared diagonal (orientation 0) is mapped through B.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool TryMapPoint([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Point point,ref LorlaRel.NDK.TGIS_Point mapped)
        {
            int edge;
            bool inside = true;
            LorlaRel.NDK.TGIS_Point local;
            LorlaRel.NDK.TGIS_Point edgeEnd;LorlaRel.NDK.TGIS_Point edgeStart;
            local.X = point.X;
            local.Y = point.Y;
            edge = 0;
            // B's edges are (i0,i1), (i1,i2) and (i2,i0). A negative orientation on any edge puts
            // the point outside, so being inside B needs all three ≥ 0.
            do { 
                edgeStart = ClipQuad[FanIndicesB[edge]];
                if (edge<2) 
                {
                    edgeEnd = ClipQuad[FanIndicesB[edge+1]];
                } 
                else 
                {
                    edgeEnd = ClipQuad[FanIndicesB[0]];
                }
                
                if (Orientation(edgeStart,edgeEnd,local)<0) 
                {
                    inside = false;
                    break;
                }
                
                edge = edge+1;
            } while (!(edge==3));
            if (inside) 
            {
                // Affine map for B: mapped = ForwardTransform · (local − LocalOrigin) +
                // SourceOrigin. The Render methods round the result to a source sample index and
                // use its fraction for weighting.
                local.X = local.X-LocalOrigin.X;
                local.Y = local.Y-LocalOrigin.Y;
                mapped.X = (((local.X*ForwardTransform[0][0])+(local.Y*ForwardTransform[0][1]))+SourceOrigin.X);
                mapped.Y = (((local.X*ForwardTransform[1][0])+(local.Y*ForwardTransform[1][1]))+SourceOrigin.Y);
                return true;
            }
            
            // Triangle A has the opposite winding, so here a positive orientation means the point
            // is outside.
            inside = true;
            edge = 0;
            do { 
                edgeStart = ClipQuad[FanIndicesA[edge]];
                if (edge<2) 
                {
                    edgeEnd = ClipQuad[FanIndicesA[edge+1]];
                } 
                else 
                {
                    edgeEnd = ClipQuad[FanIndicesA[0]];
                }
                
                if (Orientation(edgeStart,edgeEnd,local)>0) 
                {
                    inside = false;
                    break;
                }
                
                edge = edge+1;
            } while (!(edge==3));
            if (inside) 
            {
                // Same affine form, with InverseTransform, for points inside A.
                local.X = local.X-LocalOrigin.X;
                local.Y = local.Y-LocalOrigin.Y;
                mapped.X = (((local.X*InverseTransform[0][0])+(local.Y*InverseTransform[0][1]))+SourceOrigin.X);
                mapped.Y = (((local.X*InverseTransform[1][0])+(local.Y*InverseTransform[1][1]))+SourceOrigin.Y);
            }
            
            return inside;
        }

        /// <summary>
        /// Runs the extent through the viewer CS's ExtentFromCS with the layer CS, then through the
        /// layer's base rotation when IsRotated. ComputeGridLayout uses it to carry
        /// SourceExtents[0] into the frame of rotatedExtent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal LorlaRel.NDK.TGIS_Extent ConvertExtentToBase([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Extent extent)
        {
            LorlaRel.NDK.TGIS_Extent result;
            LorlaRel.NDK.TGIS_Extent converted;
            converted = Layer.Viewer.CS.ExtentFromCS(Layer.CS, extent);
            if (IsRotated) 
            {
                result = Layer.baseRotatedExtent(converted);
            } 
            else 
            {
                result = converted;
            }
            
            return result;
        }

        /// <summary>
        /// Mirror of ConvertExtentToBase: it runs the extent through the layer CS's ExtentFromCS
        /// with the viewer CS, then through the layer's base unrotation when IsRotated.
        /// ComputeGridLayout uses the result as SourceExtents[0], which is later compared with the
        /// layer extent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal LorlaRel.NDK.TGIS_Extent ConvertExtentToViewer([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Extent extent)
        {
            LorlaRel.NDK.TGIS_Extent result;
            LorlaRel.NDK.TGIS_Extent converted;
            converted = Layer.CS.ExtentFromCS(Layer.Viewer.CS, extent);
            if (IsRotated) 
            {
                result = Layer.baseUnrotatedExtent(converted);
            } 
            else 
            {
                result = converted;
            }
            
            return result;
        }

        /// <summary>
        /// Applies the base rotation when IsRotated, then Layer.Project. PointInvalid is cleared on
        /// entry and set when either coordinate passes ±1e30, so callers must read it before the
        /// next ProjectPoint call, including the two made inside IsOnSameSide.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal LorlaRel.NDK.TGIS_Point ProjectPoint([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Point point)
        {
            LorlaRel.NDK.TGIS_Point result;
            PointInvalid = false;
            result = point;
            if (IsRotated) 
            {
                result = Layer.basePointRot(result);
            }
            
            result = Layer.Project(result);
            if ((result.X>1e+30)||(result.Y>1e+30)) 
            {
                PointInvalid = true;
            } 
            else if ((result.X<-1e+30)||(result.Y<-1e+30)) 
            {
                PointInvalid = true;
            }
            
            return result;
        }

        /// <summary>
        /// Works in the reverse order of ProjectPoint: Layer.Unproject first, then the base
        /// unrotation when IsRotated. It does not touch PointInvalid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal LorlaRel.NDK.TGIS_Point UnprojectPoint([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Point point)
        {
            LorlaRel.NDK.TGIS_Point result;
            result = Layer.Unproject(point);
            if (IsRotated) 
            {
                result = Layer.basePointUnRot(result);
            }
            
            return result;
        }

        /// <summary>
        /// Rasterizes CuttingPolygon into a new 8-bit MaskBitmap of width × height over extent,
        /// drawing with pen and brush colour 0, and sets MaskValue to 0. It returns before creating
        /// a bitmap when extent has zero width or zero height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal void DrawCuttingMask([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Extent extent,ref int width,ref int height)
        {
            Borland.Vcl.TPoint[] points;
            int[] partSizes;
            DeviceTransforms.MapToDeviceTransform transform = new DeviceTransforms.MapToDeviceTransform();
            if ((extent.XMax-extent.XMin)!=0) 
            {
                // Device X = (X − OffsetX) × ScaleX, and Y likewise uses OffsetY and ScaleY.
                // Example: extent XMin 100, 200 units wide, width 400 gives a factor of 2, so X =
                // 150 lands on column 100. Device row 0 is at extent YMin, so mask rows count up
                // from the bottom.
                transform.ScaleX = width/((extent.XMax-extent.XMin));
            } 
            else 
            {
                return;
            }
            
            if ((extent.YMax-extent.YMin)!=0) 
            {
                transform.ScaleY = height/((extent.YMax-extent.YMin));
            } 
            else 
            {
                return;
            }
            
            transform.OffsetX = extent.XMin;
            transform.OffsetY = extent.YMin;
            int vertex;
            int pointIndex = 0;
            int part;int partSize;
            int partCount = 0;
            int lastPart;
            // points holds every vertex of every part in order, and partSizes holds one count per
            // part. Both are sized from the polygon's own counts.
            int numPoints = CuttingPolygon.GetNumPoints();
            points = new Borland.Vcl.TPoint[System.Math.Max(numPoints, 0)];
            int numParts = CuttingPolygon.GetNumParts();
            partSizes = new int[System.Math.Max(numParts, 0)];
            MaskValue = 0;
            // The mask has the output's width and height. The Render methods index it by (row −
            // RowOffset, column − ColumnOffset), with the row numbering described above.
            MaskBitmap = new Borland.Vcl.TBitmap();
            MaskBitmap.PixelFormat = Borland.Vcl.TPixelFormat.pf8bit;
            MaskBitmap.Width = width;
            MaskBitmap.Height = height;
            MaskBitmap.PixelFormat = Borland.Vcl.TPixelFormat.pf8bit;
            MaskBitmap.Canvas.Pen.Color = (Borland.Vcl.TColor)(0);
            MaskBitmap.Canvas.Pen.Width = 0;
            MaskBitmap.Canvas.Pen.Style = Borland.Vcl.TPenStyle.psSolid;
            MaskBitmap.Canvas.Brush.Color = (Borland.Vcl.TColor)(0);
            MaskBitmap.Canvas.Brush.Style = Borland.Vcl.TBrushStyle.bsSolid;
            // Parts with no points add nothing to points and keep a 0 in partSizes but still
            // increase partCount, so partSizes stays aligned with the part indices.
            lastPart = CuttingPolygon.GetNumParts()-1;
            for (part = 0; part <= lastPart; part++)
            {
                partSize = CuttingPolygon.GetPartSize(part);
                if (partSize>0) 
                {
                    for (vertex = 0; vertex < partSize; vertex++)
                    {
                        // Each vertex goes through the extent-to-device mapping and lands at the
                        // next free slot of points.
                        ToDevicePoint(ref transform, CuttingPolygon.GetPoint(part, vertex), ref points[pointIndex]);
                        pointIndex = pointIndex+1;
                    }
                    
                    partSizes[partCount] = partSize;
                }
                
                partCount = partCount+1;
            }
            
            // The whole polygon, every part included, is drawn on the mask's canvas in a single
            // call, using the per-part counts gathered above.
            CoreSupport.SharedStateInitializer.DrawPolyPolygon(MaskBitmap.Canvas.Handle, points, partSizes, partCount);
        }

        /// <summary>
        /// Resamples a float grid layer into target, an array of height rows of width floats
        /// written top-down. The fetched grid is read with row 0 on the YMax side, which is why
        /// both the output row and the source row are flipped. Cells that map to no sample, or
        /// where missing values carry more than half the weight, keep whatever target held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal void RenderFloatGrid([System.Runtime.InteropServices.In]float[][] target,[System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Extent extent,ref int width,ref int height)
        {
            float[][] grid;
            LorlaRel.NDK.TGIS_Point mapped = new LorlaRel.NDK.TGIS_Point();
            LorlaRel.NDK.TGIS_Point cell = new LorlaRel.NDK.TGIS_Point();
            int column;int subRow;int subColumn;int row;int sourceRow;int sourceColumn;int index;
            int neighborRow;int neighborColumn;int maskRow;
            double rowFraction;double columnFraction;
            double nearRowWeight;double farRowWeight;double nearColumnWeight;double farColumnWeight;
            double weight00;double weight01;double weight10;double weight11;
            double missingWeight;double remainingWeight;double factor;
            byte maskByte;
            object maskObject;
            LorlaRel.NDK.TGIS_Point[] corners = new LorlaRel.NDK.TGIS_Point[4];
            MaxRow = height-1;
            MaxColumn = width-1;
            ComputeGridLayout(extent, ref width, ref height);
            if ((RowCount<=0)||(ColumnCount<=0)) return;
            // Source grid of RowCount rows × ColumnCount floats. getGridData fills it for
            // SourceExtents[0] after setFileView(TargetRect).
            grid = new float[RowCount][];
            for (index = 0; index < RowCount; index++)
            {
                grid[index] = new float[System.Math.Max(ColumnCount, 0)];
            }
            
            int part = 0;
            Layer.setFileView(TargetRect);
            Layer.getGridData(SourceExtents[part], grid);
            if (CuttingPolygon!=null) 
            {
                DrawCuttingMask(extent, ref width, ref height);
            }
            
            // Corner order is bottom-left, top-left, top-right, bottom-right. Inner edges are
            // pushed out by one sample (ScaleX or ScaleY) so neighbouring quads overlap across the
            // seam, and the top and right corners are clamped to the extent's maximum. Example:
            // SubCellWidth 10, ScaleX 0.5 and subColumn 2 give X from XMin + 19.5 to XMin + 30.5.
            for (subRow = 0; subRow <= SubRows; subRow++)
            {
                for (subColumn = 0; subColumn <= SubColumns; subColumn++)
                {
                    corners[0].X = (subColumn*SubCellWidth)+SourceExtents[part].XMin;
                    if (subColumn>0) 
                    {
                        corners[0].X = corners[0].X-ScaleX;
                    }
                    
                    corners[0].Y = SourceExtents[part].YMin+(subRow*SubCellHeight);
                    if (subRow>0) 
                    {
                        corners[0].Y = corners[0].Y-ScaleY;
                    }
                    
                    corners[1].X = corners[0].X;
                    corners[1].Y = SourceExtents[part].YMin+((subRow+1)*SubCellHeight);
                    if (subRow<SubRows) 
                    {
                        corners[1].Y = corners[1].Y+ScaleY;
                    }
                    
                    if (corners[1].Y>SourceExtents[part].YMax) 
                    {
                        corners[1].Y = SourceExtents[part].YMax;
                    }
                    
                    corners[2].X = ((subColumn+1)*SubCellWidth)+SourceExtents[part].XMin;
                    if (subColumn<SubColumns) 
                    {
                        corners[2].X = corners[2].X+ScaleX;
                    }
                    
                    if (corners[2].X>SourceExtents[part].XMax) 
                    {
                        corners[2].X = SourceExtents[part].XMax;
                    }
                    
                    corners[2].Y = corners[1].Y;
                    corners[3].X = corners[2].X;
                    corners[3].Y = corners[0].Y;
                    // A quad that fails preparation is skipped. Its pixels can still be written by
                    // the overlapping neighbours.
                    if (!TryPrepareCell(corners)) continue;
                    for (row = FirstRow; row <= LastRow; row++)
                    {
                        // Grid rows grow upward from OriginY while target rows grow downward: with
                        // height 600, RowOffset 0 and grid row 10, the pixel goes to target row
                        // 589.
                        CurrentRow = (height-(row-RowOffset))-1;
                        if ((CurrentRow<0)||(CurrentRow>=height)) continue;
                        cell.Y = row-FirstRow;
                        for (column = FirstColumn; column <= LastColumn; column++)
                        {
                            cell.X = column-FirstColumn;
                            // Cells outside both triangles, or cells that map outside the sample
                            // grid, leave target unchanged.
                            if (TryMapPoint(cell, ref mapped)) 
                            {
                                // The fetched grid has row 0 on the YMax side, so the rounded
                                // mapped.Y is flipped: RowCount 100 and mapped.Y 10.3 give
                                // sourceRow 89.
                                sourceRow = (int)((RowCount-System.Math.Round(mapped.Y))-1);
                                sourceColumn = (int)System.Math.Round(mapped.X);
                                if (((((sourceRow>=0)&&(sourceRow<RowCount))&&(sourceColumn>=0))&&(sourceColumn<ColumnCount))) 
                                {
                                    CurrentColumn = column-ColumnOffset;
                                    if ((((CurrentColumn>=0)&&(CurrentColumn<width))&&(CurrentRow<height))) 
                                    {
                                        if (MaskBitmap!=null) 
                                        {
                                            // The mask is indexed bottom-up like the grid (row −
                                            // RowOffset), not by the flipped target row.
                                            maskRow = row-RowOffset;
                                            maskByte = System.Runtime.InteropServices.Marshal.ReadByte(MaskBitmap[maskRow], CurrentColumn);
                                            if (maskByte!=MaskValue) continue;
                                        }
                                        // rowFraction works out to mapped.Y − Round(mapped.Y), 0.3
                                        // in the example. A positive value means the position lies
                                        // above sourceRow, which in the flipped grid is sourceRow
                                        // − 1. columnFraction is Round(mapped.X) − mapped.X, the
                                        // opposite sign convention: mapped.X 5.2 gives −0.2 and
                                        // neighbour sourceColumn + 1.
                                        rowFraction = (sourceRow+mapped.Y)-RowCount+1;
                                        columnFraction = sourceColumn-mapped.X;
                                        // At the grid border, the neighbour falls back to the
                                        // sample itself with full weight. Otherwise the near and
                                        // far weights are 1 − |f| and |f|, so 0.3 gives 0.7 and
                                        // 0.3.
                                        if (rowFraction>0) 
                                        {
                                            neighborRow = sourceRow-1;
                                            if (neighborRow<0) 
                                            {
                                                neighborRow = sourceRow;
                                                nearRowWeight = 1;
                                                farRowWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearRowWeight = 1-rowFraction;
                                                farRowWeight = rowFraction;
                                            }
                                            
                                        } 
                                        else if (rowFraction<0) 
                                        {
                                            neighborRow = sourceRow+1;
                                            if (neighborRow>=RowCount) 
                                            {
                                                neighborRow = sourceRow;
                                                nearRowWeight = 1;
                                                farRowWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearRowWeight = 1+rowFraction;
                                                farRowWeight = -(rowFraction);
                                            }
                                            
                                        } 
                                        else 
                                        {
                                            neighborRow = sourceRow;
                                            nearRowWeight = 1;
                                            farRowWeight = 0;
                                        }
                                        
                                        if (columnFraction>0) 
                                        {
                                            neighborColumn = sourceColumn-1;
                                            if (neighborColumn<0) 
                                            {
                                                neighborColumn = sourceColumn;
                                                nearColumnWeight = 1;
                                                farColumnWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearColumnWeight = 1-columnFraction;
                                                farColumnWeight = columnFraction;
                                            }
                                            
                                        } 
                                        else if (columnFraction<0) 
                                        {
                                            neighborColumn = sourceColumn+1;
                                            if (neighborColumn>=ColumnCount) 
                                            {
                                                neighborColumn = sourceColumn;
                                                nearColumnWeight = 1;
                                                farColumnWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearColumnWeight = 1+columnFraction;
                                                farColumnWeight = -(columnFraction);
                                            }
                                            
                                        } 
                                        else 
                                        {
                                            neighborColumn = sourceColumn;
                                            nearColumnWeight = 1;
                                            farColumnWeight = 0;
                                        }
                                        
                                        // Bilinear weights, which sum to 1. Example: row weights
                                        // 0.7/0.3 and column weights 0.8/0.2 give 0.56, 0.14, 0.24
                                        // and 0.06. A zero far weight keeps the duplicated border
                                        // sample from being counted twice.
                                        weight00 = nearColumnWeight*nearRowWeight;
                                        weight01 = farColumnWeight*nearRowWeight;
                                        weight10 = farRowWeight*nearColumnWeight;
                                        weight11 = farRowWeight*farColumnWeight;
                                        // A sample equal to 32768 is treated as missing. Its
                                        // weight w is shared among the other three by scaling each
                                        // by 1 + w / remaining, which keeps the total at 1, and w
                                        // is added to missingWeight. Example: with 0.56 missing,
                                        // 0.14, 0.24 and 0.06 become about 0.318, 0.545 and 0.136,
                                        // and since 0.56 > 0.5 the pixel is skipped.
                                        missingWeight = 0;
                                        if ((grid[sourceRow][sourceColumn]==32768)&&(weight00>0))
                                        {
                                            remainingWeight = (weight01+weight10)+weight11;
                                            if (remainingWeight>0) 
                                            {
                                                factor = weight00/remainingWeight;
                                                weight01 = weight01+(factor*weight01);
                                                weight10 = weight10+(factor*weight10);
                                                weight11 = weight11+(factor*weight11);
                                            }
                                            
                                            missingWeight = missingWeight+weight00;
                                            if (missingWeight>0.5) continue;
                                            weight00 = 0;
                                        }
                                        
                                        // Later checks see the weights already enlarged by earlier
                                        // redistributions, and missingWeight adds each weight in
                                        // its enlarged form. The pixel is dropped as soon as the
                                        // running total passes 0.5.
                                        if ((grid[sourceRow][neighborColumn]==32768)&&(weight01>0))
                                        {
                                            remainingWeight = (weight00+weight10)+weight11;
                                            if (remainingWeight>0) 
                                            {
                                                factor = weight01/remainingWeight;
                                                weight00 = weight00+(factor*weight00);
                                                weight10 = weight10+(factor*weight10);
                                                weight11 = weight11+(factor*weight11);
                                            }
                                            
                                            missingWeight = missingWeight+weight01;
                                            if (missingWeight>0.5) continue;
                                            weight01 = 0;
                                        }
                                        
                                        if ((grid[neighborRow][sourceColumn]==32768)&&(weight10>0))
                                        {
                                            remainingWeight = (weight00+weight01)+weight11;
                                            if (remainingWeight>0) 
                                            {
                                                factor = weight10/remainingWeight;
                                                weight00 = weight00+(factor*weight00);
                                                weight01 = weight01+(factor*weight01);
                                                weight11 = weight11+(factor*weight11);
                                            }
                                            
                                            missingWeight = missingWeight+weight10;
                                            if (missingWeight>0.5) continue;
                                            weight10 = 0;
                                        }
                                        
                                        if ((grid[neighborRow][neighborColumn]==32768)&&(weight11>0))
                                        {
                                            remainingWeight = (weight00+weight01)+weight10;
                                            if (remainingWeight>0) 
                                            {
                                                factor = weight11/remainingWeight;
                                                weight00 = weight00+(factor*weight00);
                                                weight01 = weight01+(factor*weight01);
                                                weight10 = weight10+(factor*weight10);
                                            }
                                            
                                            missingWeight = missingWeight+weight11;
                                            if (missingWeight>0.5) continue;
                                            weight11 = 0;
                                        }
                                        
                                        // Missing samples now carry weight 0, so they do not
                                        // disturb the weighted sum.
                                        target[CurrentRow][CurrentColumn] = (float)(((grid[sourceRow][sourceColumn]*weight00)+(grid[sourceRow][neighborColumn]*weight01))+(grid[neighborRow][sourceColumn]*weight10)+(grid[neighborRow][neighborColumn]*weight11));
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            // Releases the mask drawn for this call through FreeObject and assigns the by-ref
            // result back to MaskBitmap.
            if (MaskBitmap!=null) 
            {
                maskObject = MaskBitmap;
                LorlaRel.NDK.Units.GisDefs.FreeObject(ref maskObject);
                MaskBitmap = maskObject as Borland.Vcl.TBitmap;
            }
            
        }

        /// <summary>
        /// Resamples a 24-bit layer into target: height rows of BufferStride bytes, 3 bytes per
        /// pixel in blue, green, red order, with rows in grid order (row − RowOffset, not flipped).
        /// The first 3 × width bytes of every row are cleared first, so pixels no quad reaches stay
        /// 0; the row padding is not written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal void RenderRgbBuffer([System.Runtime.InteropServices.In]byte[] target,[System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Extent extent,ref int width,ref int height)
        {
            byte[] source;
            LorlaRel.NDK.TGIS_Point mapped = new LorlaRel.NDK.TGIS_Point();
            LorlaRel.NDK.TGIS_Point cell = new LorlaRel.NDK.TGIS_Point();
            int column;int sourceRow;int sourceColumn;int index;
            byte[] output;
            int offset;int row;int subRow;int subColumn;
            int neighborRow;int neighborColumn;
            double rowFraction;double columnFraction;
            double nearRowWeight;double farRowWeight;double nearColumnWeight;double farColumnWeight;
            double weight00;double weight01;double weight10;double weight11;
            int offset00;int offset01;int offset10;int offset11;
            int blue;int green;int red;
            byte maskByte;
            object maskObject;
            LorlaRel.NDK.TGIS_Point[] corners = new LorlaRel.NDK.TGIS_Point[4];
            MaxRow = height-1;
            MaxColumn = width-1;
            BufferStride = ((width+1)*3/4)<<2;
            output = target;
            for (row = 0; row <= MaxRow; row++)
            {
                // Each output row starts at row × BufferStride. Only its pixel bytes are cleared,
                // not the padding.
                offset = row*BufferStride;
                for (index = 0; index <= (3*width)-1; index++)
                {
                    output[offset+index] = 0;
                }
                
            }
            
            ComputeGridLayout(extent, ref width, ref height);
            if ((RowCount<=0)||(ColumnCount<=0)) return;
            // Stride × RowCount bytes for the samples, plus 4 bytes for each TargetRect column,
            // for cutBitmapExt to fill.
            int sourceSize = (Stride*RowCount)+(((TargetRect.Right-TargetRect.Left)+1)<<2);
            source = new byte[System.Math.Max(sourceSize, 0)];
            int part = 0;
            Layer.setFileView(TargetRect);
            Layer.cutBitmapExt(ref source, TargetRect, RowCount, ColumnCount);
            if (CuttingPolygon!=null) 
            {
                DrawCuttingMask(extent, ref width, ref height);
            }
            
            // When TransparentColor is active (rgbReserved 255), any sample whose blue, green and
            // red bytes are all flagged in the layer's blueTransp, greenTransp and redTransp
            // tables is set to black before interpolation, so it contributes 0 to its neighbours.
            if (TransparentColor.rgbReserved==255) 
            {
                for (row = 0; row <= RowCount-1; row++)
                {
                    offset = row*Stride;
                    for (column = 0; column <= ColumnCount-1; column++)
                    {
                        if (Layer.blueTransp[source[offset+(3*column)+0]]&&Layer.greenTransp[source[offset+(3*column)+1]]&&Layer.redTransp[source[offset+(3*column)+2]])
                        {
                            source[offset+(3*column)+0] = 0;
                            source[offset+(3*column)+1] = 0;
                            source[offset+(3*column)+2] = 0;
                        }
                        
                    }
                    
                }
                
            }
            
            for (subRow = 0; subRow <= SubRows; subRow++)
            {
                for (subColumn = 0; subColumn <= SubColumns; subColumn++)
                {
                    corners[0].X = (subColumn*SubCellWidth)+SourceExtents[part].XMin;
                    if (subColumn>0) 
                    {
                        corners[0].X = corners[0].X-ScaleX;
                    }
                    
                    corners[0].Y = SourceExtents[part].YMin+(subRow*SubCellHeight);
                    if (subRow>0) 
                    {
                        corners[0].Y = corners[0].Y-ScaleY;
                    }
                    
                    corners[1].X = corners[0].X;
                    corners[1].Y = SourceExtents[part].YMin+((subRow+1)*SubCellHeight);
                    if (subRow<SubRows) 
                    {
                        corners[1].Y = corners[1].Y+ScaleY;
                    }
                    
                    if (corners[1].Y>SourceExtents[part].YMax) 
                    {
                        corners[1].Y = SourceExtents[part].YMax;
                    }
                    
                    corners[2].X = ((subColumn+1)*SubCellWidth)+SourceExtents[part].XMin;
                    if (subColumn<SubColumns) 
                    {
                        corners[2].X = corners[2].X+ScaleX;
                    }
                    
                    if (corners[2].X>SourceExtents[part].XMax) 
                    {
                        corners[2].X = SourceExtents[part].XMax;
                    }
                    
                    corners[2].Y = corners[1].Y;
                    corners[3].X = corners[2].X;
                    corners[3].Y = corners[0].Y;
                    if (!TryPrepareCell(corners)) continue;
                    for (row = FirstRow; row <= LastRow; row++)
                    {
                        // Rows go straight to row − RowOffset here. Unlike RenderFloatGrid,
                        // neither the output row nor the source row is flipped, and the mask
                        // shares the output row.
                        CurrentRow = row-RowOffset;
                        if ((CurrentRow<0)||(CurrentRow>=height)) continue;
                        offset = CurrentRow*BufferStride;
                        cell.Y = row-FirstRow;
                        for (column = FirstColumn; column <= LastColumn; column++)
                        {
                            cell.X = column-FirstColumn;
                            if (TryMapPoint(cell, ref mapped)) 
                            {
                                // sourceRow is the rounded mapped.Y, and rowFraction = sourceRow −
                                // mapped.Y. Example: mapped.Y 10.3 gives sourceRow 10 and fraction
                                // −0.3, so the neighbour is row 11 with weights 0.7 and 0.3.
                                sourceRow = (int)System.Math.Round(mapped.Y);
                                sourceColumn = (int)System.Math.Round(mapped.X);
                                if (((((sourceRow>=0)&&(sourceRow<RowCount))&&(sourceColumn>=0))&&(sourceColumn<ColumnCount))) 
                                {
                                    CurrentColumn = column-ColumnOffset;
                                    if ((((CurrentColumn>=0)&&(CurrentColumn<width))&&(CurrentRow<height))) 
                                    {
                                        if (MaskBitmap!=null&&(CurrentRow<height)) 
                                        {
                                            maskByte = System.Runtime.InteropServices.Marshal.ReadByte(MaskBitmap[CurrentRow], CurrentColumn);
                                            if (maskByte!=MaskValue) continue;
                                        }
                                        rowFraction = (sourceRow-mapped.Y);
                                        columnFraction = sourceColumn-mapped.X;
                                        if (rowFraction>0) 
                                        {
                                            neighborRow = sourceRow-1;
                                            if (neighborRow<0) 
                                            {
                                                neighborRow = sourceRow;
                                                nearRowWeight = 1;
                                                farRowWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearRowWeight = 1-rowFraction;
                                                farRowWeight = rowFraction;
                                            }
                                            
                                        } 
                                        else if (rowFraction<0) 
                                        {
                                            neighborRow = sourceRow+1;
                                            if (neighborRow>=RowCount) 
                                            {
                                                neighborRow = sourceRow;
                                                nearRowWeight = 1;
                                                farRowWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearRowWeight = 1+rowFraction;
                                                farRowWeight = -(rowFraction);
                                            }
                                            
                                        } 
                                        else 
                                        {
                                            neighborRow = sourceRow;
                                            nearRowWeight = 1;
                                            farRowWeight = 0;
                                        }
                                        
                                        if (columnFraction>0) 
                                        {
                                            neighborColumn = sourceColumn-1;
                                            if (neighborColumn<0) 
                                            {
                                                neighborColumn = sourceColumn;
                                                nearColumnWeight = 1;
                                                farColumnWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearColumnWeight = 1-columnFraction;
                                                farColumnWeight = columnFraction;
                                            }
                                            
                                        } 
                                        else if (columnFraction<0) 
                                        {
                                            neighborColumn = sourceColumn+1;
                                            if (neighborColumn>=ColumnCount) 
                                            {
                                                neighborColumn = sourceColumn;
                                                nearColumnWeight = 1;
                                                farColumnWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearColumnWeight = 1+columnFraction;
                                                farColumnWeight = -(columnFraction);
                                            }
                                            
                                        } 
                                        else 
                                        {
                                            neighborColumn = sourceColumn;
                                            nearColumnWeight = 1;
                                            farColumnWeight = 0;
                                        }
                                        
                                        weight00 = nearColumnWeight*nearRowWeight;
                                        weight01 = farColumnWeight*nearRowWeight;
                                        weight10 = farRowWeight*nearColumnWeight;
                                        weight11 = farRowWeight*farColumnWeight;
                                        // Byte offsets into source are row × Stride + 3 × column,
                                        // with blue at +0, green at +1 and red at +2.
                                        offset00 = (sourceRow*Stride)+(3*sourceColumn);
                                        offset01 = (sourceRow*Stride)+(3*neighborColumn);
                                        offset10 = (neighborRow*Stride)+(3*sourceColumn);
                                        offset11 = (neighborRow*Stride)+(3*neighborColumn);
                                        // Each channel is the weighted sum of its four samples,
                                        // rounded and capped at 255 before being stored as a byte.
                                        blue = (int)System.Math.Round((((source[offset00+0]*weight00)+(source[offset01+0]*weight01))+(source[offset10+0]*weight10))+(source[offset11+0]*weight11));
                                        if (blue>255) 
                                        {
                                            blue = 255;
                                        }
                                        
                                        output[(offset+(3*CurrentColumn))+0] = (byte)(blue);
                                        green = (int)System.Math.Round((((source[offset00+1]*weight00)+(source[offset01+1]*weight01))+(source[offset10+1]*weight10))+(source[offset11+1]*weight11));
                                        if (green>255) 
                                        {
                                            green = 255;
                                        }
                                        
                                        output[(offset+(3*CurrentColumn))+1] = (byte)(green);
                                        red = (int)System.Math.Round((((source[offset00+2]*weight00)+(source[offset01+2]*weight01))+(source[offset10+2]*weight10))+(source[offset11+2]*weight11));
                                        if (red>255) 
                                        {
                                            red = 255;
                                        }
                                        
                                        output[(offset+(3*CurrentColumn))+2] = (byte)(red);
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            if (MaskBitmap!=null) 
            {
                maskObject = MaskBitmap;
                LorlaRel.NDK.Units.GisDefs.FreeObject(ref maskObject);
                MaskBitmap = maskObject as Borland.Vcl.TBitmap;
            }
            
        }

        /// <summary>
        /// Works like RenderRgbBuffer but also resamples an alpha plane. Layer.alphaBuffer on entry
        /// is the output alpha plane (width bytes per row, height rows) and is cleared. A fresh
        /// sample-sized array is installed as Layer.alphaBuffer for the fetch, and the output plane
        /// is put back at the end. Only the alpha plane is cleared here; target keeps its earlier
        /// bytes wherever no sample lands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal void RenderAlphaBuffer([System.Runtime.InteropServices.In]byte[] target,[System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Extent extent,ref int width,ref int height)
        {
            byte[] source;
            byte[] alpha;
            LorlaRel.NDK.TGIS_Point mapped = new LorlaRel.NDK.TGIS_Point();
            LorlaRel.NDK.TGIS_Point cell = new LorlaRel.NDK.TGIS_Point();
            int column;int sourceRow;int sourceColumn;int index;
            byte[] output;
            int offset;int alphaOffset;int row;int subRow;int subColumn;
            int neighborRow;int neighborColumn;
            double rowFraction;double columnFraction;
            double nearRowWeight;double farRowWeight;double nearColumnWeight;double farColumnWeight;
            double weight00;double weight01;double weight10;double weight11;
            int offset00;int offset01;int offset10;int offset11;
            int alpha00;int alpha01;int alpha10;int alpha11;
            int blue;int green;int red;
            ushort alphaValue;
            byte maskByte;
            object maskObject;
            LorlaRel.NDK.TGIS_Point[] corners = new LorlaRel.NDK.TGIS_Point[4];
            MaxRow = height-1;
            MaxColumn = width-1;
            BufferStride = ((width+1)*3/4)<<2;
            byte[] alphaTarget = Layer.alphaBuffer;
            output = alphaTarget;
            for (row = 0; row <= MaxRow; row++)
            {
                // The alpha plane has no row padding, so row r starts at r × width.
                offset = row*width;
                for (index = 0; index <= MaxColumn; index++)
                {
                    output[offset+index] = 0;
                }
                
            }
            
            ComputeGridLayout(extent, ref width, ref height);
            if ((RowCount<=0)||(ColumnCount<=0)) return;
            int sourceSize = (Stride*RowCount)+(((TargetRect.Right-TargetRect.Left)+1)<<2);
            // sourceSize / 3 bytes for the sample alpha, installed as the layer's buffer while
            // cutBitmapExt runs. The per-pixel step reads it as ColumnCount bytes per row.
            alpha = new byte[System.Math.Max(sourceSize/3, 0)];
            Layer.alphaBuffer = alpha;
            source = new byte[System.Math.Max(sourceSize, 0)];
            // From here on, output refers to the caller's RGB buffer, while alphaTarget still
            // refers to the alpha plane cleared above.
            output = target;
            int part = 0;
            Layer.setFileView(TargetRect);
            Layer.cutBitmapExt(ref source, TargetRect, RowCount, ColumnCount);
            if (CuttingPolygon!=null) 
            {
                DrawCuttingMask(extent, ref width, ref height);
            }
            
            for (subRow = 0; subRow <= SubRows; subRow++)
            {
                for (subColumn = 0; subColumn <= SubColumns; subColumn++)
                {
                    corners[0].X = (subColumn*SubCellWidth)+SourceExtents[part].XMin;
                    if (subColumn>0) 
                    {
                        corners[0].X = corners[0].X-ScaleX;
                    }
                    
                    corners[0].Y = SourceExtents[part].YMin+(subRow*SubCellHeight);
                    if (subRow>0) 
                    {
                        corners[0].Y = corners[0].Y-ScaleY;
                    }
                    
                    corners[1].X = corners[0].X;
                    corners[1].Y = SourceExtents[part].YMin+((subRow+1)*SubCellHeight);
                    if (subRow<SubRows) 
                    {
                        corners[1].Y = corners[1].Y+ScaleY;
                    }
                    
                    if (corners[1].Y>SourceExtents[part].YMax) 
                    {
                        corners[1].Y = SourceExtents[part].YMax;
                    }
                    
                    corners[2].X = ((subColumn+1)*SubCellWidth)+SourceExtents[part].XMin;
                    if (subColumn<SubColumns) 
                    {
                        corners[2].X = corners[2].X+ScaleX;
                    }
                    
                    if (corners[2].X>SourceExtents[part].XMax) 
                    {
                        corners[2].X = SourceExtents[part].XMax;
                    }
                    
                    corners[2].Y = corners[1].Y;
                    corners[3].X = corners[2].X;
                    corners[3].Y = corners[0].Y;
                    if (!TryPrepareCell(corners)) continue;
                    for (row = FirstRow; row <= LastRow; row++)
                    {
                        CurrentRow = row-RowOffset;
                        if ((CurrentRow<0)||(CurrentRow>=height)) continue;
                        offset = CurrentRow*BufferStride;
                        alphaOffset = CurrentRow*width;
                        cell.Y = row-FirstRow;
                        for (column = FirstColumn; column <= LastColumn; column++)
                        {
                            cell.X = column-FirstColumn;
                            if (TryMapPoint(cell, ref mapped)) 
                            {
                                sourceRow = (int)System.Math.Round(mapped.Y);
                                sourceColumn = (int)System.Math.Round(mapped.X);
                                if (((((sourceRow>=0)&&(sourceRow<RowCount))&&(sourceColumn>=0))&&(sourceColumn<ColumnCount))) 
                                {
                                    CurrentColumn = column-ColumnOffset;
                                    if ((((CurrentColumn>=0)&&(CurrentColumn<width))&&(CurrentRow<height))) 
                                    {
                                        if (MaskBitmap!=null&&(CurrentRow<height)) 
                                        {
                                            maskByte = System.Runtime.InteropServices.Marshal.ReadByte(MaskBitmap[CurrentRow], CurrentColumn);
                                            if (maskByte!=MaskValue) continue;
                                        }
                                        rowFraction = (sourceRow-mapped.Y);
                                        columnFraction = sourceColumn-mapped.X;
                                        if (rowFraction>0) 
                                        {
                                            neighborRow = sourceRow-1;
                                            if (neighborRow<0) 
                                            {
                                                neighborRow = sourceRow;
                                                nearRowWeight = 1;
                                                farRowWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearRowWeight = 1-rowFraction;
                                                farRowWeight = rowFraction;
                                            }
                                            
                                        } 
                                        else if (rowFraction<0) 
                                        {
                                            neighborRow = sourceRow+1;
                                            if (neighborRow>=RowCount) 
                                            {
                                                neighborRow = sourceRow;
                                                nearRowWeight = 1;
                                                farRowWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearRowWeight = 1+rowFraction;
                                                farRowWeight = -(rowFraction);
                                            }
                                            
                                        } 
                                        else 
                                        {
                                            neighborRow = sourceRow;
                                            nearRowWeight = 1;
                                            farRowWeight = 0;
                                        }
                                        
                                        if (columnFraction>0) 
                                        {
                                            neighborColumn = sourceColumn-1;
                                            if (neighborColumn<0) 
                                            {
                                                neighborColumn = sourceColumn;
                                                nearColumnWeight = 1;
                                                farColumnWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearColumnWeight = 1-columnFraction;
                                                farColumnWeight = columnFraction;
                                            }
                                            
                                        } 
                                        else if (columnFraction<0) 
                                        {
                                            neighborColumn = sourceColumn+1;
                                            if (neighborColumn>=ColumnCount) 
                                            {
                                                neighborColumn = sourceColumn;
                                                nearColumnWeight = 1;
                                                farColumnWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearColumnWeight = 1+columnFraction;
                                                farColumnWeight = -(columnFraction);
                                            }
                                            
                                        } 
                                        else 
                                        {
                                            neighborColumn = sourceColumn;
                                            nearColumnWeight = 1;
                                            farColumnWeight = 0;
                                        }
                                        
                                        weight00 = nearColumnWeight*nearRowWeight;
                                        weight01 = farColumnWeight*nearRowWeight;
                                        weight10 = farRowWeight*nearColumnWeight;
                                        weight11 = farRowWeight*farColumnWeight;
                                        offset00 = (sourceRow*Stride)+(3*sourceColumn);
                                        offset01 = (sourceRow*Stride)+(3*neighborColumn);
                                        offset10 = (neighborRow*Stride)+(3*sourceColumn);
                                        offset11 = (neighborRow*Stride)+(3*neighborColumn);
                                        // Alpha indices for the same four samples, in the unpadded
                                        // ColumnCount-wide plane.
                                        alpha00 = (sourceRow*ColumnCount)+sourceColumn;
                                        alpha01 = (sourceRow*ColumnCount)+neighborColumn;
                                        alpha10 = (neighborRow*ColumnCount)+sourceColumn;
                                        alpha11 = (neighborRow*ColumnCount)+neighborColumn;
                                        // Alpha is interpolated with the same four weights as the
                                        // colour channels, capped at 255 and written at CurrentRow
                                        // × width + CurrentColumn.
                                        alphaValue = (ushort)(System.Math.Round((((alpha[alpha00]*weight00)+(alpha[alpha01]*weight01))+(alpha[alpha10]*weight10))+(alpha[alpha11]*weight11)));
                                        if (alphaValue>255) 
                                        {
                                            alphaValue = 255;
                                        }
                                        
                                        alphaTarget[alphaOffset+CurrentColumn] = (byte)(alphaValue);
                                        blue = (int)System.Math.Round((((source[offset00+0]*weight00)+(source[offset01+0]*weight01))+(source[offset10+0]*weight10))+(source[offset11+0]*weight11));
                                        if (blue>255) 
                                        {
                                            blue = 255;
                                        }
                                        
                                        output[(offset+(3*CurrentColumn))+0] = (byte)(blue);
                                        green = (int)System.Math.Round((((source[offset00+1]*weight00)+(source[offset01+1]*weight01))+(source[offset10+1]*weight10))+(source[offset11+1]*weight11));
                                        if (green>255) 
                                        {
                                            green = 255;
                                        }
                                        
                                        output[(offset+(3*CurrentColumn))+1] = (byte)(green);
                                        red = (int)System.Math.Round((((source[offset00+2]*weight00)+(source[offset01+2]*weight01))+(source[offset10+2]*weight10))+(source[offset11+2]*weight11));
                                        if (red>255) 
                                        {
                                            red = 255;
                                        }
                                        
                                        output[(offset+(3*CurrentColumn))+2] = (byte)(red);
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            if (MaskBitmap!=null) 
            {
                maskObject = MaskBitmap;
                LorlaRel.NDK.Units.GisDefs.FreeObject(ref maskObject);
                MaskBitmap = maskObject as Borland.Vcl.TBitmap;
            }
            
            // The output alpha plane goes back in place of the temporary sample alpha array.
            Layer.alphaBuffer = alphaTarget;
        }

        /// <summary>
        /// Resamples into a TBitmap target, writing 3 bytes per pixel through its row pointers. The
        /// target is first filled with the transparent colour or with zeros. The layer is then read
        /// into a temporary ColumnCount × RowCount 24-bit bitmap with getBitmapData, and each
        /// mapped pixel is interpolated from two of that bitmap's rows. When the layer has an alpha
        /// buffer, it receives the alpha of the nearest sample for every written pixel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal void RenderFromBitmap([System.Runtime.InteropServices.In]Borland.Vcl.TBitmap target,[System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Extent extent,ref int width,ref int height)
        {
            System.IntPtr[] targetLines;
            System.IntPtr[] sourceLines;
            LorlaRel.NDK.TGIS_Point mapped = new LorlaRel.NDK.TGIS_Point();
            LorlaRel.NDK.TGIS_Point cell = new LorlaRel.NDK.TGIS_Point();
            byte[] alphaCopy = null;
            byte[] savedAlpha = null;
            int column;int sourceRow;int sourceColumn;
            Borland.Vcl.TBitmap sourceBitmap;Borland.Vcl.TBitmap targetBitmap;
            System.IntPtr topLine;System.IntPtr bottomLine;System.IntPtr line;
            int offset;int row;int subRow;int subColumn;
            int neighborRow;int neighborColumn;int flippedRow;
            double rowFraction;double columnFraction;
            double nearRowWeight;double farRowWeight;double nearColumnWeight;double farColumnWeight;
            double weight00;double weight01;double weight10;double weight11;
            int nearOffset;int farOffset;
            int blue;int green;int red;
            bool hasAlpha;
            byte maskByte;
            object maskObject;object bitmapObject;
            LorlaRel.NDK.TGIS_Point[] corners = new LorlaRel.NDK.TGIS_Point[4];
            MaxRow = height-1;
            MaxColumn = width-1;
            targetLines = new System.IntPtr[System.Math.Max(height, 0)];
            BufferStride = ((width+1)*3/4)<<2;
            // If the layer's transparent colour is not active, it and this instance's
            // TransparentColor both become black with rgbReserved 255, so the fill below uses
            // black. The zero-fill branch runs only when the layer's colour was already active but
            // this instance's TransparentColor was not, and it then just marks the layer's colour
            // active.
            if (Layer.internalTransparentColor.rgbReserved!=255) 
            {
                TransparentColor.rgbReserved = 255;
                TransparentColor.rgbBlue = 0;
                TransparentColor.rgbGreen = 0;
                TransparentColor.rgbRed = 0;
                Layer.internalTransparentColor = TransparentColor;
            }
            
            targetBitmap = target;
            if (TransparentColor.rgbReserved==255) 
            {
                for (row = 0; row <= MaxRow; row++)
                {
                    // Row pointers for all height rows are kept in targetLines for the writes
                    // below.
                    targetLines[row] = targetBitmap[row];
                    line = targetLines[row];
                    offset = 0;
                    for (column = 0; column <= MaxColumn; column++)
                    {
                        System.Runtime.InteropServices.Marshal.WriteByte(line, offset, TransparentColor.rgbBlue);
                        offset = offset+1;
                        System.Runtime.InteropServices.Marshal.WriteByte(line, offset, TransparentColor.rgbGreen);
                        offset = offset+1;
                        System.Runtime.InteropServices.Marshal.WriteByte(line, offset, TransparentColor.rgbRed);
                        offset = offset+1;
                    }
                    
                }
                
            } 
            else 
            {
                Layer.internalTransparentColor.rgbReserved = 255;
                for (row = 0; row <= MaxRow; row++)
                {
                    targetLines[row] = targetBitmap[row];
                    line = targetLines[row];
                    offset = 0;
                    for (column = 0; column <= MaxColumn; column++)
                    {
                        System.Runtime.InteropServices.Marshal.WriteByte(line, offset, (byte)(0));
                        offset = offset+1;
                        System.Runtime.InteropServices.Marshal.WriteByte(line, offset, (byte)(0));
                        offset = offset+1;
                        System.Runtime.InteropServices.Marshal.WriteByte(line, offset, (byte)(0));
                        offset = offset+1;
                    }
                    
                }
                
            }
            
            ComputeGridLayout(extent, ref width, ref height);
            if ((RowCount<=0)||(ColumnCount<=0)) return;
            // The layer's alpha buffer is swapped for a ColumnCount × RowCount array while
            // getBitmapData fills sourceBitmap, then put back. The per-pixel copy below reads from
            // that array.
            if (Layer.alphaBuffer!=null) 
            {
                hasAlpha = true;
                savedAlpha = Layer.alphaBuffer;
                alphaCopy = new byte[System.Math.Max(ColumnCount*RowCount, 0)];
                Layer.alphaBuffer = alphaCopy;
            } 
            else 
            {
                hasAlpha = false;
            }
            
            // Temporary source bitmap of ColumnCount × RowCount, filled for SourceExtents[0] after
            // setFileView(TargetRect).
            sourceBitmap = new Borland.Vcl.TBitmap();
            sourceBitmap.Width = ColumnCount;
            sourceBitmap.Height = RowCount;
            sourceBitmap.PixelFormat = Borland.Vcl.TPixelFormat.pf24bit;
            sourceLines = new System.IntPtr[System.Math.Max(RowCount, 0)];
            int part = 0;
            Layer.setFileView(TargetRect);
            Layer.getBitmapData(SourceExtents[part], sourceBitmap);
            if (hasAlpha) 
            {
                Layer.alphaBuffer = savedAlpha;
            }
            
            // Row pointers for every source row are cached, so each pixel reads only the two rows
            // it needs.
            for (row = 0; row <= RowCount-1; row++)
            {
                sourceLines[row] = sourceBitmap[row];
            }
            
            if (CuttingPolygon!=null) 
            {
                DrawCuttingMask(extent, ref width, ref height);
            }
            
            for (subRow = 0; subRow <= SubRows; subRow++)
            {
                for (subColumn = 0; subColumn <= SubColumns; subColumn++)
                {
                    corners[0].X = (subColumn*SubCellWidth)+SourceExtents[part].XMin;
                    if (subColumn>0) 
                    {
                        corners[0].X = corners[0].X-ScaleX;
                    }
                    
                    corners[0].Y = SourceExtents[part].YMin+(subRow*SubCellHeight);
                    if (subRow>0) 
                    {
                        corners[0].Y = corners[0].Y-ScaleY;
                    }
                    
                    corners[1].X = corners[0].X;
                    corners[1].Y = SourceExtents[part].YMin+((subRow+1)*SubCellHeight);
                    if (subRow<SubRows) 
                    {
                        corners[1].Y = corners[1].Y+ScaleY;
                    }
                    
                    if (corners[1].Y>SourceExtents[part].YMax) 
                    {
                        corners[1].Y = SourceExtents[part].YMax;
                    }
                    
                    corners[2].X = ((subColumn+1)*SubCellWidth)+SourceExtents[part].XMin;
                    if (subColumn<SubColumns) 
                    {
                        corners[2].X = corners[2].X+ScaleX;
                    }
                    
                    if (corners[2].X>SourceExtents[part].XMax) 
                    {
                        corners[2].X = SourceExtents[part].XMax;
                    }
                    
                    corners[2].Y = corners[1].Y;
                    corners[3].X = corners[2].X;
                    corners[3].Y = corners[0].Y;
                    if (!TryPrepareCell(corners)) continue;
                    for (row = FirstRow; row <= LastRow; row++)
                    {
                        CurrentRow = row-RowOffset;
                        if ((CurrentRow<0)||(CurrentRow>=height)) continue;
                        // Target rows are written at height − CurrentRow − 1: with height 600 and
                        // CurrentRow 10, that is row 589. The mask is still read at CurrentRow.
                        flippedRow = (height-CurrentRow)-1;
                        line = targetLines[flippedRow];
                        cell.Y = row-FirstRow;
                        for (column = FirstColumn; column <= LastColumn; column++)
                        {
                            cell.X = column-FirstColumn;
                            if (TryMapPoint(cell, ref mapped)) 
                            {
                                // The source row is flipped as in RenderFloatGrid, and rowFraction
                                // below again equals mapped.Y − Round(mapped.Y).
                                sourceRow = (int)((RowCount-System.Math.Round(mapped.Y))-1);
                                sourceColumn = (int)System.Math.Round(mapped.X);
                                if (((((sourceRow>=0)&&(sourceRow<RowCount))&&(sourceColumn>=0))&&(sourceColumn<ColumnCount))) 
                                {
                                    CurrentColumn = column-ColumnOffset;
                                    if ((((CurrentColumn>=0)&&(CurrentColumn<width))&&(CurrentRow<height))) 
                                    {
                                        if (MaskBitmap!=null) 
                                        {
                                            maskByte = System.Runtime.InteropServices.Marshal.ReadByte(MaskBitmap[CurrentRow], CurrentColumn);
                                            if (maskByte!=MaskValue) continue;
                                        }
                                        rowFraction = (sourceRow+mapped.Y)-RowCount+1;
                                        columnFraction = sourceColumn-mapped.X;
                                        if (rowFraction>0) 
                                        {
                                            neighborRow = sourceRow-1;
                                            if (neighborRow<0) 
                                            {
                                                neighborRow = sourceRow;
                                                nearRowWeight = 1;
                                                farRowWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearRowWeight = 1-rowFraction;
                                                farRowWeight = rowFraction;
                                            }
                                            
                                        } 
                                        else if (rowFraction<0) 
                                        {
                                            neighborRow = sourceRow+1;
                                            if (neighborRow>=RowCount) 
                                            {
                                                neighborRow = sourceRow;
                                                nearRowWeight = 1;
                                                farRowWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearRowWeight = 1+rowFraction;
                                                farRowWeight = -(rowFraction);
                                            }
                                            
                                        } 
                                        else 
                                        {
                                            neighborRow = sourceRow;
                                            nearRowWeight = 1;
                                            farRowWeight = 0;
                                        }
                                        
                                        if (columnFraction>0) 
                                        {
                                            neighborColumn = sourceColumn-1;
                                            if (neighborColumn<0) 
                                            {
                                                neighborColumn = sourceColumn;
                                                nearColumnWeight = 1;
                                                farColumnWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearColumnWeight = 1-columnFraction;
                                                farColumnWeight = columnFraction;
                                            }
                                            
                                        } 
                                        else if (columnFraction<0) 
                                        {
                                            neighborColumn = sourceColumn+1;
                                            if (neighborColumn>=ColumnCount) 
                                            {
                                                neighborColumn = sourceColumn;
                                                nearColumnWeight = 1;
                                                farColumnWeight = 0;
                                            } 
                                            else 
                                            {
                                                nearColumnWeight = 1+columnFraction;
                                                farColumnWeight = -(columnFraction);
                                            }
                                            
                                        } 
                                        else 
                                        {
                                            neighborColumn = sourceColumn;
                                            nearColumnWeight = 1;
                                            farColumnWeight = 0;
                                        }
                                        
                                        weight00 = nearColumnWeight*nearRowWeight;
                                        weight01 = farColumnWeight*nearRowWeight;
                                        weight10 = farRowWeight*nearColumnWeight;
                                        weight11 = farRowWeight*farColumnWeight;
                                        nearOffset = 3*sourceColumn;
                                        farOffset = 3*neighborColumn;
                                        topLine = sourceLines[sourceRow];
                                        bottomLine = sourceLines[neighborRow];
                                        if (hasAlpha) 
                                        {
                                            // The layer's alpha buffer, restored above, takes the
                                            // nearest sample's alpha at the flipped row, width
                                            // bytes per row, without weighting.
                                            savedAlpha[(width*flippedRow)+CurrentColumn] = alphaCopy[(ColumnCount*sourceRow)+sourceColumn];
                                        }
                                        
                                        // Each channel is the weighted sum of the four samples
                                        // read from the two cached source rows, rounded and capped
                                        // at 255.
                                        blue = (int)System.Math.Round((((System.Runtime.InteropServices.Marshal.ReadByte(topLine, nearOffset+0)*weight00)+(System.Runtime.InteropServices.Marshal.ReadByte(topLine, farOffset+0)*weight01))+(System.Runtime.InteropServices.Marshal.ReadByte(bottomLine, nearOffset+0)*weight10))+(System.Runtime.InteropServices.Marshal.ReadByte(bottomLine, farOffset+0)*weight11));
                                        if (blue>255) 
                                        {
                                            blue = 255;
                                        }
                                        
                                        System.Runtime.InteropServices.Marshal.WriteByte(line, (3*CurrentColumn)+0, (byte)(blue));
                                        green = (int)System.Math.Round((((System.Runtime.InteropServices.Marshal.ReadByte(topLine, nearOffset+1)*weight00)+(System.Runtime.InteropServices.Marshal.ReadByte(topLine, farOffset+1)*weight01))+(System.Runtime.InteropServices.Marshal.ReadByte(bottomLine, nearOffset+1)*weight10))+(System.Runtime.InteropServices.Marshal.ReadByte(bottomLine, farOffset+1)*weight11));
                                        if (green>255) 
                                        {
                                            green = 255;
                                        }
                                        
                                        System.Runtime.InteropServices.Marshal.WriteByte(line, (3*CurrentColumn)+1, (byte)(green));
                                        red = (int)System.Math.Round((((System.Runtime.InteropServices.Marshal.ReadByte(topLine, nearOffset+2)*weight00)+(System.Runtime.InteropServices.Marshal.ReadByte(topLine, farOffset+2)*weight01))+(System.Runtime.InteropServices.Marshal.ReadByte(bottomLine, nearOffset+2)*weight10))+(System.Runtime.InteropServices.Marshal.ReadByte(bottomLine, farOffset+2)*weight11));
                                        if (red>255) 
                                        {
                                            red = 255;
                                        }
                                        
                                        System.Runtime.InteropServices.Marshal.WriteByte(line, (3*CurrentColumn)+2, (byte)(red));
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            if (MaskBitmap!=null) 
            {
                maskObject = MaskBitmap;
                LorlaRel.NDK.Units.GisDefs.FreeObject(ref maskObject);
                MaskBitmap = maskObject as Borland.Vcl.TBitmap;
            }
            
            // The temporary source bitmap is released the same way as the mask.
            bitmapObject = sourceBitmap;
            LorlaRel.NDK.Units.GisDefs.FreeObject(ref bitmapObject);
            sourceBitmap = bitmapObject as Borland.Vcl.TBitmap;
        }

        /// <summary>
        /// Allocates the fixed-size working arrays (four quad corners, three fan indices per
        /// triangle, two 2×2 matrices, two source extents) and takes the cutting polygon,
        /// transparent colour and base-rotation flag from the layer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PolygonRasterizer([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_LayerPixel layer)
        {
            SourceQuad = new LorlaRel.NDK.TGIS_Point[4];
            ClipQuad = new LorlaRel.NDK.TGIS_Point[4];
            FanIndicesA = new int[3];
            FanIndicesB = new int[3];
            double[][] inverse = new double[2][];double[][] forward = new double[2][];
            int index;
            index = 0; for ( ; index<2; index++ ) inverse[index] = new double[2];
            InverseTransform = inverse;
            index = 0; for ( ; index<2; index++ ) forward[index] = new double[2];
            ForwardTransform = forward;
            SourceExtents = new LorlaRel.NDK.TGIS_Extent[2];
            Layer = layer;
            CuttingPolygon = Layer.CuttingPolygon;
            TransparentColor = Layer.internalTransparentColor;
            IsRotated = Layer.baseRotation;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReleaseInstance()
        {
            // Releases this instance through TObjectHelper.Free.
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public Borland.Delphi.fz GetClassType()
        {
            // Delegates to TObjectHelper.ClassType for this instance.
            return (Borland.Delphi.TObjectHelper.ClassType(this));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string GetClassName(PolygonRasterizer.RasterizerClass metaClass)
        {
            // This and the following static helpers take a RasterizerClass and delegate to the
            // matching TObjectHelper call.
            return (Borland.Delphi.TObjectHelper.ClassName(metaClass));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(PolygonRasterizer.RasterizerClass metaClass,[System.Runtime.InteropServices.In]string name)
        {
            return (Borland.Delphi.TObjectHelper.ClassNameIs(metaClass, name));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public static Borland.Delphi.fz GetClassParent(PolygonRasterizer.RasterizerClass metaClass)
        {
            return (Borland.Delphi.TObjectHelper.ClassParent(metaClass));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type GetClassInfo(PolygonRasterizer.RasterizerClass metaClass)
        {
            return (Borland.Delphi.TObjectHelper.ClassInfo(metaClass));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFromClass(PolygonRasterizer.RasterizerClass metaClass,Borland.Delphi.fz ancestor)
        {
            return (Borland.Delphi.TObjectHelper.InheritsFrom(metaClass, ancestor));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo GetMethodAddress(PolygonRasterizer.RasterizerClass metaClass,[System.Runtime.InteropServices.In]string name)
        {
            return (Borland.Delphi.TObjectHelper.MethodAddress(metaClass, name));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string GetMethodName(PolygonRasterizer.RasterizerClass metaClass,System.Reflection.MemberInfo method)
        {
            return (Borland.Delphi.TObjectHelper.MethodName(metaClass, method));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object GetFieldAddress([System.Runtime.InteropServices.In]string name)
        {
            // Delegates the by-name field lookup to TObjectHelper.FieldAddress.
            return (Borland.Delphi.TObjectHelper.FieldAddress(this, name));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DispatchMessage(ref object message)
        {
            // Hands message to TObjectHelper.Dispatch for this instance.
            Borland.Delphi.TObjectHelper.Dispatch(this, ref message);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static PolygonRasterizer()
        {
            // Runs the GisLayerPixel class constructor before this type's members are used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerPixel).TypeHandle);
        }

        /// <summary>
        /// Walks from SourceQuad[corner] toward SourceQuad[towards] in 20 equal steps, projecting
        /// each position, and stores the first projection that IsOnSameSide accepts in
        /// ClipQuad[corner]. SourceQuad itself is left unchanged. Positions from 1/20 to 20/20 of
        /// the way are tried, the last being the target corner. If none passes, ClipQuad[corner]
        /// keeps its value. Example: from (0,0) toward (10,0) the tries are X = 0.5, 1.0, … 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AdjustCorner([System.Runtime.InteropServices.In]PolygonRasterizer rasterizer,int corner,int towards)
        {
            int step;double stepX;double stepY;
            int stepCount = 20;
            LorlaRel.NDK.TGIS_Point current;LorlaRel.NDK.TGIS_Point projected;LorlaRel.NDK.TGIS_Point goal;
            current = rasterizer.SourceQuad[corner];
            goal = rasterizer.SourceQuad[towards];
            stepX = (goal.X-current.X)/stepCount;
            stepY = (goal.Y-current.Y)/stepCount;
            current.X = current.X+stepX;
            current.Y = current.Y+stepY;
            for (step = 0; step < stepCount; step++)
            {
                projected = rasterizer.ProjectPoint(current);
                if (rasterizer.IsOnSameSide(current,projected)) 
                {
                    rasterizer.ClipQuad[corner] = projected;
                    break;
                }
                
                current.X = current.X+stepX;
                current.Y = current.Y+stepY;
            }
            
        }

        /// <summary>
        /// Math.Round rounds halves to even, so a device coordinate of 2.5 becomes 2 and 3.5
        /// becomes 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ToDevicePoint([System.Runtime.InteropServices.In]ref DeviceTransforms.MapToDeviceTransform transform,[System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_Point point,ref Borland.Vcl.TPoint device)
        {
            device.X = (int)System.Math.Round((point.X-transform.OffsetX)*transform.ScaleX);
            device.Y = (int)System.Math.Round((point.Y-transform.OffsetY)*transform.ScaleY);
        }

        /// <summary>
        /// Class-reference type passed as metaClass to the static helpers above. Its constructor
        /// records PolygonRasterizer's type handle in FInstanceTypeHandle, and CreateInstance
        /// builds a new rasterizer for a layer.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class RasterizerClass : Borland.Delphi.fz 
        {
            /// <summary>
            /// Shared instance created by the static constructor.
            /// </summary>
            public static PolygonRasterizer.RasterizerClass Instance;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public RasterizerClass()
            {
                FInstanceTypeHandle = typeof(PolygonRasterizer).TypeHandle;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static RasterizerClass()
            {
                // The shared Instance is created first, then PolygonRasterizer's class constructor
                // is run.
                Instance = new PolygonRasterizer.RasterizerClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(PolygonRasterizer).TypeHandle);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance([System.Runtime.InteropServices.In]LorlaRel.NDK.TGIS_LayerPixel layer)
            {
                object instance = new PolygonRasterizer(layer);
                return (instance);
            }
        }
    }
}
