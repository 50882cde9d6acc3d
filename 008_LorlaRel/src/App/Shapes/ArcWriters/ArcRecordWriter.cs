/*
 * Converts an arc shape into one record of a file export. GetRecordType sorts the arc into a
 * numeric kind by part count and point count, and Write fills the given record according to that
 * kind. A two-point single-part arc can become a kind 5 ArcRecord that holds only its two
 * converted end points. Other arcs go through the context's PointWriter: points are written into a
 * point block, with part headers first for multi-part arcs, and the block's position and data size
 * go into a ShapeRecord. CentroidReady, CentroidX and CentroidY persist across calls as a cached
 * middle point used for the record's Origin.
 */
using System;

namespace App.Shapes.ArcWriters {

   /// <summary>
   /// Write reads the kind that GetRecordType left in RecordKind, so GetRecordType must run first
   /// for each shape.
   /// </summary>
   internal class ArcRecordWriter : cs.ShapeWriterBase {

      /// <summary>
      /// TryGetCentroid sets this after computing CentroidX and CentroidY, and later calls return
      /// those stored values; within this class only the constructor sets it back to false.
      /// </summary>
      internal bool CentroidReady;
      internal double CentroidX, CentroidY;
      /// <summary>
      /// Copied into IsFlagged of each ShapeRecord that Write fills through the point block.
      /// </summary>
      internal bool IsCompact;
      /// <summary>
      /// Only affects single-part arcs of exactly two points: true makes them kind 8 point-block
      /// records, and false makes them kind 5 end-point records.
      /// </summary>
      internal bool UseShortForm;

      public ArcRecordWriter( ) : base() {
         CentroidReady = false;
         IsCompact = false;
         UseShortForm = false;
         H3GqoCLaK = 5;
      }


      /// <summary>
      /// Returns 0 without calling dvt when Shape is null. Any shape that is not an arc, or a
      /// single-part arc with fewer than two points, gets kind 0.
      /// </summary>
      public override int GetRecordType([System.Runtime.InteropServices.In] aw.ExportContext context ) {
         // Cleared first so that a null Shape leaves kind 0 for Write rather than the kind from
         // the previous shape.
         RecordKind = 0;
         int partCount;
         int result = 0;
         if( Shape != null ) {
            partCount = Shape.GetNumParts(  );
            // For single-part arcs, 40000 points gives 50, 3 points gives 8, 2 points gives 8 or 5
            // depending on UseShortForm, and 0 or 1 point gives 0.
            if( ( Shape.ShapeType == LorlaRel.NDK.TGIS_ShapeType.gisShapeTypeArc ) && ( partCount == 1 ) ) {
               int pointCount;
               LorlaRel.NDK.TGIS_ShapeArc arc = Shape as LorlaRel.NDK.TGIS_ShapeArc;
               pointCount = arc.GetNumPoints(  );
               if( pointCount > 32767 ) {
                  RecordKind = 50;
               }
               else {
                  if( pointCount > 2 ) {
                     RecordKind = 8;
                  }
                  else {
                     if( ( ( pointCount == 2 ) && ( UseShortForm ) ) ) {
                        RecordKind = 8;
                     }
                     else {
                        if( ( ( pointCount == 2 ) && ( !UseShortForm ) ) ) {
                           RecordKind = 5;
                        }
                        else {
                           RecordKind = 0;
                        }

                     }

                  }

               }

            }
            else {
               // Multi-part arcs start as kind 38 and switch to 50 above 32767 points counted over
               // all parts; for example, 3 parts of 100 points each stay at 38.
               if( ( Shape.ShapeType == LorlaRel.NDK.TGIS_ShapeType.gisShapeTypeArc ) && ( partCount > 1 ) ) {
                  LorlaRel.NDK.TGIS_ShapeArc arc = Shape as LorlaRel.NDK.TGIS_ShapeArc;
                  RecordKind = 38;
                  int pointCount = arc.GetNumPoints(  );
                  if( pointCount > 32767 ) {
                     RecordKind = 50;
                  }

               }
               else {
                  RecordKind = 0;
               }

            }

            // Only kind 5 takes the ujBjQisq6Y call; every other kind, including 0, goes through
            // dvt.
            if( RecordKind != 5 ) {
               dvt( context );
            }
            else {
               ujBjQisq6Y( context );
            }

            result = RecordKind;
         }

         return result;
      }


