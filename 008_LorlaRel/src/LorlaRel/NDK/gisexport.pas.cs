/*
 * Reads single DXF entities from the token stream into Z-dimension arc shapes of the layer: a face
 * drawn as its visible edges, a two-point segment, a polyline with a vertex list, a circular arc
 * and an elliptical arc. Each reader pulls one code/value pair at a time with ReadNextCode, tests
 * the code with MatchesCode and reads the value from CurrentToken. Each reader stops at a code 0
 * pair or on abort, which leaves the next entity's opening pair current for the caller. All five
 * follow the same order: create and lock the shape, add a part, fill fields while reading, call
 * SetExtrusion, add transformed points, unlock, then attach the shape to the sublayer found by
 * layer name. ReadPolyline3 also resizes and fills the shared Points array.
 */
namespace LorlaRel.NDK
{
  using System;
  using System.Windows.Forms;
  using System.Text;

  using Borland.Vcl;
  using BitConverter = System.BitConverter;
  using Array = System.Array;
  using LorlaRel.NDK;
  public partial class TGIS_LayerDXF : TGIS_LayerVector
  {
    //functions
    [System.Runtime.CompilerServices.MethodImpl(
      System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void ReadFace3D() {
      // Corners whose codes never arrive keep zero coordinates and are still used by the edge
      // output below.
      TGIS_Point3D firstPoint = default(TGIS_Point3D), secondPoint = default(TGIS_Point3D),
                   thirdPoint = default(TGIS_Point3D), fourthPoint = default(TGIS_Point3D);
      TGIS_Point3D extrusion;
      // pointCount counts corner X codes (10, 11, 12, 13) as they arrive; edgeFlags holds the code
      // 70 value, and each of its set bits hides one edge.
      int pointCount, edgeFlags;
      string layerName = null;

      edgeFlags = 0;
      // Advances to the entity's first pair, whose code decides the layer filter below.
      ReadNextCode();

      // Default extrusion vector (0,0,1); nothing in this reader changes it before SetExtrusion.
      extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D(0, 0, 1);
      pointCount = 0;

      // The entity is read when its first pair is not a layer code, or names a selected layer;
      // otherwise the method returns without creating a shape or reading further pairs. The layer
      // pair tested here stays current, so the loop handles it again as its first pair.
      if (!MatchesCode( 8, "" )||IsLayerSelected( CurrentToken )) {
        // The shape stays locked for projection from here until Unlock, so every field and point
        // below is added inside that lock.
        CurrentShape = CreateShape( TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionTypeZ );
        CurrentShape.Lock( TGIS_Lock.gisLockProjection );
        CurrentShape.AddPart();
        // A fixed field pair from resource strings, set before any entity value is read.
        CurrentShape.SetField(
          Resources2.Messages.GetString( 97514  ),
          Resources2.Messages.GetString( 97534  )
        );

        // Consumes pairs until a code 0 pair, which is left current for the caller, or until
        // reading is aborted; codes not tested below are skipped.
        while(!IsAborted && !MatchesCode( 0, "" )) {
          if (MatchesCode( 5, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97550  ),
              CurrentToken
            );
          }
          else
          if (MatchesCode( 8, "" )) {
            // layerName keeps the last code 8 value; if none arrives it stays null and that null
            // reaches FindSubLayer.
            layerName = CurrentToken;
            // A name equal to the resource string is replaced by DefaultName before it is stored,
            // checked for visibility and used for color.
            if (Borland.Delphi.Units.System.CompareStrings( layerName, Resources2.Messages.GetString( 97574  ) ) == 0) {
              layerName = DefaultName;
            }
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97580  ),
              layerName
            );
            CurrentShape.IsHidden = IsLayerHidden( layerName ) ;
            ApplyLayerColor( layerName, 0 ) ;
          }
          else
          if (MatchesCode( 62, "" )) {
            // The color index is parsed with StrToInt, stored as a field and passed to
            // ApplyLayerColor with an empty layer name.
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97602  ),
              Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken )
            );
            ApplyLayerColor( string.Empty, Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken ) ) ;
          }
          else
          if (MatchesCode( 10, "" )) {
            // Only X codes count a corner; a corner given only Y or Z values is not counted.
            firstPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            ++pointCount;
          }
          else
          if (MatchesCode( 20, "" )) {
            firstPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 30, "" )) {
            // Only the first corner's Z goes into a field.
            firstPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97624  ),
              firstPoint.Z
            );
          }
          else
          if (MatchesCode( 11, "" )) {
            secondPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            ++pointCount;
          }
          else
          if (MatchesCode( 21, "" )) {
            secondPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 31, "" )) {
            secondPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 12, "" )) {
            thirdPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            ++pointCount;
          }
          else
          if (MatchesCode( 22, "" )) {
            thirdPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 32, "" )) {
            thirdPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 13, "" )) {
            fourthPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            ++pointCount;
          }
          else
          if (MatchesCode( 23, "" )) {
            fourthPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 33, "" )) {
            fourthPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 70, "" )) {
            // Bits 1, 2, 4 and 8 each suppress one edge in the output below.
            edgeFlags = Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken );
          }

          ReadNextCode() ;
        };
        SetExtrusion( extrusion );


        // Equal third and fourth corners mark a triangle: four X codes with corner 3 equal to
        // corner 4 give pointCount 3.
        if (LorlaRel.NDK.Units.GisDefs.GisIsSamePoint3D( thirdPoint, fourthPoint )) {
          --pointCount ;
        }

        // Triangle path with edges 1-2, 2-3 and 3-1. Each visible edge adds both of its endpoints,
        // so shared corners repeat; for example edgeFlags 2 hides edge 2-3 and yields points 1, 2,
        // 3, 1.
        if (pointCount == 3) {
            if ((edgeFlags & 1) == 0) {
              CurrentShape.AddPoint3D( TransformPoint( firstPoint ) );
              CurrentShape.AddPoint3D( TransformPoint( secondPoint ) );
            } ;
            if ((edgeFlags & 2) == 0) {
              CurrentShape.AddPoint3D( TransformPoint( secondPoint ) );
              CurrentShape.AddPoint3D( TransformPoint( thirdPoint ) );
            } ;
            if ((edgeFlags & 4) == 0) {
              CurrentShape.AddPoint3D( TransformPoint( thirdPoint ) );
              CurrentShape.AddPoint3D( TransformPoint( firstPoint ) );
            } ;
        }
        else {
          // Any other count, including fewer than three X codes, takes the four-edge path; for
          // example edgeFlags 5 hides edges 1-2 and 3-4 and yields points 2, 3, 4, 1.
          if ((edgeFlags & 1) == 0) {
            CurrentShape.AddPoint3D( TransformPoint( firstPoint ) );
            CurrentShape.AddPoint3D( TransformPoint( secondPoint ) );
          } ;
          if ((edgeFlags & 2) == 0) {
            CurrentShape.AddPoint3D( TransformPoint( secondPoint ) );
            CurrentShape.AddPoint3D( TransformPoint( thirdPoint ) );
          } ;
          if ((edgeFlags & 4) == 0) {
            CurrentShape.AddPoint3D( TransformPoint( thirdPoint ) );
            CurrentShape.AddPoint3D( TransformPoint( fourthPoint ) );
          } ;
          if ((edgeFlags & 8) == 0) {
            CurrentShape.AddPoint3D( TransformPoint( fourthPoint ) );
            CurrentShape.AddPoint3D( TransformPoint( firstPoint ) );
          } ;
        }
        // Closes the projection lock taken above; the sublayer is assigned after all points are
        // in.
        CurrentShape.Unlock();
        CurrentShape.Layer = FindSubLayer( layerName );
      }

    }

    [System.Runtime.CompilerServices.MethodImpl(
      System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void ReadPoint2() {

      // Both endpoints start at zero, so a missing coordinate code leaves that coordinate at 0.
      TGIS_Point3D startPoint = default(TGIS_Point3D), endPoint = default(TGIS_Point3D);
      TGIS_Point3D extrusion;
      string layerName = null;

      // Default extrusion (0,0,1); this reader has no codes that change it.
      extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D(0, 0, 1);
      ReadNextCode();

      // Same layer filter as ReadFace3D: the tested layer pair is processed again by the loop, and
      // an unselected layer returns with no shape.
      if (!MatchesCode( 8, "" )||IsLayerSelected( CurrentToken )) {
        CurrentShape = CreateShape( TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionTypeZ );
        CurrentShape.Lock( TGIS_Lock.gisLockProjection );
        CurrentShape.AddPart();
        CurrentShape.SetField(
          Resources2.Messages.GetString( 97654  ),
          Resources2.Messages.GetString( 97674  )
        );

        while(!IsAborted && !MatchesCode( 0, "" )) {
          if (MatchesCode( 5, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97686  ),
              CurrentToken
            );
          }
          else
          if (MatchesCode( 8, "" )) {
            layerName = CurrentToken;
            if (Borland.Delphi.Units.System.CompareStrings( layerName, Resources2.Messages.GetString( 97710  ) ) == 0) {
              layerName = DefaultName;
            }
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97716  ),
              layerName
            );
            // Visibility and color follow the resolved name, so a name replaced by DefaultName is
            // looked up as DefaultName.
            CurrentShape.IsHidden = IsLayerHidden( layerName ) ;
            ApplyLayerColor( layerName, 0 ) ;
          }
          else
          if (MatchesCode( 62, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97738  ),
              Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken )
            );
            ApplyLayerColor( string.Empty, Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken ) ) ;
          }
          else
          if (MatchesCode( 6, "" )) {
            // Line style and width tokens are passed on as raw text.
            ApplyLineStyle( CurrentToken ) ;
          } else
          if (MatchesCode( 370, "" )) {
            ApplyLineWidth( CurrentToken ) ;
          } else
          if (MatchesCode( 10, "" )) {
            startPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 20, "" )) {
            startPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 30, "" )) {
            startPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            // Only the start point's Z is copied into a field.
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97760  ),
              startPoint.Z
            );
          }
          else
          if (MatchesCode( 11, "" )) {
            endPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 21, "" )) {
            endPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 31, "" )) {
            endPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          ReadNextCode() ;
        };
        SetExtrusion( extrusion );
        // Output is always exactly two points, start then end, each passed through TransformPoint
        // after SetExtrusion.
        CurrentShape.AddPoint3D( TransformPoint( startPoint ) );
        CurrentShape.AddPoint3D( TransformPoint( endPoint ) );
        CurrentShape.Unlock();
        CurrentShape.Layer = FindSubLayer( layerName );
      }

    }

    [System.Runtime.CompilerServices.MethodImpl(
      System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void ReadPolyline3() {

      // vertexIndex starts at -1, so the first code 11 moves it to slot 0; vertexCount is the size
      // given by code 72 and bounds every write into Points.
      int vertexIndex, vertexCount;
      TGIS_Point3D firstPoint = default(TGIS_Point3D);
      TGIS_Point3D extrusion;
      string layerName = null;

      // Default extrusion (0,0,1); this reader has no codes that change it.
      extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D(0, 0, 1);
      vertexIndex = -1;
      vertexCount = 0;
      ReadNextCode();

      if (!MatchesCode( 8, "" )||IsLayerSelected( CurrentToken )) {
        CurrentShape = CreateShape( TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionTypeZ );
        CurrentShape.Lock( TGIS_Lock.gisLockProjection );
        CurrentShape.AddPart();
        CurrentShape.SetField(
          Resources2.Messages.GetString( 97790  ),
          Resources2.Messages.GetString( 97810  )
        );

        while(!IsAborted && !MatchesCode( 0, "" )) {
          if (MatchesCode( 5, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97824  ),
              CurrentToken
            );
          }
          else
          if (MatchesCode( 8, "" )) {
            layerName = CurrentToken;
            if (Borland.Delphi.Units.System.CompareStrings( layerName, Resources2.Messages.GetString( 97848  ) ) == 0) {
              layerName = DefaultName;
            }
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97854  ),
              layerName
            );
            CurrentShape.IsHidden = IsLayerHidden( layerName ) ;
            ApplyLayerColor( layerName, 0 ) ;
          }
          else
          if (MatchesCode( 62, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97876  ),
              Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken )
            );
            ApplyLayerColor( string.Empty, Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken ) ) ;
          }
          else
          if (MatchesCode( 6, "" )) {
            ApplyLineStyle( CurrentToken ) ;
          } else
          if (MatchesCode( 370, "" )) {
            ApplyLineWidth( CurrentToken ) ;
          } else
          if (MatchesCode( 10, "" )) {
            // Codes 10, 20 and 30 fill a separate leading point that is output before the listed
            // vertices.
            firstPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 20, "" )) {
            firstPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 30, "" )) {
            firstPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97898  ),
              firstPoint.Z
            );
          }
          else
          if (MatchesCode( 11, "" )) {
            // Each code 11 opens the next vertex. Indexes at or past vertexCount are counted but
            // not stored, so extra vertices are dropped. A code 11 arriving before any code 72 is
            // dropped too, because vertexCount is still 0.
            ++vertexIndex;
            if (vertexIndex < vertexCount) {
              Points[vertexIndex].X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            }
          }
          else
          if (MatchesCode( 21, "" )) {
            // Y and Z go to the vertex opened by the latest code 11; before any code 11 the index
            // is -1 and the value is ignored.
            if ((vertexIndex >= 0)&&(vertexIndex < vertexCount)) {
              Points[vertexIndex].Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            }
          }
          else
          if (MatchesCode( 31, "" )) {
            if ((vertexIndex >= 0)&&(vertexIndex < vertexCount)) {
              Points[vertexIndex].Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            }
          }
          else
          if (MatchesCode( 72, "" )) {
            // vertexCount is parsed with StrToInt.
            vertexCount = Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken );

            {
              // Points, the class field, is replaced by an array of vertexCount slots, or an empty
              // one if the count is negative. Up to vertexCount values already in Points are kept.
              // Example: an old length of 5 with vertexCount 3 keeps slots 0-2; an old length of 2
              // with vertexCount 4 keeps 0-1 and leaves 2-3 zero.
              int newLength = vertexCount;
              if (vertexCount < 0) {
                newLength = 0;
              }
              TGIS_Point3D[] resized = new TGIS_Point3D[newLength];
              if ((vertexCount > 0)&&(Points != null)) {
                  int copyCount = Points.Length;
                  if (copyCount > vertexCount) {
                    copyCount = vertexCount;
                  }
                  if (copyCount > 0) {
                    System.Array.Copy(Points, resized, copyCount);
                  }
              }
              Points = resized;
            }
          }

          ReadNextCode() ;
        };
        // Default extrusion applied before any point of this polyline is transformed.
        SetExtrusion( extrusion );
        // The leading point goes first, then every slot of Points up to vertexCount. Slots that no
        // code 11 filled keep whatever the resize left in them, and a negative count adds no
        // vertices.
        CurrentShape.AddPoint3D( TransformPoint( firstPoint ) );

        for (vertexIndex = 0; vertexIndex < vertexCount; vertexIndex++) {
          CurrentShape.AddPoint3D( TransformPoint( Points[vertexIndex] ) );
        }
        CurrentShape.Unlock();
        CurrentShape.Layer = FindSubLayer( layerName );
      }

    }

    [System.Runtime.CompilerServices.MethodImpl(
      System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void ReadArc() {
      // Angles here are in degrees and converted only when the arc is added.
      double startAngle, endAngle, radius, sweepAngle;
      TGIS_Point3D center;
      TGIS_Point3D extrusion;
      string layerName = null;

      extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D(0, 0, 1);
      ReadNextCode();

      if (!MatchesCode( 8, "" )||IsLayerSelected( CurrentToken )) {
        // Angles, radius and center reset to zero, so missing codes give a zero-radius arc at the
        // origin.
        startAngle = 0;
        endAngle = 0;
        radius = 0;
        center = LorlaRel.NDK.Units.GisDefs.GisPoint3D(0, 0, 0, 0);

        // Same create, lock and add-part order as the other readers.
        CurrentShape = CreateShape( TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionTypeZ );
        CurrentShape.Lock( TGIS_Lock.gisLockProjection );
        CurrentShape.AddPart();
        CurrentShape.SetField(
          Resources2.Messages.GetString( 97928  ),
          Resources2.Messages.GetString( 97948  )
        );
        while(!IsAborted && !MatchesCode( 0, "" )) {
          if (MatchesCode( 5, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97958  ),
              CurrentToken
            );
          }
          else
          if (MatchesCode( 8, "" )) {
            layerName = CurrentToken;
            if (Borland.Delphi.Units.System.CompareStrings( layerName, Resources2.Messages.GetString( 97982  ) ) == 0) {
              layerName = DefaultName;
            }
            CurrentShape.SetField(
              Resources2.Messages.GetString( 97988  ),
              layerName
            );
            CurrentShape.IsHidden = IsLayerHidden( layerName ) ;
            ApplyLayerColor( layerName, 0 ) ;
          }
          else
          if (MatchesCode( 62, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 98010  ),
              Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken )
            );
            ApplyLayerColor( string.Empty, Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken ) ) ;
          }
          else
          if (MatchesCode( 6, "" )) {
            ApplyLineStyle( CurrentToken ) ;
          } else
          if (MatchesCode( 370, "" )) {
            ApplyLineWidth( CurrentToken ) ;
          } else
          if (MatchesCode( 10, "" )) {
            center.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 20, "" )) {
            center.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 30, "" )) {
            center.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            CurrentShape.SetField(
              Resources2.Messages.GetString( 98032  ),
              center.Z
            );
          }
          else
          if (MatchesCode( 40, "" )) {
            // Codes 40, 50 and 51 give radius, start angle and end angle.
            radius = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 50, "" )) {
            startAngle = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 51, "" )) {
            endAngle = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 210, "" )) {
            // Codes 210, 220 and 230 override the components of the default (0,0,1) extrusion one
            // at a time; components never given keep their default.
            extrusion.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 220, "" )) {
            extrusion.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 230, "" )) {
            extrusion.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          ReadNextCode() ;
        };
        // Extrusion is set before AddEllipticArc adds the arc points.
        SetExtrusion( extrusion );
        // A start angle past the end wraps through 360: start 350 and end 10 give a sweep of 20
        // rather than -340. Equal angles give a sweep of 0.
        if (startAngle > endAngle) {
          sweepAngle = endAngle - startAngle + 360;
        }
        else {
          sweepAngle = endAngle - startAngle;
        }
        // The circle radius serves as both semi-axes; 0.017453292519943295 is pi/180 and converts
        // degrees to radians, so 90 becomes about 1.5708.
        AddEllipticArc( center, radius, radius, startAngle * 0.017453292519943295, sweepAngle * 0.017453292519943295 );
        CurrentShape.Unlock();
        CurrentShape.Layer = FindSubLayer( layerName );
      }

    }

    [System.Runtime.CompilerServices.MethodImpl(
      System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void ReadEllipse() {
      // Unlike ReadArc, the start and end angles are taken as radians and passed on without
      // conversion.
      double startAngle, endAngle, axisRatio, majorAxis;
      TGIS_Point3D center, majorAxisEnd = default(TGIS_Point3D);
      TGIS_Point3D extrusion;
      double minorAxis, sweepAngle;
      string layerName = null;

      extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D(0, 0, 1);
      ReadNextCode();

      if (!MatchesCode( 8, "" )||IsLayerSelected( CurrentToken )) {
        // Angles, ratio and center reset to zero; the axis end is zero-initialized at its
        // declaration.
        startAngle = 0;
        endAngle = 0;
        axisRatio = 0;
        center = LorlaRel.NDK.Units.GisDefs.GisPoint3D(0, 0, 0, 0);

        CurrentShape = CreateShape( TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionTypeZ );
        CurrentShape.Lock( TGIS_Lock.gisLockProjection );
        CurrentShape.AddPart();
        CurrentShape.SetField(
          Resources2.Messages.GetString( 98062  ),
          Resources2.Messages.GetString( 98082  )
        );
        while(!IsAborted && !MatchesCode( 0, "" )) {
          if (MatchesCode( 5, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 98092  ),
              CurrentToken
            );
          }
          else
          if (MatchesCode( 8, "" )) {
            layerName = CurrentToken;
            if (Borland.Delphi.Units.System.CompareStrings( layerName, Resources2.Messages.GetString( 98116  ) ) == 0) {
              layerName = DefaultName;
            }
            CurrentShape.SetField(
              Resources2.Messages.GetString( 98122  ),
              layerName
            );
            CurrentShape.IsHidden = IsLayerHidden( layerName ) ;
            ApplyLayerColor( layerName, 0 ) ;
          }
          else
          if (MatchesCode( 62, "" )) {
            CurrentShape.SetField(
              Resources2.Messages.GetString( 98144  ),
              Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken )
            );
            ApplyLayerColor( string.Empty, Borland.Vcl.Units.SysUtils.StrToInt( CurrentToken ) ) ;
          }
          else
          if (MatchesCode( 6, "" )) {
            ApplyLineStyle( CurrentToken ) ;
          } else
          if (MatchesCode( 370, "" )) {
            ApplyLineWidth( CurrentToken ) ;
          } else
          if (MatchesCode( 10, "" )) {
            center.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 11, "" )) {
            // The axis end is stored as the code value plus the center coordinate read so far, so
            // its result depends on the center codes coming earlier in the entity.
            majorAxisEnd.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken ) + center.X;
          }
          else
          if (MatchesCode( 20, "" )) {
            center.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken ) + center.Y;
          }
          else
          if (MatchesCode( 21, "" )) {
            majorAxisEnd.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken ) + center.Y;
          }
          else
          if (MatchesCode( 30, "" )) {
            center.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
            CurrentShape.SetField(
              Resources2.Messages.GetString( 98166  ),
              center.Z
            );
          }
          else
          if (MatchesCode( 31, "" )) {
            majorAxisEnd.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken ) + center.Z;
          }
          else
          if (MatchesCode( 40, "" )) {
            // Code 40 gives the ratio that scales the major axis into the minor axis below;
            // without it the ratio stays 0.
            axisRatio = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 41, "" )) {
            startAngle = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 42, "" )) {
            endAngle = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 210, "" )) {
            // Codes 210, 220 and 230 replace extrusion components one at a time, as in ReadArc.
            extrusion.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 220, "" )) {
            extrusion.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          else
          if (MatchesCode( 230, "" )) {
            extrusion.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat( CurrentToken );
          }
          ReadNextCode() ;
        };
        SetExtrusion( extrusion );
        // The major axis length is the planar distance from the center to the axis end, with Z
        // ignored; center (0,0) and end (3,4) give 5. Only this length, not the axis direction,
        // reaches AddEllipticArc.
        majorAxis = LorlaRel.NDK.Units.GisDefs.GisPoint2Point(
          LorlaRel.NDK.Units.GisDefs.GisPoint( center.X, center.Y ),
          LorlaRel.NDK.Units.GisDefs.GisPoint( majorAxisEnd.X, majorAxisEnd.Y )
        );
        // A ratio of 0.5 with a major axis of 5 gives a minor axis of 2.5; with no code 40 the
        // minor axis is 0.
        minorAxis = majorAxis * axisRatio;
        // Wraps through 2π when start exceeds end: start 5.0 and end 1.0 give a sweep of about
        // 2.2832.
        if (startAngle > endAngle) {
          sweepAngle = endAngle - startAngle + 6.283185307179586;
        }
        else {
          sweepAngle = endAngle - startAngle;
        }

        // Center, both axis lengths and the radian start and sweep are passed unchanged, then the
        // lock is released and the sublayer assigned.
        AddEllipticArc( center, majorAxis, minorAxis, startAngle, sweepAngle );
        CurrentShape.Unlock();
        CurrentShape.Layer = FindSubLayer( layerName );
      }

    }
  }
}
