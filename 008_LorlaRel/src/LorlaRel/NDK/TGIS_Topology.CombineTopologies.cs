/*
 * Combines polygon topology graphs and vector shapes with one set operation: intersection, union,
 * difference or symmetrical difference. The methods share instance fields such as subjectGraph,
 * clipGraph, combineType, resultEdges, Groups and ResultTopology, so a call overwrites what an
 * earlier call left in them. Work follows a fixed order: edges are initialised, then classified or
 * linked, then walked to build rings or parts, and finally the temporary graphs and edge lists are
 * released. Polygons are combined by tracing rings, an arc against a polygon by filtering
 * classified edges, and two arcs through BuildCombinedTopology. Points are combined with a polygon
 * by point-in-polygon tests, and an empty result is freed rather than returned.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using Borland.Vcl;
using App.ShapeHolders;
using App.ShapeCollections;

using GraphEdge = TopologyEdges.Extent;
using GraphNode = Topology.TopologyNode;
using Ring = TopologyParts.Ring;
using Side = TopologyParts.Side;
using EdgeState = TopologyEdgeStates.EdgeState;
using PolygonGraph = TopologyGraphs.PolygonGraph;
using PointState2 = App.ShapeState.PointState2;
using CombineState = TopologyCombineStates.CombineState;
namespace LorlaRel.NDK
{
#pragma warning disable 1591
	public partial class TGIS_Topology : TGIS_BaseObjectDisposable
	{
		/// <summary>
		/// Combines two polygon graphs into a new PolygonGraph by tracing rings over their
		/// classified edges. Returns the value FreeObject leaves when no part is produced, and null
		/// when busyAborted is raised during setup.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal
			object CombineTopologies([global::System.Runtime.InteropServices.In] object subject ,
				[global::System.Runtime.InteropServices.In] object clip ,
				[global::System.Runtime.InteropServices.In] TGIS_TopologyCombineType combine )
		{
			int idx ;
			GraphEdge edge ;
			int gi ;
			object result = default( object ) ;
			Ring ring ;

			int part = default( int ) ;
			// The caller's graphs are saved here and restored before every return, including the
			// three abort exits below.
			object savedSubject = subjectGraph;
			object savedClip = clipGraph;

			subjectGraph =  subject;
			clipGraph =  clip;
			result = null ;
			// busyAborted is checked after each setup stage. Exits after classification also call
			// ReleaseLinkList, which the first exit does not.
			InitEdges( ) ;
			if( busyAborted )
			{
				subjectGraph =  savedSubject;
				clipGraph =  savedClip;
				return null ;
			}

			ClassifyEdges( subjectGraph ,  clipGraph ) ;
			if( busyAborted )
			{
				ReleaseLinkList( this ) ;
				subjectGraph =  savedSubject;
				clipGraph =  savedClip;
				return null ;
			}

			// Classification runs in both directions, so the edges of each graph are classified
			// against the other.
			ClassifyEdges( clipGraph ,  subjectGraph ) ;
			if( busyAborted )
			{
				ReleaseLinkList( this ) ;
				subjectGraph =  savedSubject;
				clipGraph =  savedClip;
				return null ;
			}

			// Groups starts empty, so the groups the loops below read are the ones added by the
			// two InitEdgeLinks calls.
			result = new PolygonGraph() ;
			combineType =  combine;
			Groups = new Borland.Vcl.TList( ) ;
			InitEdgeLinks( subjectGraph ) ;
			InitEdgeLinks( clipGraph ) ;
			{
				int low = 0 ;
				// high is raised by one and used as an exclusive bound; with 3 groups, high goes
				// from 2 to 3 and idx visits 0, 1 and 2, while an empty list skips the loop.
				int high = Groups .Count - 1 ;
				idx = low;
				if( high >= idx )
				{
					high++ ;
					do
					{
						// Angles are computed for every group before any group is sorted, because
						// CompareEdgeAngles orders edges by these angles.
						ComputeEdgeAngles( Groups[ idx] as Borland.Vcl.TList ) ;
						idx++ ;
					}
					while( idx != high ) ;
				}
			}

			{
				int low = 0 ;
				int high = Groups .Count - 1 ;
				idx = low;
				if( high >= idx )
				{
					high++ ;
					do
					{
						( Groups[ idx] as Borland.Vcl.TList ) .Sort( new Borland.Vcl.TListSortCompare( LorlaRel.NDK.Units.GisTopology.CompareEdgeAngles ) ) ;
						idx++ ;
					}
					while( idx != high ) ;
				}
			}

			ResultTopology =  ( ( PolygonGraph ) subjectGraph ) .CreateOverlay( ( PolygonGraph ) clipGraph );
			ring = new Ring() ;
			{
				int low = 0 ;
				int high = resultEdges .Count - 1 ;
				idx = low;
				if( high >= idx )
				{
					high++ ;
					do
					{
						// Visited edges are skipped. SelectEdgeForCombine sets part, and the copy
						// starts at FromNode when part is 0 and at ToNode otherwise.
						edge = resultEdges[ idx] as GraphEdge ;
						if( ! edge.Visited )
						{
							if( SelectEdgeForCombine( edge , ref part ) )
							{
								CopyRingVertices( part == 0 ? 
									edge.FromNode : 
									edge.ToNode , part , ring ) ;
							}

							// A ring is kept only with at least 3 vertices and an absolute area
							// above Tolerance3, so its orientation does not matter; otherwise
							// Clear empties it for reuse on the next edge.
							if( ring.Vertices .Count >= 3 )
							{
								if( System.Math.Abs( ring.Area ) > Tolerance3 )
								{
									// The first ring sets the result extent and later rings only
									// widen it; with result XMin 5 and ring XMin 2, XMin becomes
									// 2, while a ring XMax of 4 against 9 leaves 9.
									if( ( ( PolygonGraph )result ) .RingCount == 0 )
									{
										( ( PolygonGraph )result ) .Extent =  ring.Extent;
									}
									else
									{
										PolygonGraph  target = ( PolygonGraph ) result;
										if( target.Extent .XMin > ring.Extent.XMin )
										{
											 target.Extent.XMin = ring.Extent.XMin;
										}
										if( target.Extent .XMax < ring.Extent.XMax )
										{
											 target.Extent.XMax = ring.Extent.XMax;
										}
										if( target.Extent .YMin > ring.Extent.YMin )
										{
											 target.Extent.YMin = ring.Extent.YMin;
										}
										if( target.Extent .YMax < ring.Extent.YMax )
										{
											 target.Extent.YMax = ring.Extent.YMax;
										}
									}

									// Once added, the ring belongs to result, so a fresh ring is
									// allocated for the next trace.
									ring.SetOwner( ( ( PolygonGraph )result ) ) ;
									( ( PolygonGraph )result ) .AddRing( ring ) ;
									ring = new Ring() ;
								}
								else
								{
									ring.Clear() ;
								}
							}
							else
							{
								ring.Clear() ;
							}
						}

						idx++ ;
					}
					while( idx != high ) ;
				}
			}

			{
				// Edge groups are freed from the last index down, then the Groups list itself.
				int low = 0 ;
				int high = Groups .Count - 1 ;
				for( gi = high ; gi >= low; gi-- )
				{
					newEdges =  Groups[ gi] as Borland.Vcl.TList;
					FreeEdgeList( newEdges ) ;
				}
			}

			object groupsRef = Groups ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref groupsRef ) ;
			Groups = groupsRef as Borland.Vcl.TList ;
			( ResultTopology as PolygonGraph ) .ClearOverlay( ) ;
			object overlayRef = ResultTopology ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref overlayRef ) ;
			ResultTopology = overlayRef ;
			if( ring.Vertices .Count == 0 )
			{
				object ringRef = ring ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref ringRef ) ;
				ring = ringRef as Ring ;
			}

			ReleaseLinkList( this ) ;
			// An empty result is freed and whatever FreeObject leaves in the variable is returned;
			// otherwise the result is closed, takes the subject's layer and dimension, and has its
			// rings sorted with CompareRings.
			if( ( ( PolygonGraph )result ) .PartCount == 0 )
			{
				object resultRef = result ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref resultRef ) ;
				result = resultRef ;
			}
			else
			{
				( ( PolygonGraph )result ) .Closed =  true;
				( ( PolygonGraph )result ) .Layer =  ( ( PolygonGraph )subjectGraph ) .Layer;
				( ( PolygonGraph )result ) .Dimension =  ( ( PolygonGraph )subjectGraph ) .Dimension;
				( ( PolygonGraph )result ) .Rings .Sort( new Borland.Vcl.TListSortCompare( LorlaRel.NDK.Units.GisTopology.CompareRings ) ) ;
				// Simplify runs only when SimplifyResult is set.
				if( SimplifyResult )
				{
					( ( PolygonGraph )result ) .Simplify() ;
				}
			}

			subjectGraph =  savedSubject;
			clipGraph =  savedClip;
			return result ;
		}

		/// <summary>
		/// Intersects or subtracts a polygon from an arc by keeping the arc edges on the wanted
		/// side of the polygon; other combine types produce nothing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal
			TGIS_Shape CombineArcWithPolygon([global::System.Runtime.InteropServices.In] TGIS_ShapeArc arc ,
				[global::System.Runtime.InteropServices.In] TGIS_ShapePolygon polygon ,
				[global::System.Runtime.InteropServices.In] TGIS_TopologyCombineType combine )
		{
			ShapeHolder2 holder = default(
				ShapeHolder2 ) ;

			int fi ;
			int ei ;
			bool keep ;
			TGIS_Shape result = default( TGIS_Shape ) ;
			GraphEdge edge ;
			// A polygon whose first part has fewer than 3 points takes a shortcut: difference
			// returns the arc's parts copied into a new arc with no layer, and every other type
			// returns null.
			if( polygon.GetPartSize( 0 ) < 3 )
			{
				switch( combine )
				{
					case  TGIS_TopologyCombineType.gisTopologyCombineTypeDifference:
						holder .Shape =  new LorlaRel.NDK.TGIS_ShapeArc( (TGIS_Shape) null , (TGIS_Bytes) null , false , 0 , (TGIS_LayerVector) null , arc .Dimension ) ;
						holder.Shape.Lock( TGIS_Lock.gisLockExtent ) ;
						CopyPartsToContext( ref holder , arc ) ;
						holder.Shape.Unlock( ) ;
						break ;
					default :
						holder.Shape =  null;
						break ;
				}

				result = holder.Shape;
				return result ;
			}

			// Both shapes must be stored before PrepareShapes runs.
			FFirstShape =  arc;
			secondShape =  polygon;
			PrepareShapes( ) ;
			subjectGraph =  new PolygonGraph( true , (TGIS_Shape) FFirstShape , this ) ;
			// An arc that yields no graph vertices gives null for every combine type.
			if( ( ( PolygonGraph )subjectGraph ) .VertexCount == 0 )
			{
				object subjectRef = subjectGraph ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref subjectRef ) ;
				subjectGraph = subjectRef ;
				result = null;
				return result ;
			}

			clipGraph =  new PolygonGraph( false , (TGIS_Shape) polygon , this ) ;
			// With an empty polygon graph, both graphs are freed, difference returns a copy of the
			// arc, and other types return null.
			if( ( ( PolygonGraph )clipGraph ) .VertexCount == 0 )
			{
				object subjectRef = subjectGraph ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref subjectRef ) ;
				subjectGraph = subjectRef ;
				object clipRef = clipGraph ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref clipRef ) ;
				clipGraph = clipRef ;
				switch( combine )
				{
					case  TGIS_TopologyCombineType.gisTopologyCombineTypeDifference:
						result = ( object ) arc .CreateCopy() as LorlaRel.NDK.TGIS_ShapeArc ;
						break ;
					default :
						result = null;
						break ;
				}

				return result ;
			}

			// The result takes the arc's layer and dimension. It keeps the arc's lock level when
			// that is at least gisLockGeometry and is locked at gisLockExtent otherwise.
			result =  new LorlaRel.NDK.TGIS_ShapeArc( (TGIS_Shape) null , (TGIS_Bytes) null , false , 0 , arc .Layer , arc .Dimension ) ;
			if( arc .LockLevel >= TGIS_Lock.gisLockGeometry )
			{
				result .Lock( arc .LockLevel ) ;
			}
			else
			{
				result.Lock( TGIS_Lock.gisLockExtent ) ;
			}

			combineType =  combine;
			InitEdges( ) ;
			// Edges are classified only as subject against clip, unlike the two-way classification
			// in CombineTopologies.
			ClassifyEdges( subjectGraph ,  clipGraph ) ;
			int inPart = 0 ;
			{
				int low = 0 ;
				int high = resultEdges .Count - 1 ;
				ei = low;
				if( high >= ei )
				{
					high++ ;
					do
					{
						edge = resultEdges[ ei] as GraphEdge ;
						// Intersection keeps every edge whose state is not Outside, difference
						// keeps only Outside edges, and any other type keeps none, which leaves
						// the result empty.
						switch( combine )
						{
							case  TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
								keep = edge.State != EdgeState.Outside;
								break ;
							case  TGIS_TopologyCombineType.gisTopologyCombineTypeDifference:
								keep = edge.State == EdgeState.Outside;
								break ;
							default :
								keep = false;
								break ;
						}

						if( keep )
						{
							// inPart tracks an open part. For kept e1 and e2, rejected e3 and kept
							// e4, the result gets part one (e1.From, e1.To, e2.To) and part two
							// (e4.From, e4.To).
							if( inPart == 0 )
							{
								result .AddPart( ) ;
								result.AddPoint( edge.FromNode.Point ) ;
								inPart = 1;
							}

							result.AddPoint( edge.ToNode.Point ) ;
							// A ToNode that is its own Head closes the current part, so the next
							// kept edge starts a new one.
							if( global::System.Object.Equals( edge.ToNode.Head , edge.ToNode ) )
							{
								inPart = 0;
							}
						}
						else
						{
							inPart = 0;
						}

						ei++ ;
					}
					while( ei != high ) ;
				}
			}

			// The graphs are freed first, then each edge from the last down, then the resultEdges
			// list itself.
			object subjectFreeRef = subjectGraph ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref subjectFreeRef ) ;
			subjectGraph = subjectFreeRef ;
			object clipFreeRef = clipGraph ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref clipFreeRef ) ;
			clipGraph = clipFreeRef ;
			{
				int low = 0 ;
				int high = resultEdges .Count - 1 ;
				for( fi = high ; fi >= low; fi-- )
				{
					edge = resultEdges[ fi] as GraphEdge;
					object edgeRef = edge ;
					LorlaRel.NDK.Units.GisDefs.FreeObject( ref edgeRef ) ;
					edge = edgeRef as GraphEdge ;
				}
			}

			object edgesRef = resultEdges ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref edgesRef ) ;
			resultEdges = edgesRef as Borland.Vcl.TList ;
			// An empty result is freed instead of being returned; a non-empty one is unlocked.
			if( result .IsEmpty )
			{
				object resultRef = result ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref resultRef ) ;
				result = resultRef as TGIS_Shape ;
			}
			else
			{
				result.Unlock( ) ;
			}

			return result ;
		}

		/// <summary>
		/// Combines two arcs by building graphs for both and passing them to BuildCombinedTopology,
		/// with shortcuts when either arc is degenerate or yields no vertices.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal
			TGIS_Shape CombineArcs([global::System.Runtime.InteropServices.In] TGIS_ShapeArc first ,
				[global::System.Runtime.InteropServices.In] TGIS_ShapeArc second ,
				[global::System.Runtime.InteropServices.In] TGIS_TopologyCombineType combine )
		{
			ShapeCollection collection = default(
				ShapeCollection ) ;

			// collection.Current stays null unless a branch creates a shape, so branches that
			// create nothing return null.
			collection.Current =  null;
			TGIS_Shape result = default( TGIS_Shape ) ;
			// A second arc whose first part has fewer than 2 points gives null for intersection,
			// and a copy of the first arc's parts for every other type.
			if( second.GetPartSize( 0 ) < 2 )
			{
				switch( combine )
				{
					case  TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
						break ;
					default :
						collection .Current =  new LorlaRel.NDK.TGIS_ShapeArc( (TGIS_Shape) null , (TGIS_Bytes) null , false , 0 , (TGIS_LayerVector) null , first .Dimension ) ;
						collection.Current.Lock( TGIS_Lock.gisLockExtent ) ;
						CopyPartsToOverlay( ref collection , first ) ;
						collection.Current.Unlock( ) ;
						break ;
				}

				result = collection.Current;
				return result ;
			}

			FFirstShape =  first;
			secondShape =  second;
			PrepareShapes( ) ;
			PolygonGraph combined ;
			PolygonGraph  firstGraph = new PolygonGraph( true , (TGIS_Shape) first , this ) ;
			PolygonGraph  secondGraph ;
			if( firstGraph .VertexCount == 0 )
			{
				object firstRef = firstGraph ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref firstRef ) ;
				firstGraph = firstRef as PolygonGraph ;
				// When the first graph is empty, union and symmetrical difference return a copy of
				// the second arc, while intersection and difference return null.
				switch( combine )
				{
					case  TGIS_TopologyCombineType.gisTopologyCombineTypeSymmetricalDifference:
					case  TGIS_TopologyCombineType.gisTopologyCombineTypeUnion:
						collection .Current =  new LorlaRel.NDK.TGIS_ShapeArc( (TGIS_Shape) null , (TGIS_Bytes) null , false , 0 , (TGIS_LayerVector) null , second .Dimension ) ;
						collection.Current.Lock( TGIS_Lock.gisLockExtent ) ;
						CopyPartsToOverlay( ref collection , second ) ;
						collection.Current.Unlock( ) ;
						break ;
				}

				result = collection.Current;
				return result ;
			}

			secondGraph = new PolygonGraph( true , (TGIS_Shape) second , this ) ;
			if( secondGraph .VertexCount == 0 )
			{
				object firstRef = firstGraph ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref firstRef ) ;
				firstGraph = firstRef as PolygonGraph ;
				object secondRef = secondGraph ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref secondRef ) ;
				secondGraph = secondRef as PolygonGraph ;
				// When the second graph is empty, intersection returns null and every other type
				// returns a copy of the first arc.
				switch( combine )
				{
					default :
						collection .Current =  new LorlaRel.NDK.TGIS_ShapeArc( (TGIS_Shape) null , (TGIS_Bytes) null , false , 0 , (TGIS_LayerVector) null , first .Dimension ) ;
						collection.Current.Lock( TGIS_Lock.gisLockExtent ) ;
						CopyPartsToOverlay( ref collection , first ) ;
						collection.Current.Unlock( ) ;
						break ;
					case  TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
						break ;
				}

				result = collection.Current;
				return result ;
			}

			// BuildCombinedTopology stores firstGraph and secondGraph in subjectGraph and
			// clipGraph and frees them there, so neither local may be used after this call.
			combined = BuildCombinedTopology( firstGraph , secondGraph , combine ) as PolygonGraph ;
			if( combined != null )
			{
				result =  new LorlaRel.NDK.TGIS_ShapeArc( (TGIS_Shape) null , (TGIS_Bytes) null , false , 0 , first .Layer , first .Dimension ) ;
				if( first .LockLevel >= TGIS_Lock.gisLockGeometry )
				{
					result .Lock( first .LockLevel ) ;
				}
				else
				{
					result.Lock( TGIS_Lock.gisLockExtent ) ;
				}

				// ExportToShape takes result by ref, so it can change the shape that is later
				// unlocked and returned.
				combined.ExportToShape( ref result ) ;
				object combinedRef = combined ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref combinedRef ) ;
				combined = combinedRef as PolygonGraph ;
				result.Unlock( ) ;
			}
			else
			{
				result = null;
			}

			// These releases act on whatever the fields hold once BuildCombinedTopology has
			// returned.
			object subjectRef = subjectGraph ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref subjectRef ) ;
			subjectGraph = subjectRef ;
			object clipRef = clipGraph ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref clipRef ) ;
			clipGraph = clipRef ;
			return result ;
		}

		/// <summary>
		/// Links the edges of two graphs, excludes edges by combine type, and traces the remaining
		/// edges into rings of a new PolygonGraph. Returns null when no part results, and always
		/// frees both input graphs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal
			object BuildCombinedTopology([global::System.Runtime.InteropServices.In] object first ,
				[global::System.Runtime.InteropServices.In] object second ,
				[global::System.Runtime.InteropServices.In] TGIS_TopologyCombineType combine )
		{
			CombineState state = default(
				CombineState ) ;

			GraphNode node ;
			int steps ;
			int ei ;
			GraphEdge edge ;
			PolygonGraph combined ;
			GraphNode startNode ;
			Ring ring ;
			Side side ;
			PolygonGraph group ;
			object result = null;
			subjectGraph =  first;
			clipGraph =  second;
			combineType =  combine;
			InitEdges( ) ;
			state.Edges =  new Borland.Vcl.TList( );
			// The capacity is the sum of both edge counts; for 10 and 6 edges it is 16.
			state.Edges.Capacity =  ( ( PolygonGraph ) subjectGraph ) .GetEdgeCount( )  + ( ( PolygonGraph ) clipGraph ) .GetEdgeCount( ) ;
			// state is passed by ref, so state.Edges, which the loops below read, is filled
			// through these calls; MarkEdgeTypes runs on the subject only.
			MarkEdgeTypes( ref state , ( PolygonGraph ) subjectGraph ) ;
			BuildLinks( ref state , ( PolygonGraph ) subjectGraph ) ;
			BuildLinks( ref state , ( PolygonGraph ) clipGraph ) ;
			// Marking an edge Visited excludes it from tracing. Intersection drops clip edges and
			// subject edges with no Container, difference drops clip edges and subject edges with
			// a Container, symmetrical difference drops any edge with a Container, and union drops
			// nothing.
			switch( combine )
			{
				case  TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
					{
						int low = 0 ;
						int high = state.Edges .Count - 1 ;
						ei = low;
						if( high >= ei )
						{
							high++ ;
							do
							{
								edge = state.Edges[ ei] as GraphEdge ;
								if( global::System.Object.Equals( edge.FromNode.Group , clipGraph ) )
								{
									edge.Visited = true;
								}
								else if( edge.Container ==  null )
								{
									edge.Visited = true;
								}

								ei++ ;
							}
							while( ei != high ) ;
						}
					}
					break ;
				case  TGIS_TopologyCombineType.gisTopologyCombineTypeDifference:
					{
						int low = 0 ;
						int high = state.Edges .Count - 1 ;
						ei = low;
						if( high >= ei )
						{
							high++ ;
							do
							{
								edge = state.Edges[ ei] as GraphEdge ;
								if( global::System.Object.Equals( edge.FromNode.Group , clipGraph ) )
								{
									edge.Visited = true;
								}
								else if( edge.Container != null )
								{
									edge.Visited = true;
								}

								ei++ ;
							}
							while( ei != high ) ;
						}
					}
					break ;
				case  TGIS_TopologyCombineType.gisTopologyCombineTypeSymmetricalDifference:
					{
						int low = 0 ;
						int high = state.Edges .Count - 1 ;
						ei = low;
						if( high >= ei )
						{
							high++ ;
							do
							{
								edge = state.Edges[ ei] as GraphEdge ;
								if( edge.Container != null )
								{
									edge.Visited = true;
								}

								ei++ ;
							}
							while( ei != high ) ;
						}
					}
					break ;
			}

			combined =  new PolygonGraph() ;
			ring = null ;
			{
				int low = 0 ;
				int high = state.Edges .Count - 1 ;
				ei = low;
				if( high >= ei )
				{
					high++ ;
					do
					{
						edge = state.Edges[ ei] as GraphEdge ;
						if( ! edge.Visited )
						{
							// Each unvisited edge starts a walk at its FromNode on the left side.
							// A ring is allocated only when the previous one was added to
							// combined.
							side = Side.Left ;
							state.Current =  edge.FromNode;
							group =  state.Current.Group;
							if( ring == null)
							{
								ring =  new Ring() ;
							}

							startNode =  state.Current;
							steps = 0 ;
							// steps caps the walk at two sweep redirections; on the third pass the
							// loop breaks before using node.
							while( state.Current .IsEnabled )
							{
								node =  state.Current.Next;
								steps++ ;
								if( steps > 2 )
								{
									break ;
								}

								if( node.Span != null &&
									node.Bounds == null &&
									node.Span.Container == null &&
									!node.Span.Visited )
								{
									state.Current =  FindNextInSweep( node , group ) ;
									// state.Current has already moved to the found node when this
									// break fires, so TraceLoop starts from it.
									if( global::System.Object.Equals( state.Current , node.Next ) || global::System.Object.Equals( state.Current , startNode ) )
									{
										break ;
									}

									side =  Side.Right;
								}
								else if( node.Bounds != null &&
									node.Span == null &&
									node.Bounds.Container == null )
								{
									// A node with Bounds and no Span whose Bounds edge is already
									// visited stops the walk without moving.
									if( node.Bounds.Visited )
									{
										break ;
									}

									state.Current =  FindPrevInSweep( node , group ) ;
									if( global::System.Object.Equals( state.Current , node.Next ) || global::System.Object.Equals( state.Current , startNode ) )
									{
										break ;
									}

									side =  Side.Left;
								}
								else
								{
									break ;
								}
							}

							// A traced ring with more than one vertex goes to combined and its
							// slot is cleared; a shorter ring is kept and reused by the next walk.
							TraceLoop( this , state.Current , side , ring ) ;
							if( ring.Vertices .Count > 1 )
							{
								combined.AddRing( ring ) ;
								ring = null;
							}
						}

						ei++ ;
					}
					while( ei != high ) ;
				}
			}

			// Any ring left unused after the loop is freed here.
			if( ring != null )
			{
				object ringRef = ring ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref ringRef ) ;
				ring = ringRef as Ring ;
			}

			{
				int low = 0 ;
				int high = state.Edges .Count - 1 ;
				// steps is reused as the index for freeing the edges from the last down.
				for( steps = high ; steps >= low; steps-- )
				{
					LorlaRel.NDK.Units.GisDefs.FreeObjectNotNil( state.Edges[ steps] as GraphEdge ) ;
				}
			}

			object edgesRef = state.Edges ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref edgesRef ) ;
			state.Edges = edgesRef as Borland.Vcl.TList ;
			// combined is returned only when it has parts; otherwise it is freed and result stays
			// null.
			if( combined.PartCount > 0 )
			{
				result = combined;
			}
			else
			{
				object combinedRef = combined ;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref combinedRef ) ;
				combined = combinedRef as PolygonGraph ;
			}

			// These are the two graphs passed in, so the caller's first and second are released.
			object subjectRef = subjectGraph ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref subjectRef ) ;
			subjectGraph = subjectRef ;
			object clipRef = clipGraph ;
			LorlaRel.NDK.Units.GisDefs.FreeObject( ref clipRef ) ;
			clipGraph = clipRef ;
			return result ;
		}

		/// <summary>
		/// Filters the points of a point or multipoint shape against a polygon; only intersection
		/// and difference produce a result, and other types return null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal
			TGIS_Shape CombinePointWithPolygon([global::System.Runtime.InteropServices.In] TGIS_Shape shape ,
				[global::System.Runtime.InteropServices.In] TGIS_ShapePolygon polygon ,
				[global::System.Runtime.InteropServices.In] TGIS_TopologyCombineType combine )
		{
			PointState2 state = default(
				PointState2 ) ;

			int pointHigh ;
			int pi ;
			bool inside ;
			TGIS_Shape result = null;
			switch( combine )
			{
				case  TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
				case  TGIS_TopologyCombineType.gisTopologyCombineTypeDifference:
					// A multipoint input gives a multipoint result and any other shape type gives
					// a single point, both on the input's layer.
					switch( shape .ShapeType )
					{
						case  TGIS_ShapeType.gisShapeTypeMultiPoint:
							state.Result =  new LorlaRel.NDK.TGIS_ShapeMultiPoint( (TGIS_Shape) null , (TGIS_Bytes) null , false , 0 , shape .Layer ) ;
							break ;
						default :
							state.Result =  new LorlaRel.NDK.TGIS_ShapePoint( (TGIS_Shape) null , (TGIS_Bytes) null , false , 0 , shape .Layer ) ;
							break ;
					}

					state.Result.Lock( TGIS_Lock.gisLockExtent ) ;
					// The polygon graph is stored in subjectGraph without saving the previous
					// value, and it is freed at the end.
					subjectGraph = new PolygonGraph( false , (TGIS_Shape) polygon , this ) ;
					// A single scratch node carries each tested point into IsInside and
					// IsOnBoundary.
					state.Node =  new GraphNode() ;
					{
						int low = 0 ;
						int partIndex ;
						int partSize ;
						int partHigh = shape .GetNumParts() - 1 ;
						partIndex = low;
						if( partHigh >= partIndex )
						{
							partHigh++ ;
							do
							{
								partSize = shape.GetPartSize( partIndex ) ;
								// IsNewPart is set to true at the start of every input part before
								// its points are flushed.
								state.IsNewPart =  true;
								int firstPoint = 0 ;
								pointHigh = partSize - 1 ;
								pi = firstPoint;
								if( pointHigh >= pi )
								{
									pointHigh++ ;
									do
									{
										state.Node.Point =  shape.GetPoint( partIndex , pi ) ;
										state.Node.StartPoint =  state.Node.Point;
										// Intersection keeps points that are inside or within
										// Tolerance3 of the boundary, and difference keeps points
										// that are outside and off the boundary, so a boundary
										// point goes only to intersection.
										inside =  ( ( PolygonGraph )subjectGraph ) .IsInside( state.Node.Point ) ;
										if( inside )
										{
											switch( combine )
											{
												case  TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
													FlushStatePoint( ref state ) ;
													break ;
											}
										}
										else
										{
											switch( combine )
											{
												case  TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
													if( ( ( PolygonGraph )subjectGraph ) .IsOnBoundary(
														state .Node , Tolerance3 ) )
													{
														FlushStatePoint( ref state ) ;
													}

													break ;
												default :
													if( ! ( ( PolygonGraph )subjectGraph ) .IsOnBoundary(
														state .Node , Tolerance3 ) )
													{
														FlushStatePoint( ref state ) ;
													}

													break ;
											}
										}

										pi++ ;
									}
									while( pi != pointHigh ) ;
								}

								partIndex++ ;
							}
							while( partIndex != partHigh ) ;
						}
					}

					object nodeRef = state.Node ;
					LorlaRel.NDK.Units.GisDefs.FreeObject( ref nodeRef ) ;
					state.Node = nodeRef as GraphNode ;
					object subjectRef = subjectGraph ;
					LorlaRel.NDK.Units.GisDefs.FreeObject( ref subjectRef ) ;
					subjectGraph = subjectRef ;
					result =  state.Result;
					// An empty result is freed instead of being returned; a non-empty one is
					// unlocked.
					if( result.IsEmpty )
					{
						object resultRef = result ;
						LorlaRel.NDK.Units.GisDefs.FreeObject( ref resultRef ) ;
						result = resultRef as TGIS_Shape ;
					}
					else
					{
						result.Unlock( ) ;
					}

					break ;
			}

			return result ;
		}
	}

#pragma warning restore 1591
}
