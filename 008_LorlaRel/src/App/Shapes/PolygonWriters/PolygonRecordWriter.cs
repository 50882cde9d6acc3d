/*
 * Converts a polygon shape into one ShapeRecord of a file export. GetRecordType picks kind 14, or
 * 47 above 32767 points. Write then asks FillParts, which relies on FillPartInfo, for one header
 * per part, and writes those headers and then every part's points through the context's
 * PointWriter. Finally it stores the block position, data size, part count, centroid and both
 * style indices in the record. RecordKind also sets the per-part header size that FillParts uses.
 */
using System;

namespace App.Shapes.PolygonWriters
{

   internal class PolygonRecordWriter : cs.ShapeWriterBase {

      /// <summary>
      /// IsCompact is copied into IsFlagged of each record that Write fills.
      /// </summary>
      internal bool ReverseOrder, IsCompact;


      public PolygonRecordWriter( ) : base() {
         ReverseOrder = false;
         IsCompact = false;
         H3GqoCLaK = 7;
      }


      public override int GetRecordType([System.Runtime.InteropServices.In] aw.ExportContext context ) {
         int pointCount;

         if( Shape.ShapeType == LorlaRel.NDK.TGIS_ShapeType.gisShapeTypePolygon ) {
            pointCount = Shape.GetNumPoints(  );
            // Points are counted over all parts; for example, 40000 points across two rings gives
            // 47.
            if( pointCount > 32767 ) {
               RecordKind = 47;
            }
            else {
               RecordKind = 14;
            }

         }
         else {
            RecordKind = 0;
         }

         // dvt runs for every kind, including 0 for a non-polygon shape.
         dvt( context );
         int result = RecordKind;
         return result;
      }

      public override void Write([System.Runtime.InteropServices.In] aw.ExportContext context, [System.Runtime.InteropServices.In] FeatureRecords.FeatureRecordBase record ) {
         int partIndex, pointIndex;
         PointBlocks.PointBlockWriter pointWriter;
         int writtenParts, dataSize, blockOffset, partSize;
         PartHeaders.PartInfo[] partInfos;
         bool compressed, isLarge;
         LorlaRel.NDK.TGIS_Point point;
         global::ShapeRecord shapeRecord;
         LorlaRel.NDK.TGIS_Point centroid = default( LorlaRel.NDK.TGIS_Point );

         // Only kinds 14, 13, 47 and 46 write anything; for any other kind the record is left
         // unchanged.
         if( ( ( ( RecordKind == 14 ) || ( RecordKind == 13 ) ) || ( RecordKind == 47 ) ) || ( RecordKind == 46 ) ) {
            if( Shape.ShapeType == LorlaRel.NDK.TGIS_ShapeType.gisShapeTypePolygon ) {
               compressed = record.IsCompressed(  );
               pointWriter = context.PointWriter;
               // The position is read after qBrii9COB and before any header or point is written,
               // and it becomes the record's RecordType.
               pointWriter.qBrii9COB(  );
               blockOffset = pointWriter.GetPosition(  );
               pointWriter.SetAnchor( AnchorPoint );
               int partCount = Shape.GetNumParts();
               int arrayLength = partCount;
               if( partCount < 0 ) {
                  arrayLength = 0;
               }

               partInfos = new PartHeaders.PartInfo[arrayLength];
               // The count that FillParts returns sets how many headers are written and how many
               // parts the point loop walks, and it goes into Width.
               writtenParts = FillParts( ref partInfos, context );
               isLarge = ( RecordKind == 47 ) || ( RecordKind == 46 );
               pointWriter.WritePartHeaders(isLarge, writtenParts, partInfos, compressed);
               partInfos = null;
               for( partIndex = 0; partIndex < writtenParts; partIndex++ ) {
                  partSize = Shape.GetPartSize(partIndex);
                  for( pointIndex = 0; pointIndex < partSize; pointIndex++ ) {
                     point = Shape.GetPoint(partIndex, pointIndex);
                     pointWriter.WritePoint(context.ToFilePoint(point, false), compressed);
                  }

               }

               dataSize = pointWriter.DataSize;
               shapeRecord = record as global::ShapeRecord;
               shapeRecord.RecordType = blockOffset;
               ( ( global::BaseRecord ) shapeRecord ).Flags = ((uint)( dataSize ));
               // The ushort cast keeps only the low 16 bits of the part count.
               shapeRecord.Width = ((ushort)( writtenParts ));
               shapeRecord.IsFlagged = IsCompact;
               shapeRecord.dwr(jLX9uj8At);
               if( TryGetCentroid( ref centroid ) != -1 ) {
                  shapeRecord.Origin = context.ToFilePoint(centroid, false);
               }
               else {
                  shapeRecord.Origin = AnchorPoint;
               }

               shapeRecord.Anchor = AnchorPoint;
               StyleIndex = context.GetStyleIndex(ECrveepFh);
               shapeRecord.Style = ((byte)( StyleIndex ));
               ExtraStyleIndex = context.GetExtraStyleIndex(k24E8Pw4P);
               // The byte cast keeps only the low 8 bits of ExtraStyleIndex.
               shapeRecord.ExtraStyle = ((byte)( ExtraStyleIndex ));
            }

         }

      }

