/*
 * Private static helpers of TGIS_Topology that build buffer outlines and overlay graphs, and that
 * release what those steps allocate. The freeing helpers walk a TList from last to first, pass
 * each item to GisDefs.FreeObject, and then free or clear the list. The geometry helpers share a
 * PolygonState2. BuildCirclePoints fills Vertices with a circle of radius Area around the origin.
 * AddCirclePoints and BuildArcBuffer read that circle, shift it by Min or SegmentEnd, and add the
 * result to a polygon. ProcessIntersection fills subjectGraph and clipGraph, sharing one graph
 * through CachedOverlay and CurrentShape, and IsWithinTolerance and CountCrossings then read the
 * subject graph's rings.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Microsoft.SqlServer.Types;

using Borland.Vcl;
using Borland.Delphi;
using System.Windows.Forms;

namespace LorlaRel.NDK
{
	public partial class TGIS_Topology : TGIS_BaseObjectDisposable
    {
		#region private methods

		/// <summary>
		/// Frees each list held in topology.Groups through FreeEdgeList, from last to first, then
		/// frees Groups itself. Each list passes through the topology.newEdges field on its way, so
		/// afterwards newEdges still refers to the list that was at index 0. Groups must not be
		/// null, because its Count is read first.
		/// </summary>
		private static void ReleasePartLists(
              [In] TGIS_Topology topology
        )
        {
            int		index;
            int		lastIndex;
             
            #region code...
            
            lastIndex = topology.Groups.Count - 1 ;
            // The do-while tests its condition only after the body, so this guard keeps an empty
            // Groups list from reading index -1.
            if ( lastIndex >= 0 )
            {
              index = lastIndex ;
              do {
                topology.newEdges = ( topology.Groups[ index ] ) as Borland.Vcl.TList;
                topology.FreeEdgeList( topology.newEdges ) ;
                index-- ;
              } while ( index != -1 ) ;				// for
            }
            {object freed = topology.Groups;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; topology.Groups = freed as Borland.Vcl.TList;};
            
            #endregion code...
        }

	    /// <summary>
	    /// Frees every edge in topology.resultEdges from last to first, then frees the list. The
	    /// caller's node is passed by ref and is used only as a holder. Its Link is left holding
	    /// whatever FreeObject returned for the edge at index 0.
	    /// </summary>
	    private static void ReleaseHoleRings(
	          [In] ref App.Graph.ShapeNode node ,
              [In] TGIS_Topology topology
	    )
        {
            int		index;
            int		lastIndex;
            object freed;
             
            #region code...
            
                lastIndex = topology.resultEdges.Count - 1 ;
                if ( lastIndex >= 0 )
                {
                  index = lastIndex ;
                  do {
                    node.Link = ( topology.resultEdges[ index ] ) as TopologyEdges.GraphEdge;
                    // FreeObject takes a ref object, so the typed value is copied into freed,
                    // freed there, and cast back into the field. Every typed field freed in this
                    // file goes through the same three steps.
                    freed = node.Link;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; node.Link = freed as TopologyEdges.GraphEdge;
                    index-- ;
                  } while ( index != -1 ) ;				// for
                }
                {freed = topology.resultEdges;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; topology.resultEdges = freed as Borland.Vcl.TList;};
            
            #endregion code...
        }

	    /// <summary>
	    /// Moves the entries of buffer.Points from fromIndex to nu2i5fqIa-1 so they start right
	    /// after startIndex, optionally with dcq placed first. It then sets nu2i5fqIa to one past
	    /// the last slot written. Example: startIndex 2, fromIndex 6, nu2i5fqIa 9 and insertFirst
	    /// true put dcq at 3 and entries 6, 7 and 8 at 4, 5 and 6, and nu2i5fqIa becomes 7.
	    /// </summary>
	    private static void CopyPointRange(
	          [In] ref TopologyPointBuffers.PointBuffer buffer ,
	          System.Int32 startIndex ,
	          System.Int32 fromIndex ,
                [DefaultParameterValue(false)] bool insertFirst
	    )
        {
            System.Int32		target;
            int		source;
            int		lastIndex;
             
            #region code...
            
            // The copy runs forward. When target starts beyond fromIndex, later source slots are
            // overwritten before they are read, so callers keep startIndex+1 (or +2 with
            // insertFirst) at or below fromIndex.
            target = startIndex + 1 ;
            if ( insertFirst  )
            {
              buffer.Points[ target ] = buffer.dcq ;
              target++;
            }
            
            source = fromIndex ;
            lastIndex = buffer.nu2i5fqIa - 1 ;
            // When fromIndex is already past the end, nothing is copied and the count becomes
            // startIndex+1, or startIndex+2 with insertFirst.
            if ( source <= lastIndex  )
            {
              do {
                buffer.Points[ target ] = buffer.Points[ source ] ;
                target++;
                source++ ;
              } while ( source != lastIndex + 1 ) ;				// for
            }
            
            // Slots from the new count upward keep their old values and are no longer counted.
            buffer.nu2i5fqIa = target ;

            #endregion code...
        }

	    /// <summary>
	    /// For each of the two shapes in pair that still belongs to a layer, unlocks the shape and
	    /// then locks it again with the value stored for it, unless that value is zero as a byte. A
	    /// shape whose Layer is null is left untouched.
	    /// </summary>
	    private static void RestoreLayerLocks(
              [In] TGIS_Topology topology ,
              [In] ref  Geo.LockedShapes.LockedShapePair pair
        )
        {
             
            #region code...
            
                if ( pair.Shape.Layer != null )
                {
                  pair.Shape.Unlock() ;
                  // Only a nonzero stored lock is applied again. With zero, the shape stays
                  // unlocked after the Unlock above.
                  if ( (byte)(pair.Lock) != (byte)(0) )
                    pair.Shape.Lock( pair.Lock ) ;
                }

                if ( pair.SecondShape.Layer != null )
                {
                  pair.SecondShape.Unlock() ;
                  if ( (byte)(pair.SecondLock) != (byte)(0) )
                    pair.SecondShape.Lock( pair.SecondLock ) ;
                }
                
                // The flag is cleared even when neither shape had a layer.
                topology.AreLayersLocked = false ;
            
            #endregion code...
        }

	    /// <summary>
	    /// Stores in FFirstShape the shape whose extent has the largest width or height. Items must
	    /// hold at least one shape. On ties the earlier shape is kept, because the comparison is
	    /// strict. Example: extents of 10 by 4 and 6 by 8 score 10 and 8.
	    /// </summary>
	    private static void FindLargestShape(
              [In] ref App.Lists.ListHolder holder ,
              [In] TGIS_Topology topology
        )
        {
            System.Int32		lastIndex ;
            TGIS_Shape		shape ;
            double		size ;
            double		maxSize ;
            System.Int32		index ;
            int		firstIndex;
            TGIS_Extent		extentA;
            TGIS_Extent		extentB;
            TGIS_Extent		extentC;
            TGIS_Extent		extentD;
            TGIS_Extent		extentE;
             
            #region code...
            
            topology.FFirstShape = holder.Items[ 0 ] as TGIS_Shape ;
            // All four extent variables hold the same Extent. The score is the larger of its width
            // and its height.
            extentA = topology.FFirstShape.Extent;
            extentB = topology.FFirstShape.Extent;
            extentC = topology.FFirstShape.Extent;
            extentD = topology.FFirstShape.Extent;
            maxSize = System.Math.Max( ( extentA.XMax ) - ( extentB.XMin ) , ( extentC.YMax ) - ( extentD.YMin ) ) ;
            firstIndex = 1 ;
            lastIndex = holder.Items.Count - 1 ;
            index = firstIndex ;
            if ( index <= lastIndex  )
            {
              // The bound becomes exclusive, so the do-while stops once index reaches Count. With
              // a single item, index 1 exceeds lastIndex 0 and the loop is skipped, leaving
              // Items[0] as the result.
              lastIndex = lastIndex + 1 ;
              do {
                shape = holder.Items[ index ] as TGIS_Shape;
                extentC = shape.Extent;
                extentB = shape.Extent;
                extentD = shape.Extent;
                extentE = shape.Extent;
                size = System.Math.Max( ( extentC.XMax ) - ( extentB.XMin ) , ( extentD.YMax ) - ( extentE.YMin ) ) ;
                if ( size > maxSize )
                {
                  topology.FFirstShape = shape ;
                  maxSize = size ;
                }
                index++;
              } while ( index != lastIndex ) ;				// for
            }

            #endregion code...
        }

	    /// <summary>
	    /// Frees every non-null item from last to first, then empties the list. The list object
	    /// itself is kept, and null slots are skipped.
	    /// </summary>
	    private static void ClearListItems(
              Borland.Vcl.TList list
        )
        {
            int		index ;
            object		item;
            object freed;
             
            #region code...
            
            for ( index = list.Count - 1 ; index >= 0 ; index-- )
            {
              item = list[ index ];
              if ( item !=  null )
              {
                // Setting item only changes the local copy. The list slot still refers to the
                // freed object until Clear runs below.
                freed = item;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; item = freed ;
              }
            }
            // Clear drops the slots that still refer to the objects freed above.
            list.Clear() ;
            
            #endregion code...
        }

	    /// <summary>
	    /// Frees each of holder's Layers, Records and Shapes lists, freeing the items first and
	    /// then the list, and skips any list that is null. Afterwards it turns busyEnabled off and
	    /// calls FOnBusy with -1, -1 and the current busyAborted value.
	    /// </summary>
	    private static void FinishBusy(
	          [In] TGIS_Topology topology ,
	          [In] ref App.Lists.ListHolder holder
	    )
        {
            int		lastIndex;
            object		item;
            object freed;
             
            #region code...
            
            if ( holder.Layers != null )
            {
              lastIndex = holder.Layers.Count - 1 ;
              if ( lastIndex >= 0 )
              {
                for ( var index = lastIndex ; index >= 0 ; index-- )
                {
                  item = holder.Layers[ index ];
                  // The slot keeps its reference, but the whole list is freed right after this
                  // loop.
                  freed = item;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; item = freed;
                }
              }
              freed = holder.Layers;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; holder.Layers = freed as Borland.Vcl.TList;;
            }
            if ( holder.Records != null )
            {
              lastIndex = holder.Records.Count - 1 ;
              if ( lastIndex >= 0 )
              {
                for ( var index = lastIndex ; index >= 0 ; index-- )
                {
                  item = holder.Records[ index ];
                  freed = item;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; item = freed;
                }
              }
              freed = holder.Records;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; holder.Records = freed as Borland.Vcl.TList;;
            }
            if ( holder.Shapes != null )
            {
              lastIndex = holder.Shapes.Count - 1 ;
              if ( lastIndex >= 0 )
              {
                for ( var index = lastIndex ; index >= 0 ; index-- )
                {
                  item = holder.Shapes[ index ];
                  freed = item;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; item = freed;
                }
              }
              freed = holder.Shapes;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; holder.Shapes = freed as Borland.Vcl.TList;;
            }
            topology.busyEnabled = false ;
            // busyEnabled is cleared before the handler runs, so the handler already sees busy
            // reporting switched off.
            topology.FOnBusy(topology, new TGIS_BusyEventArgs(-1, -1, topology.busyAborted) );
            
            #endregion code...
        }

	    /// <summary>
	    /// Returns the direction from `from` to `to` in radians, within [0, 2π). Equal points give
	    /// 0. Example: from (0,0) to (-1,-1), Atan2 gives -3π/4, which is wrapped to 5π/4.
	    /// </summary>
	    private static double ComputeAngle(
	          [In] TGIS_Point from ,
              [In] TGIS_Point to
	    )
        {
            double		Result;
            double		dy;
            double		dx;
             
            #region code...
            
            // Points on the same vertical are handled without Atan2: up gives π/2, and down gives
            // -π/2, which is wrapped below to 3π/2.
            if ( from.X == to.X )
            {
              if ( from.Y < to.Y )
                Result = System.Math.PI / 2 ;
              else
              if ( from.Y > to.Y )
                Result = - ( System.Math.PI / 2 ) ;
              else
                Result = 0 ;
            }
            else
            {
              dy = to.Y - from.Y ;
              dx = to.X - from.X ;
              Result = System.Math.Atan2( dy, dx );
            }
            
            // Atan2 returns values in (-π, π]. Adding 2π moves the negative ones into (π, 2π).
            if ( Result < 0.0 )
              Result = Result + ( 2 * System.Math.PI ) ;
            
            return Result;

            #endregion code...
        }

	    /// <summary>
	    /// Fills state.Vertices with points on a circle of radius Area around the origin, starting
	    /// at (0, -Area) and going counterclockwise. Only the first quarter is computed with sine
	    /// and cosine, and the rest is mirrored. Perimeter, MinX, MinY and Cosine are overwritten
	    /// as scratch values. When RingCount equals 2*PartCount, the result is 2*RingCount evenly
	    /// spaced points. Example: PartCount 1, RingCount 2 and Area 1 give (0,-1), (1,0), (0,1)
	    /// and (-1,0).
	    /// </summary>
	    private static void BuildCirclePoints(
	          [In] ref App.PolygonState.PolygonState2 state
        )
        {
            System.Int32		index;
            int		firstIndex;
            int		lastIndex;
            int		mirrorIndex;
            int		sourceIndex;
            TGIS_Point		start;
             
            #region code...
            
            start.X = ( 0 ) ;
            start.Y = - ( state.Area ) ;
            state.Vertices[ 0 ] = start ;
            // Perimeter holds the quarter turn. MinX then holds the angle for each index, and MinY
            // and Cosine hold its sine and cosine.
            state.Perimeter = System.Math.PI / 2 ;
            firstIndex = 1 ;
            lastIndex = state.PartCount ;
            index = firstIndex ;
            if ( index <= lastIndex  )
            {
              lastIndex = lastIndex + 1 ;
              do {
                state.MinX = ( double )(state.Perimeter * index ) / state.PartCount;
                state.MinY = Borland.Delphi.Units.System.Sin( state.MinX );
                state.Cosine = Borland.Delphi.Units.System.Cos( state.MinX );
                // Rotating (0, -Area) by angle θ gives (Area·sin θ, -Area·cos θ). At index
                // PartCount, θ is π/2, so the point is (Area, 0).
                state.Vertices[ index ].X = start.X * state.Cosine - start.Y * state.MinY;
                state.Vertices[ index ].Y = start.X * state.MinY + start.Y * state.Cosine;
                index++;
              } while ( index != lastIndex ) ;				// for
            }
            
            firstIndex = 1 ;
            lastIndex = state.PartCount ;
            index = firstIndex ;
            if ( index <= lastIndex  )
            {
              lastIndex = lastIndex + 1 ;
              do {
                // Reflects the first quarter across the x axis into indices PartCount+1 to
                // 2*PartCount. This completes the right half, from bottom to top, and index
                // 2*PartCount becomes (0, Area).
                mirrorIndex = state.PartCount + index ;
                sourceIndex = state.PartCount - index ;
                state.Vertices[ mirrorIndex ].X = state.Vertices[ sourceIndex ].X;
                state.Vertices[ mirrorIndex ].Y = - ( state.Vertices[ sourceIndex ].Y );
                index++;
              } while ( index != lastIndex ) ;				// for
            }
            
            firstIndex = 1 ;
            lastIndex = state.RingCount - 1 ;
            index = firstIndex ;
            if ( index <= lastIndex  )
            {
              do {
                // Reflects indices RingCount-1 down to 1 across the y axis into RingCount+1 to
                // 2*RingCount-1, which forms the left half. Vertices needs 2*RingCount slots, and
                // 2*PartCount+1 slots for the loops above.
                state.Vertices[ state.RingCount + index ].X = - ( state.Vertices[ state.RingCount - index ].X );
                state.Vertices[ state.RingCount + index ].Y = state.Vertices[ state.RingCount - index ].Y;
                index++;
              } while ( index != lastIndex + 1 ) ;				// for
            }
            
            #endregion code...
        }

	    /// <summary>
	    /// Adds the 2*RingCount circle points from BuildCirclePoints to polygon, shifted by
	    /// state.Min, and then marks the polygon fixed. It walks the indices from last to first, so
	    /// the counterclockwise circle is added clockwise. Example: the four-point circle above is
	    /// added as left, top, right, bottom.
	    /// </summary>
	    private static void AddCirclePoints(
	          [In] ref App.PolygonState.PolygonState2 state ,
	          TGIS_ShapePolygon polygon
	    )
        {
            System.Int32		index;
            int		lastIndex;
            TGIS_Point		point;
             
            #region code...
            
            lastIndex = 2 * state.RingCount - 1 ;
            for ( index = lastIndex ; index >= 0 ; index-- )
            {
              point.X = state.Vertices[ index ].X + state.Min.X;
              point.Y = state.Vertices[ index ].Y + state.Min.Y;
              polygon.AddPoint( point ) ;
            }
            polygon.IsFixed = true ;
            
            #endregion code...
        }
	    /// <summary>
	    /// Builds an outline around the segment from Min to SegmentEnd at radius state.Area. It has
	    /// straight sides offset by the radius, the circle vertices placed around SegmentEnd, and
	    /// two circle vertices placed around Min. Vertices must already hold the 2*RingCount points
	    /// from BuildCirclePoints. Holes needs room for count+5 points, which is at most
	    /// RingCount+6. Returns false, adding nothing, when both points coincide.
	    /// </summary>
	    private static bool BuildArcBuffer(
	          [In] ref App.PolygonState.PolygonState2 state
	    )
        {
            System.Int32		index;
            int		firstIndex;
            int		lastIndex;
            int		startIndex;
            bool		Result;
            double		dx;
            double		dy;
            int		vertex;
            int		count;
            int		endIndex;
            TGIS_Point		startPoint;
            TGIS_Point		endPoint;
             
            #region code...
            
            dx = state.SegmentEnd.X - state.Min.X;
            dy = state.SegmentEnd.Y - state.Min.Y;
            // This is the direction from Min to SegmentEnd in [0, 2π), the same value Atan2(dy, dx)
            // gives after wrapping. Example: dx = -1 and dy = -1 give π/2 + 3π/4 = 5π/4.
            if ( dx == 0 )
            {
              if ( dy > 0 )
                state.MinX = System.Math.PI / 2 ;
              else
              if ( dy < 0 )
                state.MinX = 3 * ( System.Math.PI / 2 ) ;
              else
                return false ;
            }
            else
              state.MinX = ( System.Math.PI / 2 ) - System.Math.Atan2( dx, dy );
              
            // π/2 minus Atan2(dx, dy) falls in [-π/2, 3π/2), so only the negative values need the
            // 2π shift.
            if ( state.MinX < 0 )
              state.MinX = state.MinX + 2 * System.Math.PI;
            
            state.MinY = Borland.Delphi.Units.System.Sin( state.MinX ) ;
            state.Cosine = Borland.Delphi.Units.System.Cos( state.MinX ) ;
            // The angle times RingCount/π is the angle counted in circle steps of π/RingCount.
            // Example: RingCount 4 and angle π/2 give 2. vertex holds the integer that gvc returns
            // for it.
            vertex = ( int )Borland.Delphi.Units.System.gvc( state.MinX * ( state.RingCount / System.Math.PI ) ) ;
            // When the step count is not whole, the direction falls between two circle vertices,
            // and one more vertex is taken on the SegmentEnd side.
            if ( state.MinX * ( state.RingCount / System.Math.PI ) != vertex )
              count = state.RingCount + 1 ;
            else
              count = state.RingCount ;
            // startIndex and endIndex are vertex and vertex+count, wrapped into 0..2*RingCount-1
            // by repeated subtraction. Example: RingCount 4, vertex 6 and count 5 give startIndex
            // 6 and endIndex 11-8 = 3.
            startIndex = vertex;
            while ( startIndex >= 2 * state.RingCount )
              startIndex = startIndex - 2 * state.RingCount; ;
            endIndex = vertex + count;
            while ( endIndex >= 2 * state.RingCount )
              endIndex = endIndex - 2 * state.RingCount; ;
            // These two circle vertices, shifted to Min, become the Min-side points stored at
            // Holes[count+3] and Holes[count+2].
            startPoint.X = state.Vertices[ startIndex ].X + state.Min.X;
            startPoint.Y = state.Vertices[ startIndex ].Y + state.Min.Y;
            endPoint.X = state.Vertices[ endIndex ].X + state.Min.X;
            endPoint.Y = state.Vertices[ endIndex ].Y + state.Min.Y;
            // Holes[1] to Holes[count-1] take the circle vertices after vertex, shifted to
            // SegmentEnd, wrapping to 0 at 2*RingCount. Example: vertex 6 with RingCount 4 and
            // count 5 fills them from vertices 7, 0, 1 and 2.
            vertex = vertex + 1 ;
            firstIndex = 1 ;
            lastIndex = count - 1 ;
            index = firstIndex ;
            if ( index <= lastIndex  )
            {
              lastIndex = lastIndex + 1 ;
              do {
                if ( vertex >= 2 * state.RingCount )
                  vertex = 0 ;
                state.Holes[ index ].X = state.Vertices[ vertex ].X + state.SegmentEnd.X;
                state.Holes[ index ].Y = state.Vertices[ vertex ].Y + state.SegmentEnd.Y;
                vertex++;
                index++;
              } while ( index != lastIndex ) ;				// for
            }
            
            // Holes[0] and Holes[count] are radius vectors perpendicular to the direction, on
            // opposite sides. Example: Min (0,0), SegmentEnd (10,0) and Area 1 give angle 0, sin 0
            // and cos 1. So Holes[0] = (0,-1) and Holes[count] = (0,1).
            state.Holes[ 0 ].X = state.Area * state.MinY;
            state.Holes[ 0 ].Y = - ( state.Area * state.Cosine );
            state.Holes[ count ].X = - ( state.Area * state.MinY );
            state.Holes[ count ].Y = state.Area * state.Cosine;
            // The copies at Min are taken before Holes[0] and Holes[count] are shifted to
            // SegmentEnd. In the reverse order they would land at Min plus SegmentEnd. In the
            // example, Holes[count+1] = (0,1) and Holes[count+4] = (0,-1), then Holes[0] = (10,-1)
            // and Holes[count] = (10,1).
            state.Holes[ count + 1 ].X = state.Holes[ count ].X + state.Min.X;
            state.Holes[ count + 1 ].Y = state.Holes[ count ].Y + state.Min.Y;
            state.Holes[ count + 2 ] = endPoint ;
            state.Holes[ count + 3 ] = startPoint ;
            // count+4 is the last slot filled, so Holes holds count+5 points.
            lastIndex = count + 2 + 2;
            state.Holes[ lastIndex ].X = state.Holes[ 0 ].X + state.Min.X;
            state.Holes[ lastIndex ].Y = state.Holes[ 0 ].Y + state.Min.Y;
            state.Holes[ 0 ].X = state.Holes[ 0 ].X + state.SegmentEnd.X;
            state.Holes[ 0 ].Y = state.Holes[ 0 ].Y + state.SegmentEnd.Y;
            state.Holes[ count ].X = state.Holes[ count ].X + state.SegmentEnd.X;
            state.Holes[ count ].Y = state.Holes[ count ].Y + state.SegmentEnd.Y;
            // The points are added from Holes[count+4] down to Holes[0], the reverse of the order
            // in which they were built.
            index = lastIndex ;
            if ( index >= 0  )
            {
              do {
                state.Polygon.AddPoint( state.Holes[ index ] ) ;
                index--;
              } while ( index != -1 ) ;				// for
            }
            state.Polygon.IsFixed = true ;
            Result = true;
            return Result;

            #endregion code...
        }

	    /// <summary>
	    /// Builds the rectangle around the segment from Min to SegmentEnd, with half-width
	    /// state.Area. Holes must hold at least four points. Returns false, adding nothing, when
	    /// both points coincide.
	    /// </summary>
	    private static bool BuildEndCap(
	          [In] ref App.PolygonState.PolygonState2 state
	    )
        {
            System.Int32		index;
            double		dx;
            double		dy;
            bool		Result;
             
            #region code...
            
            // The direction angle is found exactly as in BuildArcBuffer, with the same early false
            // return for coincident points.
            dx = state.SegmentEnd.X - state.Min.X;
            dy = state.SegmentEnd.Y - state.Min.Y;
            if ( dx == 0 )
            {
              if ( dy > 0 )
                state.MinX = System.Math.PI / 2 ;
              else
              if ( dy < 0 )
                state.MinX = 3 * ( System.Math.PI / 2 ) ;
              else
                return false ;
            }
            else
              state.MinX = ( System.Math.PI / 2 ) - System.Math.Atan2( dx, dy );
              
            if ( state.MinX < 0 )
              state.MinX = state.MinX + 2 * System.Math.PI;
            
            state.MinY = Borland.Delphi.Units.System.Sin( state.MinX ) ;
            state.Cosine = Borland.Delphi.Units.System.Cos( state.MinX ) ;
            
            // Area·(sin, -cos) is the direction turned a quarter clockwise, which is the
            // right-hand offset. Holes[1] is the opposite, left-hand offset.
            state.Holes[ 0 ].X = state.Area * state.MinY;
            state.Holes[ 0 ].Y = - ( state.Area * state.Cosine );
            state.Holes[ 1 ].X = - ( state.Area * state.MinY );
            state.Holes[ 1 ].Y = state.Area * state.Cosine;
            // The corners at Min come from the unshifted offsets, computed before Holes[0] and
            // Holes[1] move to SegmentEnd. Example: Min (0,0), SegmentEnd (10,0) and Area 1 give
            // (10,-1), (10,1), (0,1) and (0,-1), added last to first.
            state.Holes[ 2 ].X = state.Holes[ 1 ].X + state.Min.X;
            state.Holes[ 2 ].Y = state.Holes[ 1 ].Y + state.Min.Y;
            state.Holes[ 3 ].X = state.Holes[ 0 ].X + state.Min.X;
            state.Holes[ 3 ].Y = state.Holes[ 0 ].Y + state.Min.Y;
            state.Holes[ 0 ].X = state.Holes[ 0 ].X + state.SegmentEnd.X;
            state.Holes[ 0 ].Y = state.Holes[ 0 ].Y + state.SegmentEnd.Y;
            state.Holes[ 1 ].X = state.Holes[ 1 ].X + state.SegmentEnd.X;
            state.Holes[ 1 ].Y = state.Holes[ 1 ].Y + state.SegmentEnd.Y;
            // The corners are added from Holes[3] down to Holes[0].
            for ( index = ( 4 - 1 ) ; index >= 0 ; index-- )
            {
              state.Polygon.AddPoint( state.Holes[ index ] ) ;
            }
            state.Polygon.IsFixed = true ;
            Result = true;
            return Result;

            #endregion code...
        }

	    /// <summary>
	    /// Rebuilds an arc from the nodes in dcl, starting from a copy of SourceArc. dcl needs at
	    /// least one node; a single node gives the same point twice.
	    /// </summary>
	    private static TGIS_ShapeArc BuildArcShape(
	          [In] ref TopologyArcStates.ArcState state
	    )
        {
            System.Int32		index;
            TGIS_ShapeArc		arc;
            int		firstIndex;
            int		lastIndex;
            Topology.TopologyNode		node;
             
            #region code...
            
            // The result starts from a copy of SourceArc, is Reset, and is then given a fresh
            // first part.
            arc = ( (state.SourceArc)).CreateCopy() as TGIS_ShapeArc;
            arc.Reset();
            arc.AddPart() ;
            arc.AddPoint( (state.dcl[ 0 ] as Topology.TopologyNode).ArcPoint ) ;
            firstIndex = 1 ;
            // The loop covers only the interior nodes 1 to Count-2. With two nodes it is skipped,
            // giving one part of two points.
            lastIndex = state.dcl.Count - 2 ;
            index = firstIndex ;
            if ( index <= lastIndex  )
            {
              lastIndex = lastIndex + 1 ;
              do {
                node = (state.dcl[ index ] as Topology.TopologyNode);
                // BreakBefore starts a new part before the point. BreakAfter starts one after it and
                // repeats the point, so the next part begins at this node. The flags on the first
                // and last node are never read.
                if ( node.BreakBefore ) arc.AddPart() ;
                arc.AddPoint( node.ArcPoint ) ;
                if ( node.BreakAfter )
                {
                  arc.AddPart() ;
                  arc.AddPoint( node.ArcPoint ) ;
                }
                index++;
              } while ( index != lastIndex ) ;				// for
            }
            // The last node is always added. With a single node, this is the same node as index 0.
            arc.AddPoint( (state.dcl[ state.dcl.Count - 1 ] as Topology.TopologyNode).ArcPoint ) ;
            return arc;

            #endregion code...
        }

	    /// <summary>
	    /// Builds the subject graph for SubjectShape and the clip graph for ClipShape, then links each
	    /// to the other. A graph for topology.CurrentShape is taken from or stored in CachedOverlay
	    /// and flagged with IsCached. Graphs so flagged belong to the cache and are never freed
	    /// here. Returns false when a fallback call fails or any step throws.
	    /// </summary>
	    private static bool ProcessIntersection(
	          [In] TGIS_Topology topology ,
	          [In] ref TopologyOverlayStates.OverlayState state
	    )
        {
            bool		Result;
             
            #region code...
            
            // Result stays true unless a fallback call returns false or the catch runs.
            Result = true;
            try
            {
              // Reuse of the cached graph. A cached graph whose TotalVertexCount is zero raises Abort,
              // and the catch below turns that into a false result.
              if ( object.Equals( state.SubjectShape , topology.CurrentShape ) &&
                (
                  topology.CachedOverlay != null
                ) )
              {
                (
                  topology.CachedOverlay as TopologyGraphs.PolygonGraph
                ).MncS9qOdQ();
                // subjectGraph and CachedOverlay now refer to the same object. Its IsCached flag
                // keeps the catch below from freeing it.
                topology.subjectGraph = topology.CachedOverlay ;
                if ( (
                  ( topology.CachedOverlay as TopologyGraphs.PolygonGraph ).TotalVertexCount
                ) == 0 )
                  Borland.Vcl.Units.SysUtils.Abort();
              }
              else
              {
                // BeginCombine runs before the subject graph is built, except when the clip shape is
                // the current shape and a cached graph exists.
                if ( !object.Equals( state.ClipShape , topology.CurrentShape ) ||
                  (
                    topology.CachedOverlay == null
                  ) )
                  topology.BeginCombine() ;
                if ( object.Equals( state.SubjectShape , topology.CurrentShape ) )
                {
                  // Only the graph built for the current shape gets true as its last constructor
                  // argument and goes into the cache.
                  topology.subjectGraph = new TopologyGraphs.PolygonGraph( false , ( TGIS_Shape )(state.SubjectShape) , topology , true );
                  ( topology.subjectGraph as TopologyGraphs.PolygonGraph ).IsCached = true ;
                  topology.CachedOverlay = topology.subjectGraph ;
                }
                else
                {
                  topology.subjectGraph = new TopologyGraphs.PolygonGraph( false , (TGIS_Shape)state.SubjectShape , topology , false );
                }
                // A graph whose TotalVertexCount is zero is freed. Once csf succeeds, it is rebuilt from
                // the shape that AvuiO2L0f returns. WasCached records whether the freed graph was
                // the cached one, so the cache can be cleared on failure or refilled with the
                // rebuilt graph.
                if ( ( topology.subjectGraph as TopologyGraphs.PolygonGraph ).TotalVertexCount == 0 )
                {
                  state.WasCached = ( topology.subjectGraph as TopologyGraphs.PolygonGraph ).IsCached;
                  {object freed = topology.subjectGraph;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; topology.subjectGraph = freed;};
                  // When csf fails, a freed graph that was the cached one also clears CurrentShape
                  // and CachedOverlay, so later calls do not reuse it.
                  Result = topology.csf( ref state.Aseo9s5WG ) ;
                  if ( !Result )
                  {
                    if ( state.WasCached )
                    {
                      topology.CurrentShape = null;
                      topology.CachedOverlay = null;
                    }
                    Borland.Delphi.Units.System.guy = null;
                    return Result;
                  }
                  // TempPolygon is freed right after the graph is built from it, so it lives only
                  // for the constructor call.
                  state.TempPolygon = topology.AvuiO2L0f( state.SubjectShape );
                  topology.subjectGraph = new TopologyGraphs.PolygonGraph( false , (TGIS_Shape)state.TempPolygon , topology , false );
                  {object freed = state.TempPolygon;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; state.TempPolygon = freed as TGIS_ShapePolygon;};
                  if ( state.WasCached )
                  {
                    topology.CachedOverlay = topology.subjectGraph;
                    ( topology.subjectGraph as TopologyGraphs.PolygonGraph).IsCached = state.WasCached;
                  }
                }
              }
              // These are the same steps as for the subject, now for ClipShape, with MOTGYn9jx as
              // the fallback.
              if ( object.Equals( state.ClipShape , topology.CurrentShape ) &&
              (
                topology.CachedOverlay != null
              ) )
              {
                ( topology.CachedOverlay as TopologyGraphs.PolygonGraph ).MncS9qOdQ();
                topology.clipGraph = topology.CachedOverlay ;
                if ( (
                  ( topology.CachedOverlay as TopologyGraphs.PolygonGraph ).TotalVertexCount
                ) == 0 )
                  Borland.Vcl.Units.SysUtils.Abort();
              }
              else
              {
                if ( object.Equals( state.ClipShape , topology.CurrentShape ) )
                {
                  // The clip graph becomes the cached one only when ClipShape is the current
                  // shape, matching the subject branch.
                  topology.clipGraph = new TopologyGraphs.PolygonGraph( false , ( TGIS_Shape )(state.ClipShape) , topology , true );
                  ( topology.clipGraph as TopologyGraphs.PolygonGraph ).IsCached = true ;
                  topology.CachedOverlay = topology.clipGraph ;
                }
                else
                {
                  topology.clipGraph = new TopologyGraphs.PolygonGraph( false , (TGIS_Shape)state.ClipShape , topology , false );
                }
                if ( ( topology.clipGraph as TopologyGraphs.PolygonGraph ).TotalVertexCount == 0 )
                {
                  state.WasCached = ( topology.clipGraph as TopologyGraphs.PolygonGraph ).IsCached;
                  {object freed = topology.clipGraph;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; topology.clipGraph = freed;};
                  Result = topology.MOTGYn9jx( ref state.Aseo9s5WG ) ;
                  if ( !Result )
                  {
                    if ( state.WasCached )
                    {
                      topology.CurrentShape = null;
                      topology.CachedOverlay = null;
                    }
                    Borland.Delphi.Units.System.guy = null;
                    return Result;
                  }
                  state.TempPolygon = topology.AvuiO2L0f( state.ClipShape );
                  topology.clipGraph = new TopologyGraphs.PolygonGraph( false , (TGIS_Shape)state.TempPolygon , topology , false );
                  {object freed = state.TempPolygon;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; state.TempPolygon = freed as TGIS_ShapePolygon;};
                  if ( state.WasCached )
                  {
                    topology.CachedOverlay = topology.clipGraph;
                    ( topology.clipGraph as TopologyGraphs.PolygonGraph).IsCached = state.WasCached;
                  }
                }
              }
              // FindSharedPoints runs only once both graphs exist. Then each graph's DTWUNGswU
              // receives the other graph.
              topology.FindSharedPoints();
              ( topology.subjectGraph as TopologyGraphs.PolygonGraph ).DTWUNGswU( topology.clipGraph );
              ( topology.clipGraph as TopologyGraphs.PolygonGraph ).DTWUNGswU( topology.subjectGraph );
            }
            catch ( System.Exception ex )
            {
              // The exception is stored in guy while cleanup runs, and guy is set to null again
              // before returning false.
              Borland.Delphi.Units.System.guy = ex;
              // Only graphs not flagged IsCached are freed, so the graph held in CachedOverlay
              // survives a failure.
              if ( (
                (
                  topology.subjectGraph != null
                ) &&
                (
                  !(
                  ( topology.subjectGraph as TopologyGraphs.PolygonGraph ).IsCached
                  )
                )
              ) )
              {object freed = topology.subjectGraph;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; topology.subjectGraph = freed;}
              if ( (
                (
                  topology.clipGraph != null
                ) &&
                (
                  !(
                  ( topology.clipGraph as TopologyGraphs.PolygonGraph ).IsCached
                  )
                )
              ) )
              {object freed = topology.clipGraph;LorlaRel.NDK.Units.GisDefs.FreeObject( ref freed ) ; topology.clipGraph = freed;}
              Result = false ;
              Borland.Delphi.Units.System.guy = null;
            }
            return Result;

            #endregion code...
        }

	    /// <summary>
	    /// Returns true when GisPoint2Point, given the StartPoint of the first and the last vertex
	    /// of the subject ring at ringIndex, gives at most Tolerance2. A ring with one vertex
	    /// compares that vertex with itself.
	    /// </summary>
	    private static bool IsWithinTolerance(
	          [In] TGIS_Topology topology ,
	          [In] System.Int32 ringIndex
	    )
        {
            bool		Result;
            TopologyRings.Ring		ring;
            GraphVertices.RingVertex		first;
            GraphVertices.RingVertex		last;
             
            #region code...
            
            ring = (topology.subjectGraph as TopologyGraphs.PolygonGraph).RingList[ ringIndex ] as TopologyRings.Ring;
            first = ring.VertexList[ 0 ] as GraphVertices.RingVertex;
            last = ring.VertexList[ ring.VertexList.Count - 1 ] as GraphVertices.RingVertex;
            if ( ( LorlaRel.NDK.Units.GisDefs.GisPoint2Point( (first.StartPoint), (last.StartPoint) ) <= topology.Tolerance2 ) )
              Result = true ;
            else
              Result = false ;
            return Result;

            #endregion code...
        }

	    /// <summary>
	    /// Counts into cache.Index the subject rings, among the first ivo, whose first and last
	    /// vertices differ in IsEnabled. IsDirty carries the first vertex's state into the checks
	    /// on the last one and is false again at the end of each ring. With ivo zero or less, Index
	    /// stays 0.
	    /// </summary>
	    private static void CountCrossings(
	          [In] TGIS_Topology topology ,
	          [In] ref Geo.ShapeCaches.ShapeCache cache
        )
        {
            System.Int32		firstIndex;
            GraphVertices.RingVertex		node;
            TopologyRings.Ring		ring;
            int		lastIndex;
            int		index;
             
            #region code...
            
            cache.Index = 0 ;
            cache.IsDirty = false ;
            firstIndex = 0 ;
            lastIndex = (topology.subjectGraph as TopologyGraphs.PolygonGraph).ivo - 1 ;
            index = firstIndex ;
            if ( index <= lastIndex  )
            {
              lastIndex = lastIndex + 1 ;
              do {
                ring = (topology.subjectGraph as TopologyGraphs.PolygonGraph).RingList[ index ] as TopologyRings.Ring;
                node = ring.VertexList[ 0 ] as GraphVertices.RingVertex;
                // Case by case: only the first vertex enabled adds 1 below. Only the last vertex
                // enabled adds 1 here. Both enabled cancel out and add nothing, and neither
                // enabled adds nothing.
                if ( node.IsEnabled )
                  cache.IsDirty = true ;
                node = ring.VertexList[ ring.VertexList.Count - 1 ] as GraphVertices.RingVertex;
                if ( node.IsEnabled )
                {
                  if ( cache.IsDirty )
                    cache.IsDirty = false ;
                  else
                    cache.Index = cache.Index + 1 ;
                }
                // This is reached with IsDirty still set only when the first vertex was enabled
                // and the last was not.
                if ( cache.IsDirty )
                {
                  cache.Index = cache.Index + 1 ;
                  cache.IsDirty = false ;
                }
                index++;
              } while ( index != lastIndex ) ;				// for
            }

            #endregion code...
        }

		#endregion private methods
    }

}