      public override void Write([System.Runtime.InteropServices.In] aw.ExportContext context, [System.Runtime.InteropServices.In] FeatureRecords.FeatureRecordBase record ) {
         PartHeaders.PartInfo[] partInfos;
         LorlaRel.NDK.TGIS_Point centroid = default( LorlaRel.NDK.TGIS_Point );
         int index;
         LorlaRel.NDK.TGIS_ShapeArc arc;
         PointBlocks.PointBlockWriter pointWriter;
         ArcRecords.ArcRecord arcRecord;
         LorlaRel.NDK.TGIS_Point point, endPoint;
         // Kinds 5 and 4 store the two end points directly in an ArcRecord and write nothing to
         // the point block. If the shape is not a two-point arc, no later branch accepts these
         // kinds, so the record is left unfilled.
         if( ( ( RecordKind == 5 ) || ( RecordKind == 4 ) ) ) {
            if( ( ( Shape.ShapeType == LorlaRel.NDK.TGIS_ShapeType.gisShapeTypeArc ) && ( ( Shape.GetNumPoints(  ) == 2 ) ) ) ) {
               arcRecord = record as ArcRecords.ArcRecord;
               arc = Shape as LorlaRel.NDK.TGIS_ShapeArc;
               point = arc.GetPoint(0, 0);
               endPoint = arc.GetPoint(0, 1);
               // Both points go through ToFilePoint first, so PVcZvdJd7 works on file coordinates
               // rather than map coordinates.
               arcRecord.dwv = context.ToFilePoint(point, false);
               arcRecord.EndPoint = context.ToFilePoint(endPoint, false);
               arcRecord.dwr(LorlaRel.NDK.Units.GisFileTAB.PVcZvdJd7(arcRecord.dwv.X, arcRecord.dwv.Y, arcRecord.EndPoint.X, arcRecord.EndPoint.Y));
               StyleIndex = context.GetStyleIndex(ECrveepFh);
               arcRecord.Style = ((byte)( StyleIndex ));
               return;
            }

         }

         int pointIndex, partSize, pointCount, dataSize, blockOffset;
         bool compressed;
         global::ShapeRecord shapeRecord;
         int partCount;
         bool isLarge;
         int headerSize;
         LorlaRel.NDK.TGIS_Extent extent;
         int pointOffset;
         Borland.Vcl.TPoint corner;
         // Kinds 8 and 7 write one run of points with no part headers, reading part 0 at indices 0
         // to count-1.
         if( ( ( RecordKind == 8 ) || ( RecordKind == 7 ) ) ) {
            if( Shape.ShapeType == LorlaRel.NDK.TGIS_ShapeType.gisShapeTypeArc ) {
               compressed = record.IsCompressed(  );
               arc = Shape as LorlaRel.NDK.TGIS_ShapeArc;
               pointCount = arc.GetNumPoints(  );
               pointWriter = context.PointWriter;
               // The position is read after qBrii9COB and before any point is written, so
               // RecordType gets the writer's position from before this shape's points.
               pointWriter.qBrii9COB(  );
               blockOffset = pointWriter.GetPosition(  );
               pointWriter.SetAnchor( AnchorPoint );
               for( index = 0; index < pointCount; index++ ) {
                  point = arc.GetPoint(0, index);
                  pointWriter.WritePoint(context.ToFilePoint(point, false), compressed);
               }

               // DataSize is read only after the last point is written, so Flags reflects the
               // writer's state after all points.
               dataSize = pointWriter.DataSize;
               shapeRecord = record as global::ShapeRecord;
               // Here RecordType holds that block position, and Flags holds the writer's DataSize
               // after the points.
               shapeRecord.RecordType = blockOffset;
               (( global::BaseRecord )shapeRecord).Flags = (uint)( dataSize );
               shapeRecord.Width = 1;
               shapeRecord.IsFlagged = IsCompact;
               shapeRecord.dwr( jLX9uj8At );
               // When there is no centroid, Origin falls back to AnchorPoint, the same value Anchor
               // gets.
               if( TryGetCentroid( ref centroid ) != -1 ) {
                  shapeRecord.Origin = context.ToFilePoint(centroid, false);
               }
               else {
                  shapeRecord.Origin = AnchorPoint;
               }

               shapeRecord.Anchor = AnchorPoint;
               StyleIndex = context.GetStyleIndex(ECrveepFh);
               // The byte cast keeps only the low 8 bits of StyleIndex.
               shapeRecord.Style = ((byte)( StyleIndex ));
               return;
            }

         }

         // Kinds 38 and 37 use 24-byte part headers, and kinds 50 and 49 use 28-byte ones. All
         // headers are written first, then each part's points in part order.
         if( ( ( ( ( RecordKind == 38 ) || ( RecordKind == 37 ) ) || ( RecordKind == 50 ) ) || ( RecordKind == 49 ) ) ) {
            if( Shape.ShapeType == LorlaRel.NDK.TGIS_ShapeType.gisShapeTypeArc ) {
               compressed = record.IsCompressed(  );
               pointWriter = context.PointWriter;
               pointWriter.qBrii9COB(  );
               blockOffset = pointWriter.GetPosition(  );
               pointWriter.SetAnchor( AnchorPoint );
               partCount = Shape.GetNumParts(  );
               int arrayLength = partCount;
               // A negative count would make the array constructor throw, so the length is clamped
               // to 0. The loops then do not run, because index < partCount is false.
               if( partCount < 0 ) {
                  arrayLength = 0;
               }

               partInfos = new PartHeaders.PartInfo[arrayLength];
               isLarge = ( RecordKind == 50 ) || ( RecordKind == 49 );
               if( isLarge ) {
                  headerSize = 28 * partCount;
               }
               else {
                  headerSize = 24 * partCount;
               }

               arc = Shape as LorlaRel.NDK.TGIS_ShapeArc;
               pointOffset = 0;
               for( index = 0; index < partCount; index++ ) {
                  // Extent belongs to the whole arc, so every part header gets the same bounds;
                  // only PointCount, DataOffset and FirstPoint differ between parts.
                  extent = arc.Extent;
                  partInfos[index].PointCount = arc.GetPartSize(index);
                  partInfos[index].PartsFollowing = 0;
                  corner = context.ToFilePoint(LorlaRel.NDK.Units.GisDefs.GisPoint(extent.XMin, extent.YMin), false);
                  partInfos[index].Bounds.XMin = corner.X;
                  partInfos[index].Bounds.YMin = corner.Y;
                  corner = context.ToFilePoint(LorlaRel.NDK.Units.GisDefs.GisPoint(extent.XMax, extent.YMax), false);
                  partInfos[index].Bounds.XMax = corner.X;
                  partInfos[index].Bounds.YMax = corner.Y;
                  // The offset is headerSize plus 8 bytes for each earlier point. For three
                  // small-kind parts of 4, 6 and 5 points, headerSize is 72, the offsets are 72,
                  // 104 and 152, and FirstPoint is 0, 4 and 10.
                  partInfos[index].DataOffset = headerSize + ((pointOffset << 2) << 1);
                  partInfos[index].FirstPoint = pointOffset;
                  pointOffset = pointOffset + arc.GetPartSize(index);
               }

               pointWriter.WritePartHeaders(isLarge, partCount, partInfos, compressed);
               partInfos = null;
               arc = Shape as LorlaRel.NDK.TGIS_ShapeArc;
               for( index = 0; index < partCount; index++ ) {
                  partSize = arc.GetPartSize(index);
                  for( pointIndex = 0; pointIndex < partSize; pointIndex++ ) {
                     point = arc.GetPoint(index, pointIndex);
                     pointWriter.WritePoint(context.ToFilePoint(point, false), compressed);
                  }

               }

               dataSize = pointWriter.DataSize;
               shapeRecord = record as global::ShapeRecord;
               shapeRecord.RecordType = blockOffset;
               (( global::BaseRecord )shapeRecord).Flags = (uint)( dataSize );
               // The ushort cast keeps only the low 16 bits of the part count.
               shapeRecord.Width = ((ushort)( partCount ));
               shapeRecord.IsFlagged = IsCompact;
               shapeRecord.dwr( jLX9uj8At );
               if( TryGetCentroid( ref centroid ) != -1 ) {
                  shapeRecord.Origin = context.ToFilePoint(centroid, false);
               }
               else {
                  shapeRecord.Origin = AnchorPoint;
               }

               shapeRecord.Anchor = AnchorPoint;
               StyleIndex = context.GetStyleIndex(ECrveepFh);
               shapeRecord.Style = ((byte)( StyleIndex ));
            }

         }

      }

