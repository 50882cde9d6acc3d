/*
 * Parses single DXF entity records into shapes of the vector layer: circles become 45-vertex arcs,
 * points and text become point shapes, and spline-style polylines go to AddBSpline. Each reader is
 * entered with the entity's starting token current. It calls ReadNextCode and tests the first code
 * against layer selection before building anything. A shared loop then dispatches on the group
 * code through MatchesCode, filling fields, color, line style and coordinates on CurrentShape,
 * until code 0 or IsAborted ends it. SetExtrusion runs before any TransformPoint call of the
 * entity, and each finished shape is unlocked and attached to the sub-layer found for its layer
 * name.
 */
#pragma warning disable 1591

namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.CompilerServices;

    public partial class TGIS_LayerDXF : TGIS_LayerVector
    {
        /// <summary>
        /// Reads a circle entity and turns it into an arc shape that traces the full circle with 45
        /// vertices. All group values are collected first, and the geometry is built only after the
        /// loop, once center, radius and extrusion are known, so the result does not depend on the
        /// order in which those codes appear.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        internal void ReadCircle(
        )
        {
            Double angle, radius ;
            Double offsetX ;
            Int32 step ;
            TGIS_Point3D center, lowCorner, highCorner ;
            Double angleStep ;
            Int32 segments ;
            Double fullAngle, offsetY ;
            TGIS_Point3D extrusion ;

            // Extrusion defaults to (0,0,1); codes 210, 220 and 230 each overwrite one component,
            // so any component absent from the entity keeps its default.
            extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D( 0, 0, 1 ) ;

            // Advances past the entity's starting token so that the entity's first group code is
            // current for the layer test below.
            ReadNextCode(
            ) ;
            String layerName = default( String ) ;
            // The entity is read only when the first code is not 8, or when IsLayerSelected accepts the
            // current token. Otherwise nothing is consumed here and no shape is created.
            if( ( MatchesCode(
                 8, ""
                     )
                 == false )
                || ( IsLayerSelected(
                CurrentToken
            )
             ) )
            {
                // angle is only the start angle for vertex generation; it is never read from the
                // stream here, so the circle always starts from 0 plus the quarter turn added
                // later.
                angle = 0 ;
                radius = 0 ;

                // The center starts at the origin; a missing 10, 20 or 30 code leaves that
                // coordinate at 0.
                center = LorlaRel.NDK.Units.GisDefs.GisPoint3D( 0, 0, 0, 0 ) ;

                // The shape is created before the loop so that the field and style codes met
                // inside it have a shape to write to.
                CurrentShape = CreateShape(
                    TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionType2D
                ) ;
                // The projection lock is held while vertices are added; the matching Unlock
                // follows vertex generation.
                CurrentShape.Lock(
                    TGIS_Lock.gisLockProjection
                ) ;
                // A single part receives all 45 vertices.
                CurrentShape.AddPart(
                ) ;
                // Writes a fixed field value taken from the resource table before any entity code
                // is read.
                CurrentShape.SetField(
                    Resources2.Messages.GetString( 98196 ), Borland.Vcl.VariantHelper.op_Implicit(
                    Resources2.Messages.GetString( 98216 )
                )
                                              ) ;

                // Consumes group codes until a code 0 starts the next entity or the read is
                // aborted. The closing code 0 stays current for the caller, and any code that
                // matches no branch is simply passed over by the ReadNextCode at the bottom.
                while( ( IsAborted == false )
                    && ( MatchesCode(
                         0, ""
                         )
                     == false ) )
                {
                    // Code 5 is copied as text into a field.
                    if( MatchesCode(
                        5, ""
                        )
                    )
                    {
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98232 ), Borland.Vcl.VariantHelper.op_Implicit(
                            CurrentToken
                        )
                                                      ) ;
                    }
                    else if( MatchesCode(
                             8, ""
                             )
                    )
                    {
                        // The layer name from code 8 decides visibility and color now and the
                        // sub-layer after the loop. If no code 8 appears, layerName is still null
                        // when FindSubLayer is called.
                        layerName = CurrentToken ;
                        // When gxs returns 0 for the name against a resource string, DefaultName
                        // replaces it, so the field, hidden flag, color and sub-layer below all
                        // use DefaultName.
                        if( Borland.Delphi.Units.
                            System.gxs( layerName,
                                        Resources2.Messages.GetString( 98256 )
                                      )
                            == 0
                        )
                        {
                            layerName = DefaultName ;
                        }

                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98262 ), Borland.Vcl.VariantHelper.op_Implicit(
                            layerName
                        )
                                                      ) ;
                        // The hidden flag follows the layer and is set again each time a code 8 is
                        // read.
                        CurrentShape.IsHidden = IsLayerHidden(
                            layerName
                        ) ;
                        // Called with the layer name and color 0, while the code 62 branch passes
                        // an empty name and the parsed number; when both codes appear, their order
                        // in the stream decides which call comes last.
                        ApplyLayerColor(
                            layerName, 0
                        ) ;
                    }
                    else if( MatchesCode(
                             62, ""
                             )
                    )
                    {
                        // The color number is parsed with StrToInt twice, once for the stored
                        // field and once for ApplyLayerColor.
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98284 ), Borland.Vcl.VariantHelper.op_Implicit(
                            Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            )
                        )
                                                      ) ;
                        ApplyLayerColor(
                            "",
                            Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            )
                        ) ;
                    }
                    else if( MatchesCode(
                             6, ""
                             )
                    )
                    {
                        // Code 6 text goes straight to ApplyLineStyle; no field is written for it.
                        ApplyLineStyle(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             10, ""
                             )
                    )
                    {
                        // X, Y and Z arrive in separate codes 10, 20 and 30, each parsed with
                        // DotStrToFloat.
                        center.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             20, ""
                             )
                    )
                    {
                        center.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             30, ""
                             )
                    )
                    {
                        // Only Z is also written to a field, using the raw value read before any
                        // transform.
                        center.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;

                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98306 ),
                            Borland.Vcl.VariantHelper.op_Implicit(
                                center.Z
                            )
                        ) ;
                    }
                    else if( MatchesCode(
                             40, ""
                             )
                    )
                    {
                        // Radius comes from code 40; without it the radius stays 0 and all 45
                        // vertices collapse onto the center.
                        radius = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             210, ""
                             )
                    )
                    {
                        // Each extrusion code replaces only the matching default component.
                        extrusion.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             220, ""
                             )
                    )
                    {
                        extrusion.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             230, ""
                             )
                    )
                    {
                        extrusion.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }

                    // This single advance serves every branch above and moves to the code tested
                    // next.
                    ReadNextCode(
                    ) ;
                } ;

                // The extrusion gathered in the loop is set before any TransformPoint call of this
                // entity.
                SetExtrusion(
                    extrusion
                ) ;

                // Opposite corners of the circle's bounding cube are transformed, and center and
                // radius are taken from them. With center (10,5,0) and radius 2 under an identity
                // transform, the corners are (8,3,-2) and (12,7,2), which give center (10,5,0) and
                // radius 2 again.
                lowCorner = TransformPoint(
                    LorlaRel.NDK.Units.GisDefs.GisPoint3D( center.X - radius, center.Y - radius, center.Z - radius )
                ) ;
                highCorner = TransformPoint(
                    LorlaRel.NDK.Units.GisDefs.GisPoint3D( center.X + radius, center.Y + radius, center.Z + radius )
                ) ;
                center = TransformPoint(
                    center
                ) ;

                // The center is recomputed as the midpoint of the transformed corners, replacing
                // the value just computed.
                center = LorlaRel.NDK.Units.GisDefs.GisPoint3D(
                    lowCorner.X + ( highCorner.X - lowCorner.X ) / 2,
                    lowCorner.Y + ( highCorner.Y - lowCorner.Y ) / 2,
                    lowCorner.Z + ( highCorner.Z - lowCorner.Z ) / 2
                ) ;
                // Only the X extent of the transformed corners sets the radius, and all vertices
                // use this one radius, so the output is always a round circle in X/Y.
                radius = System.Math.Abs(
                    highCorner.X - lowCorner.X
                ) / 2 ;

                // A full turn of 2π split into 44 steps gives an angle step of about 0.1428 rad,
                // or about 8.18 degrees.
                fullAngle = 6.283185307179586 ;
                segments = 44 ;
                angleStep = System.Math.Abs(
                    fullAngle
                ) / segments ;
                // Adding π/2 places the first vertex at (center.X + radius, center.Y), because sin
                // supplies the X offset and cos the Y offset.
                angle = angle + 1.5707963267948966 ;

                // The bound is inclusive, so 45 vertices are added; the last lies at π/2 + 2π and
                // repeats the first, which closes the ring.
                for( step = 0 ; step <= segments ; step++ )
                {
                    // The Y offset is subtracted and the X offset added, so with radius 2 the
                    // vertex at angle π lies at (center.X, center.Y + 2); the vertices run
                    // counterclockwise in X/Y, starting on the east side.
                    offsetY = radius
                        * Borland.Delphi.Units.System.Cos(
                            angle
                        ) ;
                    offsetX = radius
                        * Borland.Delphi.Units.System.Sin(
                            angle
                        ) ;

                    // Vertices are built from the already transformed center and radius and are
                    // not passed through TransformPoint again; all of them share the center's Z.
                    CurrentShape.AddPoint3D(
                        LorlaRel.NDK.Units.GisDefs.GisPoint3D(
                            center.X + offsetX,
                            center.Y - offsetY,
                            center.Z
                        )
                    ) ;

                    // Move to the next interval
                    angle = angle + angleStep ;
                }

                // Releases the projection lock taken right after CreateShape.
                CurrentShape.Unlock(
                ) ;

                // The shape goes to the sub-layer for the last layer name read.
                CurrentShape.Layer = FindSubLayer(
                    layerName
                ) ;
            }
        }

        /// <summary>
        /// Reads a point entity into a point shape with one vertex. Unlike ReadCircle it has a code
        /// 1001 branch for extended data, and its position is transformed only once, after the
        /// loop.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        internal void ReadPoint(
        )
        {
            TGIS_Point3D position ;
            TGIS_Point3D extrusion ;

            // Default extrusion as in ReadCircle; codes 210, 220 and 230 replace single
            // components.
            extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D( 0, 0, 1 ) ;

            ReadNextCode(
            ) ;
            String layerName = default( String ) ;
            // A first code other than 8, or a layer accepted by IsLayerSelected, creates the
            // shape; otherwise the method returns with nothing built.
            if( ( MatchesCode(
                 8, ""
                     )
                 == false )
                || ( IsLayerSelected(
                CurrentToken
            )
             ) )
            {
                // The position starts at the origin, so any coordinate not given stays 0.
                position = LorlaRel.NDK.Units.GisDefs.GisPoint3D( 0, 0, 0, 0 ) ;

                CurrentShape = CreateShape(
                    TGIS_ShapeType.gisShapeTypePoint, TGIS_DimensionType.gisDimensionType2D
                ) ;
                CurrentShape.Lock(
                    TGIS_Lock.gisLockProjection
                ) ;
                CurrentShape.AddPart(
                ) ;
                CurrentShape.SetField(
                    Resources2.Messages.GetString( 98336 ), Borland.Vcl.VariantHelper.op_Implicit(
                    Resources2.Messages.GetString( 98356 )
                )
                                              ) ;

                // Ends on code 0 or on abort, leaving code 0 current for the caller.
                while( ( IsAborted == false )
                    && ( MatchesCode(
                         0, ""
                         )
                     == false ) )
                {
                    if( MatchesCode(
                        5, ""
                        )
                    )
                    {
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98370 ), Borland.Vcl.VariantHelper.op_Implicit(
                            CurrentToken
                        )
                                                      ) ;
                    }
                    else if( MatchesCode(
                             8, ""
                             )
                    )
                    {
                        // Same layer handling as in ReadCircle: DefaultName substitution when gxs
                        // returns 0, then the field, the hidden flag and the layer color.
                        layerName = CurrentToken ;
                        if( Borland.Delphi.Units.
                            System.gxs( layerName,
                                        Resources2.Messages.GetString( 98394 )
                                      )
                            == 0
                        )
                        {
                            layerName = DefaultName ;
                        }

                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98400 ), Borland.Vcl.VariantHelper.op_Implicit(
                            layerName
                        )
                                                      ) ;
                        CurrentShape.IsHidden = IsLayerHidden(
                            layerName
                        ) ;
                        ApplyLayerColor(
                            layerName, 0
                        ) ;
                    }
                    else if( MatchesCode(
                             62, ""
                             )
                    )
                    {
                        // The explicit color number is parsed separately for the field and for
                        // ApplyLayerColor.
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98422 ), Borland.Vcl.VariantHelper.op_Implicit(
                            Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            )
                        )
                                                      ) ;

                        ApplyLayerColor(
                            "",
                            Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            )
                        ) ;
                    }
                    else if( MatchesCode(
                             10, ""
                             )
                    )
                    {
                        // Raw coordinates are kept here; TransformPoint is applied once after the
                        // loop.
                        position.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             20, ""
                             )
                    )
                    {
                        position.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             30, ""
                             )
                    )
                    {
                        position.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;

                        // The raw Z value is also written to a field.
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98444 ),
                            Borland.Vcl.VariantHelper.op_Implicit(
                                position.Z
                            )
                        ) ;
                    }
                    else if( MatchesCode(
                             210, ""
                             )
                    )
                    {
                        extrusion.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             220, ""
                             )
                    )
                    {
                        extrusion.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             230, ""
                             )
                    )
                    {
                        extrusion.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             1001, Resources2.Messages.GetString( 98474 )
                         )
                    )
                    {
                        // The continue skips AUssdbnlv, so ReadExtendedData must leave CurrentToken on
                        // the next code to test. Otherwise the loop would match the same 1001
                        // again.
                        ReadExtendedData(
                        ) ;
                        continue ;
                    }

                    // Runs for every branch except the extended-data one, which does its own
                    // advancing.
                    ReadNextCode(
                    ) ;
                } ;

                // Extrusion is set before the position is transformed below.
                SetExtrusion(
                    extrusion
                ) ;

                // The single vertex is the transformed position; with no coordinate codes it is
                // the transform of the origin.
                CurrentShape.AddPoint3D(
                    TransformPoint(
                        position
                    )
                ) ;
                // Releases the projection lock taken after CreateShape.
                CurrentShape.Unlock(
                ) ;

                // Assigns the sub-layer for the last layer name read, which is still null if no
                // code 8 appeared.
                CurrentShape.Layer = FindSubLayer(
                    layerName
                ) ;
            }
        }

        /// <summary>
        /// Reads a text entity into a point shape that carries a label. Text, rotation, the code 40
        /// value and the justification pair are gathered in the loop. Afterwards the label position
        /// comes from the justification pair, and the vertex is either the insertion point or the
        /// alignment point, chosen by the entity name and the justification.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        internal void ReadText(
        )
        {
            // Default-initialized, so missing insertion coordinates read as 0.
            TGIS_Point3D position = default( TGIS_Point3D ) ;
            String entityName ;
            String layerName = default( String ) ;
            IndexPair.IndexPairHolder justification ;
            Double rotation ;
            TGIS_ParamsLabel labelParams ;
            Double angleDegrees ;
            Double angleRadians ;
            TGIS_Point3D extrusion, alignPoint ;

            // Extrusion keeps its (0,0,1) default here; no branch in this method changes it.
            extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D( 0, 0, 1 ) ;

            // alignPoint starts at (0,0,1); its X and Y of 0 are what the checks after the loop
            // treat as no alignment point given.
            alignPoint = LorlaRel.NDK.Units.GisDefs.GisPoint3D( 0, 0, 1 ) ;

            // Justification starts at row 0, column 0. If codes 72/73/74 are absent, GetLabelPosition
            // receives this pair.
            justification.Column = 0 ;
            justification.Row = 0 ;

            // The starting token is saved before advancing; it is written to a field and later
            // compared through gxs to decide how the vertex is chosen.
            entityName = CurrentToken ;
            ReadNextCode(
            ) ;

            // The shape is built only when the first code is not 8 or its layer is selected;
            // otherwise nothing is created.
            if( ( MatchesCode(
                 8, ""
                     )
                 == false )
                || ( IsLayerSelected(
                CurrentToken
            )
             ) )
            {
                CurrentShape = CreateShape(
                    TGIS_ShapeType.gisShapeTypePoint, TGIS_DimensionType.gisDimensionType2D
                ) ;
                CurrentShape.Lock(
                    TGIS_Lock.gisLockProjection
                ) ;
                CurrentShape.AddPart(
                ) ;
                // Unlike the other readers, this field takes the entity's own starting token as
                // its value.
                CurrentShape.SetField(
                    Resources2.Messages.GetString( 98484 ), Borland.Vcl.VariantHelper.op_Implicit(
                    entityName
                )
                                              ) ;

                // Stops at code 0 or on abort, with code 0 left current for the caller.
                while( ( IsAborted == false )
                    && ( MatchesCode(
                         0, ""
                         )
                     == false ) )
                {
                    if( MatchesCode(
                        5, ""
                        )
                    )
                    {
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98504 ), Borland.Vcl.VariantHelper.op_Implicit(
                            CurrentToken
                        )
                                                      ) ;
                    }
                    else if( MatchesCode(
                             8, ""
                             )
                    )
                    {
                        layerName = CurrentToken ;
                        if( Borland.Delphi.Units.
                            System.gxs( layerName,
                                        Resources2.Messages.GetString( 98528 )
                                      )
                            == 0
                        )
                        {
                            layerName = DefaultName ;
                        }

                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98534 ), Borland.Vcl.VariantHelper.op_Implicit(
                            layerName
                        )
                                                      ) ;
                        CurrentShape.IsHidden = IsLayerHidden(
                            layerName
                        ) ;
                        ApplyLayerColor(
                            layerName, 0
                        ) ;
                    }
                    else if( MatchesCode(
                             62, ""
                             )
                    )
                    {
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98556 ), Borland.Vcl.VariantHelper.op_Implicit(
                            Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            )
                        )
                                                      ) ;

                        ApplyLayerColor(
                            "",
                            Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            )
                        ) ;
                    }
                    else if( MatchesCode(
                             10, ""
                             )
                    )
                    {
                        // Insertion coordinates stay untransformed until the vertex is added after
                        // the loop.
                        position.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             20, ""
                             )
                    )
                    {
                        position.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             30, ""
                             )
                    )
                    {
                        position.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;

                        // The raw Z of the insertion point is also written to a field.
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98578 ),
                            Borland.Vcl.VariantHelper.op_Implicit(
                                position.Z
                            )
                        ) ;
                    }
                    else if( MatchesCode(
                             11, ""
                             )
                    )
                    {
                        // Codes 11, 21 and 31 fill the alignment point, which stays untransformed
                        // until one of the vertex choices below uses it.
                        alignPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             21, ""
                             )
                    )
                    {
                        alignPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             31, ""
                             )
                    )
                    {
                        alignPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             1, ""
                             )
                    )
                    {
                        // Code 1 sets up the label: the result of StripTextFormatting(this) is
                        // stored in a field, the marker size becomes 1, labels are centered, and
                        // the label field is set to a resource-named field.
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98608 ),
                            Borland.Vcl.VariantHelper.op_Implicit(
                                StripTextFormatting( this )
                            )
                        ) ;
                        CurrentShape.Params.Marker.Size = 1 ;
                        CurrentShape.Params.Labels.Alignment = TGIS_LabelAlignment.gisLabelAlignmentCenter ;
                        CurrentShape.Params.Labels.Field = Resources2.Messages.GetString( 98630 ) ;
                    }
                    else if( MatchesCode(
                             50, ""
                             )
                    )
                    {
                        // Code 50 is in degrees: 90 becomes π/2, about 1.5708 rad, and Rotate is
                        // set to -1.5708 with the sign flipped, while the field keeps the
                        // unconverted degrees parsed a second time.
                        labelParams = CurrentShape.Params.Labels ;
                        angleDegrees = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                        angleRadians = angleDegrees * 0.017453292519943295 ;
                        labelParams.Rotate = -angleRadians ;
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98652 ), Borland.Vcl.VariantHelper.op_Implicit(
                            LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                                CurrentToken
                            )
                        )
                                                      ) ;
                    }
                    else if( MatchesCode(
                             40, ""
                             )
                    )
                    {
                        // Code 40 is parsed as a float and only stored in a field.
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98686 ), Borland.Vcl.VariantHelper.op_Implicit(
                            LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                                CurrentToken
                            )
                        )
                                                      ) ;
                    }
                    else if( MatchesCode(
                             72, ""
                             )
                    )
                    {
                        // Code 72 sets Row; codes 73 and 74 both set Column, so when both appear
                        // the one read later wins.
                        justification.Row = Borland.Vcl.Units.SysUtils.StrToInt(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             73, ""
                             )
                    )
                    {
                        justification.Column = Borland.Vcl.Units.SysUtils.StrToInt(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             74, ""
                             )
                    )
                    {
                        justification.Column = Borland.Vcl.Units.SysUtils.StrToInt(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             1001, Resources2.Messages.GetString( 98722 )
                         )
                    )
                    {
                        // As in ReadPoint, the continue bypasses AUssdbnlv, so ReadExtendedData must
                        // itself advance past what it consumes.
                        ReadExtendedData(
                        ) ;
                        continue ;
                    }

                    ReadNextCode(
                    ) ;
                } ;

                // The pair is passed by ref, and the result becomes the label position.
                CurrentShape.Params.Labels.Position = GetLabelPosition(
                    ref justification
                ) ;

                // Extrusion is set before TransformPoint is applied to either candidate vertex.
                SetExtrusion(
                    extrusion
                ) ;

                // When gxs returns 0 for the entity name against a resource string, the label may
                // be rotated from the alignment vector and the insertion point is always the
                // vertex; otherwise the alignment point may become the vertex.
                if( Borland.Delphi.Units.
                    System.gxs( entityName,
                                Resources2.Messages.GetString( 98732 )
                              )
                    == 0
                )
                {
                    // The alignment vector sets rotation only when code 50 left Rotate at 0 and
                    // the alignment point has a non-zero X or Y.
                    if( CurrentShape.Params.Labels.Rotate == 0 )
                    {
                        if( ( alignPoint.X != 0 ) || ( alignPoint.Y != 0 ) )
                        {
                            // A near-zero X skips Atan2 and picks a straight angle: positive Y
                            // gives π/2, zero or negative Y gives 3π/2.
                            if( System.Math.Abs(
                                    alignPoint.X
                                ) < 1E-06 )
                            {
                                if( alignPoint.Y > 0 )
                                {
                                    rotation = 1.5707963267948966 ;
                                }
                                else
                                {
                                    rotation = 4.71238898038469 ;
                                }
                            }
                            else
                            {
                                // Atan2 keeps the quadrant, so (1,1) gives π/4 (0.7854 rad) and
                                // (-1,-1) gives -3π/4.
                                rotation = System.Math.Atan2( alignPoint.Y,
                                                              alignPoint.X
                                                            ) ;
                            }

                            // The sign is flipped as for code 50, so (0,1) gives π/2 and Rotate
                            // becomes -1.5708.
                            CurrentShape.Params.Labels.Rotate = -rotation ;
                        }
                    }

                    CurrentShape.AddPoint3D(
                        TransformPoint(
                            position
                        )
                    ) ;
                }
                else
                {
                    // The alignment point is used only when the justification is not (0,0) and
                    // both its X and Y are non-zero; an alignment point lying on an axis, such as
                    // (5,0), falls back to the insertion point.
                    if( ( ( justification.Column != 0 )
                          || ( justification.Row != 0 ) )
                        && ( alignPoint.X != 0 ) && ( alignPoint.Y != 0 ) )
                    {
                        CurrentShape.AddPoint3D(
                            TransformPoint(
                                alignPoint
                            )
                        ) ;
                    }
                    else
                    {
                        CurrentShape.AddPoint3D(
                            TransformPoint(
                                position
                            )
                        ) ;
                    }
                }

                // Releases the projection lock taken after CreateShape.
                CurrentShape.Unlock(
                ) ;

                // Assigns the sub-layer for the last layer name read, or null if none was read.
                CurrentShape.Layer = FindSubLayer(
                    layerName
                ) ;
            }
        }

        /// <summary>
        /// Reads a spline-style entity. Control points (codes 10/20/30) and fit points (codes
        /// 11/21/31) are transformed as they arrive and collected into one array in stream order,
        /// then passed to AddBSpline with a count limited by codes 73 and 74.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        internal void ReadPolyline(
        )
        {
            Int32 pointCount, controlCount ;
            Int32 pointIndex ;
            TGIS_Point3D startTangent = default( TGIS_Point3D ) ;
            TGIS_Point3D endTangent = default( TGIS_Point3D ) ;
            TGIS_Point3D controlPoint = default( TGIS_Point3D ) ;
            TGIS_Point3D fitPoint = default( TGIS_Point3D ) ;
            TGIS_Point3D extrusion ;
            String layerName = default( String ) ;
            TGIS_Point3D[] points = null ;

            // pointIndex counts the stored points and is the next free slot; pointCount and
            // controlCount come from codes 74 and 73.
            pointIndex = 0 ;
            pointCount = 0 ;
            controlCount = 0 ;
            ReadNextCode(
            ) ;

            // Extrusion stays at (0,0,1) and is set before the loop, since points are transformed
            // inside the loop as soon as their Z code arrives.
            extrusion = LorlaRel.NDK.Units.GisDefs.GisPoint3D( 0, 0, 1 ) ;

            if( ( MatchesCode(
                 8, ""
                     )
                 == false )
                || ( IsLayerSelected(
                CurrentToken
            )
             ) )
            {
                // Created as a 2D arc shape before the loop so that field and color codes have a
                // target.
                CurrentShape = CreateShape(
                    TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionType2D
                ) ;
                CurrentShape.Lock(
                    TGIS_Lock.gisLockProjection
                ) ;
                CurrentShape.AddPart(
                ) ;
                CurrentShape.SetField(
                    Resources2.Messages.GetString( 98746 ), Borland.Vcl.VariantHelper.op_Implicit(
                    Resources2.Messages.GetString( 98766 )
                )
                                              ) ;

                SetExtrusion(
                    extrusion
                ) ;

                // Stops at code 0 or on abort, leaving code 0 current for the caller.
                while( ( IsAborted == false )
                    && ( MatchesCode(
                         0, ""
                         )
                     == false ) )
                {
                    if( MatchesCode(
                        5, ""
                        )
                    )
                    {
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98782 ), Borland.Vcl.VariantHelper.op_Implicit(
                            CurrentToken
                        )
                                                      ) ;
                    }
                    else if( MatchesCode(
                             8, ""
                             )
                    )
                    {
                        // Same layer handling as the other readers: DefaultName substitution,
                        // field, hidden flag and layer color.
                        layerName = CurrentToken ;
                        if( Borland.Delphi.Units.
                            System.gxs( layerName,
                                        Resources2.Messages.GetString( 98806 )
                                      )
                            == 0
                        )
                        {
                            layerName = DefaultName ;
                        }

                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98812 ), Borland.Vcl.VariantHelper.op_Implicit(
                            layerName
                        )
                                                      ) ;
                        CurrentShape.IsHidden = IsLayerHidden(
                            layerName
                        ) ;
                        ApplyLayerColor(
                            layerName, 0
                        ) ;
                    }
                    else if( MatchesCode(
                             62, ""
                             )
                    )
                    {
                        // The color number is parsed separately for the field and for
                        // ApplyLayerColor.
                        CurrentShape.SetField(
                            Resources2.Messages.GetString( 98834 ), Borland.Vcl.VariantHelper.op_Implicit(
                            Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            )
                        )
                                                      ) ;
                        ApplyLayerColor(
                            "",
                            Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            )
                        ) ;
                    }
                    else if( MatchesCode(
                             10, ""
                             )
                    )
                    {
                        // A control point is stored only when its Z code 30 arrives; X and Y codes
                        // only update the pending values, which carry over to the next point if
                        // they are omitted.
                        controlPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             20, ""
                             )
                    )
                    {
                        controlPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             30, ""
                             )
                    )
                    {
                        controlPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                        // The array grows one slot at a time; for the first point it is null and
                        // Resize creates a one-element array.
                        if( pointIndex >= ( points == null ? 0 : points.Length ) )
                        {
                            System.Array.Resize<TGIS_Point3D>( ref points, pointIndex + 1 ) ;
                        }

                        // The point is transformed at once, which relies on SetExtrusion having
                        // run before the loop.
                        points[pointIndex] = TransformPoint(
                            controlPoint
                        ) ;
                        pointIndex = pointIndex + 1 ;
                    }
                    else if( MatchesCode(
                             11, ""
                             )
                    )
                    {
                        // Fit points share the array and index with control points, so an entity
                        // with both gets them mixed in stream order.
                        fitPoint.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             21, ""
                             )
                    )
                    {
                        fitPoint.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             31, ""
                             )
                    )
                    {
                        // As with code 30, the Z code 31 stores the point, and the next index is
                        // taken.
                        fitPoint.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                        if( pointIndex >= ( points == null ? 0 : points.Length ) )
                        {
                            System.Array.Resize<TGIS_Point3D>( ref points, pointIndex + 1 ) ;
                        }

                        points[pointIndex] = TransformPoint(
                            fitPoint
                        ) ;
                        pointIndex = pointIndex + 1 ;
                    }
                    else if( MatchesCode(
                             12, ""
                             )
                    )
                    {
                        startTangent.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             22, ""
                             )
                    )
                    {
                        startTangent.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             32, ""
                             )
                    )
                    {
                        startTangent.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             13, ""
                             )
                    )
                    {
                        endTangent.X = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             23, ""
                             )
                    )
                    {
                        endTangent.Y = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( MatchesCode(
                             33, ""
                             )
                    )
                    {
                        endTangent.Z = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(
                            CurrentToken
                        ) ;
                    }
                    else if( ( MatchesCode(
                                 40, ""
                                 )
                             == false )
                        && ( MatchesCode(
                             70, ""
                             )
                         == false )
                        && ( MatchesCode(
                             71, ""
                             )
                         == false )
                        && ( MatchesCode(
                             72, ""
                             )
                         == false ) )
                    {
                        // Codes 40, 70, 71 and 72 are excluded by the enclosing test and skipped;
                        // of the rest, only 73 and 74 change anything.
                        if( MatchesCode(
                            73, ""
                            )
                        )
                        {
                            controlCount = Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            ) ;
                        }
                        else if( MatchesCode(
                                 74, ""
                                 )
                        )
                        {
                            // A code 74 value of 0 falls back to controlCount, so code 73 must
                            // come before 74 for that fallback to take effect.
                            pointCount = Borland.Vcl.Units.SysUtils.StrToInt(
                                CurrentToken
                            ) ;
                            if( pointCount == 0 )
                            {
                                pointCount = controlCount ;
                            }

                            // The array is cut to the smaller of pointCount and the points read so
                            // far, and never below 0: with 6 points read and a count of 4, it
                            // keeps 4. pointIndex is not reset by this resize.
                            System.Array.Resize<TGIS_Point3D>( ref points, System.Math.Max( System.Math.Min( pointCount, pointIndex ), 0 ) ) ;
                        }
                    }

                    // Single advance shared by every branch of the loop.
                    ReadNextCode(
                    ) ;
                } ;

                // The count is clamped so that AddBSpline never gets more points than were actually
                // read. If code 74 is missing, pointCount stays 0.
                if( pointCount > pointIndex )
                {
                    pointCount = pointIndex ;
                }

                // AddBSpline receives four times the point count, a left shift by 2, so 5 points
                // give 20.
                AddBSpline(
                    this, points, pointCount << 2
                ) ;

                // Releases the projection lock taken after CreateShape.
                CurrentShape.Unlock(
                ) ;

                // Assigns the sub-layer for the last layer name read, or null if no code 8
                // appeared.
                CurrentShape.Layer = FindSubLayer(
                    layerName
                ) ;

                // Drops the local array reference once AddBSpline has been called.
                points = null ;
            }
        }
    }
}
#pragma warning restore 1591
