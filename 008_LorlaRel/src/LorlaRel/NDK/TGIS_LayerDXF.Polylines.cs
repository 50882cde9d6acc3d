/*
 * Turns a stream of DXF group codes into shapes on the layer, one entity per call, with each
 * reader consuming tokens through ReadNextCode and testing them with MatchesCode and CurrentToken.
 * BuildShapes reads an entity header, hands each following vertex record to ReadFaceIndices, which
 * fills the shared Points and FaceIndices arrays, and then draws a mesh grid, a face list or a
 * plain line with bulge arcs. ReadPolylineVertices and ReadPolyline2 read vertices given inline as
 * 10/20 pairs, and ReadHatch collects boundary paths. Each reader first sets CurrentShape to null,
 * so the Add helpers create a fresh shape. Each ends with Unlock and a sublayer picked by layer
 * name.
 */
namespace LorlaRel.NDK {
  using System;
  using Borland.Vcl;
  using LorlaRel.NDK;
  using Borland.Delphi;
  using LorlaRel.NDK.Units;
  public partial class TGIS_LayerDXF : TGIS_LayerVector {

    /// <summary>
    /// Expects the reader to sit on the entity's first group code. If that code is 8 and names a
    /// layer IsLayerSelected rejects, nothing more is read.
    /// </summary>
    internal void BuildShapes()
    {
      // i2 and q take the grid size from codes 71 and 72. j2 and p, from codes 73 and 74, replace
      // them when nonzero.
      int i, c = 0, j, p = 0, q = 0, i2 = 0, j2 = 0;
      bool isok;
      Geo.PositionedItems.NamedPosition entity =
        new Geo.PositionedItems.NamedPosition();
      // The extrusion direction defaults to (0, 0, 1) and is changed only by codes 210, 220 and
      // 230.
      entity.Position =
        GisDefs.GisPoint3D(
          0, 0, 1
        );
      // Clearing CurrentShape lets AddTextEntity create a new shape. Clearing Points and
      // FaceIndices keeps vertices of an earlier entity out of this one.
      CurrentShape = null;
      entity.Id = 0;
      entity.Name = "";
      entity.Description = "";
      entity.Priority = 0;
      entity.Weight = 0;
      Points = null;
      FaceIndices = null;
      isok = false;
      if (!MatchesCode(8, "") || IsLayerSelected(CurrentToken)) {
        ReadNextCode();
        // The header ends at the next code 0, which starts the first vertex record. It also ends
        // on abort, or when a code 8 names an unselected layer.
        while (!IsAborted && !MatchesCode(0, "") && !isok) {
          if (MatchesCode(5, ""))
            entity.Name = CurrentToken;
          else if (MatchesCode(8, "")) {
            entity.Description = CurrentToken;
            // When gxs returns 0 for the layer name and a fixed resource string, the name is
            // replaced by DefaultName.
            if (Borland.Delphi.Units.System.gxs(entity.Description,
                Resources2.Messages.GetString(98856)) == 0)
              entity.Description = DefaultName;
            // Setting isok makes the vertex loops below skip. Points then stays empty, so an
            // entity on an unselected layer produces no shape.
            if (!IsLayerSelected(CurrentToken))
              isok = true;
          } else if (MatchesCode(62, ""))
            entity.Priority =
              Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(6, "")) {
            entity.Category = CurrentToken;
            ApplyLineStyle(CurrentToken);
          } else if (MatchesCode(370, "")) {
            entity.Tag = CurrentToken;
            ApplyLineWidth(CurrentToken);
          } else if (MatchesCode(30, ""))
            entity.Weight = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(210, ""))
            entity.Position.X = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(220, ""))
            entity.Position.Y = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(230, ""))
            entity.Position.Z = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(70, ""))
            entity.Id =
              Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(71, ""))
            i2 = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(72, ""))
            q = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(73, ""))
            j2 = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(74, ""))
            p = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(1001,
              Resources2.Messages.GetString(98862))) {
            // The shape is created here, before ReadExtendedData, from the header values read so
            // far. The later AddTextEntity calls then leave it unchanged because CurrentShape is
            // no longer null.
            AddTextEntity(
              ref entity,
              this
            );
            ReadExtendedData();
          }
          ReadNextCode();
        }
        // Must run before any TransformPoint call, since the vertices below are transformed with
        // this direction.
        SetExtrusion(entity.Position);
        // Each vertex record is read in full by ReadFaceIndices, which stops on the next code 0.
        // Any other token is skipped. The loop ends at the code 0 that matches the second resource
        // string.
        while (!IsAborted && !MatchesCode(0,
            Resources2.Messages.GetString(98888)) &&
            !isok) {
          if (MatchesCode(0, Resources2.Messages.GetString(98872)))
            ReadFaceIndices();
          else
            ReadNextCode();
        }
        // Steps past the closing code 0 and skips its group codes, so the reader is left on the
        // next entity's code 0.
        ReadNextCode();
        while (!IsAborted && !MatchesCode(0, "") && !isok)
          ReadNextCode();
        // Without points no shape is drawn, and CurrentShape stays as the header loop left it.
        if ((Points  != null ? Points.Length : 0) > 0) {
          // Bit 16 of code 70 selects a grid of i2 rows by q columns, stored row by row in Points.
          if ((entity.Id & 16) != 0) {
            AddTextEntity(
              ref entity,
              this
            );
            if (j2 != 0) i2 = j2;
            if (p  != 0) q  = p;
            // The product is taken in long so it cannot overflow. A grid larger than the point
            // list, such as 3 by 4 = 12 against 10 points, sets i2 to 0, which leaves the shape
            // with an empty part.
            if ((long)i2 * q > Points.Length)
              i2 = 0;
            CurrentShape.AddPart();
            // Each grid vertex (i, c) adds up to two point pairs to one part: one to the next row
            // and one to the next column. Bit 1 wraps the last row back to row 0, and bit 32 wraps
            // the last column back to column 0. For a 2 by 2 grid with neither bit set, the pairs
            // are P0-P2, P0-P1, P1-P3 and P2-P3.
            for (i = 0; i <= i2 - 1; i++) {
              for (c = 0; c <= q - 1; c++) {
                if (i < (i2 - 1)) {
                  CurrentShape.AddPoint3D(TransformPoint(Points[i * q + c]));
                  CurrentShape.AddPoint3D(TransformPoint(Points[(i + 1) * q + c]));
                } else if ((entity.Id & 1) == 1) {
                  CurrentShape.AddPoint3D(TransformPoint(Points[i * q + c]));
                  CurrentShape.AddPoint3D(TransformPoint(Points[c]));
                }
                if (c < (q - 1)) {
                  CurrentShape.AddPoint3D(TransformPoint(Points[(i * q) + (c)]));
                  CurrentShape.AddPoint3D(TransformPoint(Points[(i * q) + (c + 1)]));
                } else if ((entity.Id & 32) == 32) {
                  CurrentShape.AddPoint3D(TransformPoint(Points[i * q + c]));
                  CurrentShape.AddPoint3D(TransformPoint(Points[i * q]));
                }
              }
            }
          } else if ((entity.Id & 64) == 64) {
            AddTextEntity(
              ref entity,
              this
            );
            for (i = 0; i <= (FaceIndices  != null ? FaceIndices.Length : 0) - 1; i++) {
              // Slots 0 and 1 must both be nonzero. Slots 2 and 3 may be zero, meaning no vertex.
              // A row with any index out of range is skipped whole.
              if (FaceIndices[i][0] == 0 || FaceIndices[i][1] == 0)
                continue;
              if (!IsPointIndexInRange(FaceIndices[i][0]) ||
                  !IsPointIndexInRange(FaceIndices[i][1]) ||
                  (FaceIndices[i][2] != 0 && !IsPointIndexInRange(FaceIndices[i][2])) ||
                  (FaceIndices[i][3] != 0 && !IsPointIndexInRange(FaceIndices[i][3])))
                continue;
              // Each edge becomes its own two-point part, running 0 to 1, 1 to 2, then 2 back to 0
              // for a triangle or 2 to 3 and 3 to 0 for a quad. An edge is added only when its
              // starting index is positive, and end indices use Abs. Example: the row (1, -2, 3,
              // 0) gives the parts Points[0]-Points[1] and Points[2]-Points[0].
              if (FaceIndices[i][0] > 0) {
                CurrentShape.AddPart();
                CurrentShape.AddPoint3D(TransformPoint(Points[FaceIndices[i][0] - 1]));
                CurrentShape.AddPoint3D(TransformPoint(Points[Math.Abs(FaceIndices[i][1]) - 1]));
              }
              if (FaceIndices[i][2] != 0) {
                if (FaceIndices[i][1] > 0) {
                  CurrentShape.AddPart();
                  CurrentShape.AddPoint3D(TransformPoint(Points[FaceIndices[i][1] - 1]));
                  CurrentShape.AddPoint3D(TransformPoint(Points[Math.Abs(FaceIndices[i][2]) - 1]));
                }
                if (FaceIndices[i][3] == 0) {
                  if (FaceIndices[i][2] > 0) {
                    CurrentShape.AddPart();
                    CurrentShape.AddPoint3D(TransformPoint(Points[FaceIndices[i][2] - 1]));
                    CurrentShape.AddPoint3D(TransformPoint(Points[Math.Abs(FaceIndices[i][0]) - 1]));
                  }
                } else {
                  if (FaceIndices[i][2] > 0) {
                    CurrentShape.AddPart();
                    CurrentShape.AddPoint3D(TransformPoint(Points[FaceIndices[i][2] - 1]));
                    CurrentShape.AddPoint3D(TransformPoint(Points[Math.Abs(FaceIndices[i][3]) - 1]));
                  }
                  if (FaceIndices[i][3] > 0) {
                    CurrentShape.AddPart();
                    CurrentShape.AddPoint3D(TransformPoint(Points[FaceIndices[i][3] - 1]));
                    CurrentShape.AddPoint3D(TransformPoint(Points[Math.Abs(FaceIndices[i][0]) - 1]));
                  }
                }
              }
            }
          } else {
            // A plain line in one part. A nonzero M on a point is a bulge toward the next point.
            // Example: for A (M 0), B (M 0.5) and C, A is added, AddBulgeArc is called for B and
            // C, and then C is added.
            AddTextEntity(
              ref entity,
              this
            );
            CurrentShape.AddPart();
            for (j = 0; j <= (Points  != null ? Points.Length : 0) - 1; j++) {
              if (Points[j].M == 0)
                CurrentShape.AddPoint3D(TransformPoint(Points[j]));
              else if (j >= (Points  != null ? Points.Length : 0) - 1)
                CurrentShape.AddPoint3D(TransformPoint(Points[j]));
              else
                AddBulgeArc(Points[j], Points[j + 1]);
            }
          }
        }
        // Unlock releases the projection lock taken when the shape was created. The sublayer is
        // chosen by the layer name, which may have been replaced by DefaultName.
        if (CurrentShape != null) {
          CurrentShape.Unlock();
          CurrentShape.Layer = FindSubLayer(entity.Description);
        }
      }
    }

    /// <summary>
    /// The sign is ignored. Abs is taken in long so int.MinValue does not overflow. With 5 points,
    /// -3 and 5 are in range, while 0 and 6 are not.
    /// </summary>
    private bool IsPointIndexInRange(int index)
    {
      long n = Math.Abs((long)index);
      return n >= 1 && n <= (Points != null ? Points.Length : 0);
    }

    /// <summary>
    /// Reads one vertex record, from just after its code 0 up to the next code 0. Whatever its
    /// flags, it appends exactly one point to Points. A code 70 without bit 64 starts a new
    /// FaceIndices row of four zeros, and codes 71 to 74 fill the last row.
    /// </summary>
    internal void ReadFaceIndices()
    {
      int i;
      int count;
      TGIS_Point3D pt = GisDefs.GisPoint3D(
                        0, 0, 0, 0
                      );
      ReadNextCode();
      while (!IsAborted && !MatchesCode(0, "")) {
        if (MatchesCode(10, ""))
          pt.X = GisDefs.DotStrToFloat(CurrentToken);
        else if (MatchesCode(20, ""))
          pt.Y = GisDefs.DotStrToFloat(CurrentToken);
        else if (MatchesCode(30, ""))
          pt.Z = GisDefs.DotStrToFloat(CurrentToken);
        else if (MatchesCode(42, "")) {
          // If the bulge fails to parse, the exception is caught and dropped, and M keeps its
          // earlier value (0 if none).
          try {
            pt.M = GisDefs.DotStrToFloat(CurrentToken);
          } catch (System.Exception ex) {
            Borland.Delphi.Units.System.guy = ex;
            Borland.Delphi.Units.System.guy = null;
          }
        } else if (MatchesCode(70, "")) {
          i = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          if ((i & 64) == 0) {
            count = (FaceIndices != null ? FaceIndices.Length : 0) + 1;
            Array.Resize(ref FaceIndices, count);
            FaceIndices[count - 1] = new int[4];
          }
        } else if (MatchesCode(71, ""))
          FaceIndices[(FaceIndices  != null ? FaceIndices.Length : 0) - 1][0]
            = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
        else if (MatchesCode(72, ""))
          FaceIndices[(FaceIndices  != null ? FaceIndices.Length : 0) - 1][1]
            = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
        else if (MatchesCode(73, ""))
          FaceIndices[(FaceIndices  != null ? FaceIndices.Length : 0) - 1][2]
            = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
        else if (MatchesCode(74, ""))
          FaceIndices[(FaceIndices  != null ? FaceIndices.Length : 0) - 1][3]
            = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
        ReadNextCode();
      }
      // The point is appended only after the whole record is read, so its position in Points
      // matches the 1-based index that face rows use, minus one.
      Array.Resize(ref Points, (Points != null ? Points.Length : 0) + 1);
      Points[(Points  != null ? Points.Length : 0) - 1] = pt;
      Points[(Points  != null ? Points.Length : 0) - 1].M = pt.M;
    }

    /// <summary>
    /// Reads an entity whose vertices come inline: each code 10 starts a point, and codes 20 and 42
    /// set Y and M of the newest point, so they need a 10 before them. A code 38 elevation becomes
    /// the Z of points started after it. If 38 follows the first 10, that first point keeps Z 0.
    /// </summary>
    internal void ReadPolylineVertices()
    {
      App.Metadata.MetadataRecord polyline =
        new App.Metadata.MetadataRecord();
      int j;
      bool isok;
      int k;
      TGIS_Point3D[] ptList = null;
      TGIS_Point3D pt  = GisDefs.GisPoint3D(
                           0, 0, 1
                         );
      CurrentShape = null;
      polyline.Id = 0;
      polyline.Title = "";
      polyline.Description = "";
      polyline.Level = 0;
      polyline.Ratio = 0;
      isok  = false;
      k     = 0;
      // The first code after the entity start is read here, so the layer filter tests that token.
      ReadNextCode();
      if (!MatchesCode(8, "") || IsLayerSelected(CurrentToken)) {
        while (!IsAborted && !MatchesCode(0, "") && !isok) {
          if (MatchesCode(5, ""))
            polyline.Title = CurrentToken;
          else if (MatchesCode(8, "")) {
            polyline.Description = CurrentToken;
            if (Borland.Delphi.Units.System.gxs(polyline.Description,
                Resources2.Messages.GetString(98904)) == 0)
              polyline.Description = DefaultName;
            if (!IsLayerSelected(CurrentToken))
              isok = true;
          } else if (MatchesCode(62, ""))
            polyline.Level =
              Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(6, "")) {
            polyline.Category = CurrentToken;
            ApplyLineStyle(CurrentToken);
          } else if (MatchesCode(370, "")) {
            polyline.Owner = CurrentToken;
            ApplyLineWidth(CurrentToken);
          } else if (MatchesCode(70, "")) {
            polyline.Id =
              Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          } else if (MatchesCode(10, "")) {
            k = k + 1;
            Array.Resize(ref ptList, k);
            ptList[k - 1].X = GisDefs.DotStrToFloat(CurrentToken);
            ptList[k - 1].Z = polyline.Ratio;
          } else if (MatchesCode(20, ""))
            ptList[k - 1].Y = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(38, ""))
            polyline.Ratio = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(42, ""))
            ptList[k - 1].M = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(210, ""))
            pt.X = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(220, ""))
            pt.Y = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(230, ""))
            pt.Z = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(1001,
              Resources2.Messages.GetString(98910))) {
            // As in BuildShapes, the shape is created early, before ReadExtendedData. The call
            // after the loop then does nothing.
            AddPolygonEntity(
              ref polyline,
              this
            );
            ReadExtendedData();
          }
          ReadNextCode();
        }
        // Only a code 70 value equal to 1 closes the list, by appending a copy of the first point.
        // For example, three points become four, with the last equal to the first.
        if (polyline.Id == 1) {
          Array.Resize(ref ptList, (ptList != null ? ptList.Length : 0) + 1);
          ptList[(ptList  != null ? ptList.Length : 0) - 1] = ptList[0];
        }
        // AddPolygonEntity builds a polygon only when bits 128 and 1 are both set, otherwise a
        // line. It also adds the part that receives the vertices below.
        AddPolygonEntity(
          ref polyline,
          this
        );
        if (CurrentShape != null) {
          SetExtrusion(pt);
          for (j = 0; j <= (ptList  != null ? ptList.Length : 0) - 1; j++) {
            // A bulge on the last point cannot form an arc, so that point is added as a plain
            // vertex.
            if (ptList[j].M != 0) {
              if ((ptList  != null ? ptList.Length : 0) <= j + 1) {
                CurrentShape.AddPoint3D(TransformPoint(ptList[j]));
              } else {
                AddBulgeArc(ptList[j], ptList[j + 1]);
              }
            } else
              CurrentShape.AddPoint3D(TransformPoint(ptList[j]));
          }
          CurrentShape.Unlock();
          CurrentShape.Layer = FindSubLayer(
                               polyline.Description
                             );
        }
        ptList = null;
      }
    }

    /// <summary>
    /// Like ReadPolylineVertices but simpler: code 70 is ignored, no elevation or bulge is read, so
    /// Z stays 0, and AddPolylineShape always builds a polygon with one part.
    /// </summary>
    internal void ReadPolyline2()
    {
      Lwpolylines.EntityRecord polyline = new Lwpolylines.EntityRecord();
      int j;
      bool isok;
      int k;
      TGIS_Point3D[] ptList = null;
      TGIS_Point3D pt = GisDefs.GisPoint3D(
                          0, 0, 1
                        );
      CurrentShape = null;
      polyline.Handle = "";
      polyline.LayerName = "";
      polyline.Color = 0;
      polyline.Tag = 0;
      isok  = false;
      k     = 0;
      ReadNextCode();
      if (!MatchesCode(8, "") || IsLayerSelected(CurrentToken)) {
        while (!IsAborted && !MatchesCode(0, "") && !isok) {
          if (MatchesCode(5, ""))
            polyline.Handle = CurrentToken;
          else if (MatchesCode(8, "")) {
            polyline.LayerName = CurrentToken;
            if (Borland.Delphi.Units.System.gxs(polyline.LayerName,
                Resources2.Messages.GetString(98920)) == 0)
              polyline.LayerName = DefaultName;
            if (!IsLayerSelected(CurrentToken))
              isok = true;
          } else if (MatchesCode(62, ""))
            polyline.Color =
              Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(6, "")) {
            polyline.LineType = CurrentToken;
            ApplyLineStyle(CurrentToken);
          } else if (MatchesCode(370, "")) {
            polyline.LineWeight = CurrentToken;
            ApplyLineWidth(CurrentToken);
          } else if (MatchesCode(70, "")) {
          } else if (MatchesCode(10, "")) {
            k = k + 1;
            Array.Resize(ref ptList, k);
            ptList[k - 1].X = GisDefs.DotStrToFloat(CurrentToken);
          } else if (MatchesCode(20, ""))
            ptList[k - 1].Y = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(210, ""))
            pt.X = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(220, ""))
            pt.Y = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(230, ""))
            pt.Z = GisDefs.DotStrToFloat(CurrentToken);
          ReadNextCode();
        }
        // A shape is created only when at least one point was read.
        if ((ptList  != null ? ptList.Length : 0) > 0) {
          AddPolylineShape(
            ref polyline,
            this
          );
          SetExtrusion(pt);
          for (j = 0; j <= (ptList  != null ? ptList.Length : 0) - 1; j++) {
            CurrentShape.AddPoint3D(TransformPoint(ptList[j]));
          }
          CurrentShape.Unlock();
          CurrentShape.Layer = FindSubLayer(
                               polyline.LayerName
                             );
        }
        ptList = null;
      }
    }

    /// <summary>
    /// Reads boundary paths. The first code 92 creates the polygon, and each later 92 flushes the
    /// previous path through AddEntityPoints into a new part. i holds the path flags and is -1
    /// until the first path. Bit 2 of those flags marks a polyline path whose points carry bulges.
    /// </summary>
    internal void ReadHatch()
    {
      Hatches.HatchState hatch =
        new Hatches.HatchState();
      bool isok;
      int i, k;
      bool isData;
      bool pathsRead;
      int pointCount, edgeCount, maxCount;
      TGIS_Point3D pt = GisDefs.GisPoint3D(
                        0, 0, 1
                      );
      CurrentShape = null;
      hatch.Handle = "";
      hatch.LayerName = "";
      hatch.Color = 0;
      hatch.Tag = 0;
      isok  = false;
      pointCount = 0;
      edgeCount  = 0;
      i     = -1;
      hatch.HasBulges = false;
      maxCount = 0;
      hatch.EdgeType = -1;
      isData = false;
      k     = 0;
      pathsRead = false;
      ReadNextCode();
      if (!MatchesCode(8, "") || IsLayerSelected(CurrentToken)) {
        while (!IsAborted && !MatchesCode(0, "") && !isok) {
          if (MatchesCode(5, ""))
            hatch.Handle = CurrentToken;
          else if (MatchesCode(8, "")) {
            hatch.LayerName = CurrentToken;
            if (Borland.Delphi.Units.System.gxs(hatch.LayerName,
                Resources2.Messages.GetString(98926)) == 0)
              hatch.LayerName = DefaultName;
            if (!IsLayerSelected(CurrentToken))
              isok = true;
          } else if (MatchesCode(62, ""))
            hatch.Color =
              Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          else if (MatchesCode(6, "")) {
            hatch.LineType = CurrentToken;
            ApplyLineStyle(CurrentToken);
          } else if (MatchesCode(370, "")) {
            hatch.LineWeight = CurrentToken;
            ApplyLineWidth(CurrentToken);
          } else if (MatchesCode(92, "")) {
            // isData ensures only one shape is created. AddShapeFromRecord adds no part, so parts
            // come only from AddEntityPoints.
            if (!isData) {
              AddShapeFromRecord(ref hatch, this,
                                    TGIS_ShapeType.gisShapeTypePolygon);
              SetExtrusion(pt);
              isData = true;
            }
            k++;
            // The path collected so far is drawn before the new path's state is reset below.
            if (i > -1) AddEntityPoints(
                            ref hatch,
                            this,
                            true
                          );
            i = Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
            hatch.HasBulges =
              (i & 2) == 2;
            pointCount = 0;
            edgeCount  = 0;
            hatch.EdgeType = -1;
            hatch.Points = null;
          } else if (MatchesCode(93, "")) {
            // maxCount is the code 93 count plus one. The check comes before the increment, so a
            // count of 4 gives maxCount 5 and allows up to six points.
            maxCount =
              Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken)+1;
          } else if (MatchesCode(72, "")) {
            // Bulged paths ignore edge types. EdgeType stays -1, which is below 2, so their 10/20
            // codes become points.
            if (!hatch.HasBulges)
            hatch.EdgeType =
              Borland.Vcl.Units.SysUtils.StrToInt(CurrentToken);
          } else if (MatchesCode(75, ""))
            pathsRead = true;
          else if (MatchesCode(98, ""))
            pathsRead = true;
          else if (MatchesCode(10, "")) {
            // After a code 75 or 98, codes 10 and 20 are no longer taken as boundary coordinates.
            if (pathsRead == false) {
              if (i > -1 && pointCount <= maxCount) {
                // Edge types below 2 add a start point. Type 2 sets the circle centre and type 3
                // the ellipse centre, each overwritten by later edges of that type.
                if (hatch.EdgeType < 2) {
                pointCount = pointCount + 1;
                Array.Resize(ref hatch.Points, pointCount);
                hatch.Points[pointCount - 1].X =
                  GisDefs.DotStrToFloat(CurrentToken);
                }
              }
              if (hatch.EdgeType == 2)
                hatch.Center.X =
                  GisDefs.DotStrToFloat(CurrentToken);
              if (hatch.EdgeType == 3)
                hatch.EllipseCenter.X =
                  GisDefs.DotStrToFloat(CurrentToken);
            }
          } else if (MatchesCode(20, "")) {
            if (pathsRead == false) {
              if (i > -1 && pointCount <= maxCount+1) {
                if (hatch.EdgeType < 2)
                hatch.Points[pointCount - 1].Y =
                  GisDefs.DotStrToFloat(CurrentToken);
              }
              if (hatch.EdgeType == 2)
                hatch.Center.Y =
                  GisDefs.DotStrToFloat(CurrentToken);
              if (hatch.EdgeType == 3)
                hatch.EllipseCenter.Y =
                  GisDefs.DotStrToFloat(CurrentToken);
            }
          } else if (MatchesCode(11, "")) {
            // Codes 11 and 21 are not gated by pathsRead. They give line end points for types
            // below 2 and the major axis for type 3.
            if (i > -1 && edgeCount <= maxCount) {
              if (hatch.EdgeType < 2) {
              edgeCount = edgeCount + 1;
              Array.Resize(ref hatch.EndPoints, edgeCount);
              hatch.EndPoints[edgeCount - 1].X =
                GisDefs.DotStrToFloat(CurrentToken);
              }
            }
            if (hatch.EdgeType == 3)
              hatch.MajorAxis.X =
                GisDefs.DotStrToFloat(CurrentToken);
          } else if (MatchesCode(21, "")) {
            if (i > -1 && edgeCount <= maxCount+1) {
              if (hatch.EdgeType < 2)
              hatch.EndPoints[edgeCount - 1].Y =
                GisDefs.DotStrToFloat(CurrentToken);
            }
            if (hatch.EdgeType == 3)
              hatch.MajorAxis.Y =
                GisDefs.DotStrToFloat(CurrentToken);
          } else if (MatchesCode(40, ""))
            hatch.Radius =
              GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(50, ""))
            hatch.StartAngle =
              GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(51, ""))
            hatch.EndAngle =
              GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(42, "")) {
            // A bulge is stored in M of the newest point, and only on bulged paths.
            if (hatch.HasBulges && i > -1 && pointCount <= maxCount+1 )
              hatch.Points[pointCount - 1].M =
                GisDefs.DotStrToFloat(CurrentToken);
          } else if (MatchesCode(210, ""))
            pt.X = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(220, ""))
            pt.Y = GisDefs.DotStrToFloat(CurrentToken);
          else if (MatchesCode(230, ""))
            pt.Z = GisDefs.DotStrToFloat(CurrentToken);
          ReadNextCode();
        }
        // The last path has no following 92 to flush it, so it is drawn here. This requires at
        // least one path and that a code 75 or 98 was seen.
        if (k > 0 & pathsRead)
        {
         AddEntityPoints(
           ref hatch,
           this,
           true
         );
        }
        // Unlock and sublayer assignment as in the other readers. If every path was on an
        // unselected layer, CurrentShape is null and this is skipped.
        if (CurrentShape != null) {
          CurrentShape.Unlock();
          CurrentShape.Layer =
            FindSubLayer(
              hatch.LayerName
            );
        }
      }
    }
  }
}