      /// <summary>
      /// Picks the middle point by indexing part 0 with the total point count. With 4 points it
      /// averages points 1 and 2; with 5 points it uses point 2. Returns -1 when Shape is null
      /// or has no points, and 0 otherwise.
      /// </summary>
      public int TryGetCentroid( ref LorlaRel.NDK.TGIS_Point point ) {
         int result = -1;
         if( Shape != null ) {
            if( ( !CentroidReady ) && ( Shape.GetNumPoints(  ) > 0 ) ) {
               int middle = Shape.GetNumPoints(  ) / 2;
               LorlaRel.NDK.TGIS_Point before, after;
               if( Shape.GetNumPoints(  ) % 2 == 0 ) {
                  before = Shape.GetPoint(0, middle - 1);
                  after = Shape.GetPoint(0, middle);
                  CentroidX = ( before.X + after.X ) / 2d;
                  CentroidY = ( before.Y + after.Y ) / 2d;
               }
               else {
                  after = Shape.GetPoint(0, middle);
                  CentroidX = after.X;
                  CentroidY = after.Y;
               }

               CentroidReady = true;
            }

            if( !CentroidReady ) {
               result = -1;
            }
            else {
               point.X = CentroidX;
               point.Y = CentroidY;
               result = 0;
            }

         }

         return result;
      }

      /// <summary>
      /// The static constructor builds the single Instance, and FClassParent links this factory to
      /// the base factory's Instance. CreateInstance returns a new ArcRecordWriter on each call.
      /// </summary>
      [System.Runtime.InteropServices.ComVisible(false)]
      [System.CLSCompliant(false)]
      public class ArcRecordWriterFactory : cs.ShapeWriterBase.ShapeWriterFactoryBase {

         public static ArcRecordWriter.ArcRecordWriterFactory Instance;

         public ArcRecordWriterFactory( ) {
            FInstanceTypeHandle = typeof( ArcRecordWriter ).TypeHandle;
            FClassParent = cs.ShapeWriterBase.ShapeWriterFactoryBase.Instance;
         }

         static ArcRecordWriterFactory( ) {
            Instance = new ArcRecordWriter.ArcRecordWriterFactory();
         }

         public override object CreateInstance( ) {
            object writer = new ArcRecordWriter();
            return writer;
         }
      }
   }

}