      /// <summary>
      /// Returns 0 and leaves parts untouched when Shape is null or not a polygon. FillPartInfo
      /// must run first because the offset loop reads the PointCount sizes it sets.
      /// </summary>
      public int FillParts( ref PartHeaders.PartInfo[] parts, [System.Runtime.InteropServices.In] aw.ExportContext context ) {
         int index, pointOffset, headerSize;
         int partCount = 0;
         int filled = 0;
         if( ( ( Shape != null ) && ( Shape.ShapeType == LorlaRel.NDK.TGIS_ShapeType.gisShapeTypePolygon ) ) ) {
            partCount = Shape.GetNumParts(  );
            FillPartInfo(Shape, ref parts, context, ref filled);
         }

         // Headers take 28 bytes each for kinds 47 and 46 and 24 bytes otherwise; for example, 2
         // parts of kind 14 give a headerSize of 48.
         if( ( ( RecordKind == 47 ) || ( RecordKind == 46 ) ) ) {
            headerSize = 28 * partCount;
         }
         else {
            headerSize = 24 * partCount;
         }

         pointOffset = 0;
         for( index = 0; index < partCount; index++ ) {
            // Each DataOffset is headerSize plus 8 bytes for every point in earlier parts. With
            // PointCount values of 5 and 7 and a headerSize of 48, the offsets are 48 and 88, and
            // FirstPoint is 0 and 5.
            parts[index].DataOffset = headerSize + ((pointOffset << 2) << 1);
            parts[index].FirstPoint = pointOffset;
            pointOffset = pointOffset + parts[index].PointCount;
         }

         return partCount;
      }

      /// <summary>
      /// Fills one entry per part starting at parts[target] and moves target past them, so parts
      /// needs room for target plus the part count. The first entry's PartsFollowing holds the
      /// number of remaining parts, for example 2 for a three-part polygon, and later entries get
      /// 0. Every entry gets the same bounds: the whole shape's extent converted through
      /// ToFilePoint.
      /// </summary>
      public void FillPartInfo([System.Runtime.InteropServices.In] LorlaRel.NDK.TGIS_Shape shape, ref PartHeaders.PartInfo[] parts, [System.Runtime.InteropServices.In] aw.ExportContext context, ref int target ) {
         int partIndex;
         int partCount = shape.GetNumParts(  );
         Borland.Vcl.TPoint corner;
         LorlaRel.NDK.TGIS_Extent extent = shape.Extent;
         for( partIndex = 0; partIndex < partCount; partIndex++ ) {
            parts[target].PointCount = shape.GetPartSize(partIndex);
            if( partIndex == 0 ) {
               parts[target].PartsFollowing = ((ushort)( partCount - 1 ));
            }
            else {
               parts[target].PartsFollowing = 0;
            }

            corner = context.ToFilePoint(LorlaRel.NDK.Units.GisDefs.GisPoint(extent.XMin, extent.YMin), false);
            parts[target].Bounds.XMin = corner.X;
            parts[target].Bounds.YMin = corner.Y;
            corner = context.ToFilePoint(LorlaRel.NDK.Units.GisDefs.GisPoint(extent.XMax, extent.YMax), false);
            parts[target].Bounds.XMax = corner.X;
            parts[target].Bounds.YMax = corner.Y;
            target = target + 1;
         }

      }

      /// <summary>
      /// Returns 0 whenever Shape is set, using the shape's own Centroid. Only a null shape
      /// gives -1.
      /// </summary>
      public int TryGetCentroid( ref LorlaRel.NDK.TGIS_Point point ) {
         int result = -1;
         if( Shape != null ) {
            point = Shape.Centroid();
            result = 0;
         }

         return result;
      }

      /// <summary>
      /// The static constructor builds the single Instance, and FClassParent links this factory to
      /// the base factory's Instance. CreateInstance returns a new PolygonRecordWriter on each
      /// call.
      /// </summary>
      [System.CLSCompliant(false)]
      [System.Runtime.InteropServices.ComVisible(false)]
      public class PolygonRecordWriterFactory : cs.ShapeWriterBase.ShapeWriterFactoryBase {

         public static PolygonRecordWriter.PolygonRecordWriterFactory Instance;

         public PolygonRecordWriterFactory( ) {
            FInstanceTypeHandle = typeof( PolygonRecordWriter ).TypeHandle;
            FClassParent = cs.ShapeWriterBase.ShapeWriterFactoryBase.Instance;
         }

         static PolygonRecordWriterFactory( ) {
            Instance = new PolygonRecordWriter.PolygonRecordWriterFactory();
         }

         public override object CreateInstance( ) {
            object writer = new PolygonRecordWriter();
            return writer;
         }
      }
   }

}
