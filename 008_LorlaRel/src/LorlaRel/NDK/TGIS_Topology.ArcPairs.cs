/*
 * Builds and caches the paired graphs that topology relation tests run on, then reads measurements
 * from them. ProcessShapePair and ProcessArcPair load topo.subjectGraph and topo.clipGraph from
 * two shapes. Whichever shape equals topo.CurrentShape is built with LockStore set and kept in
 * topo.CachedOverlay for reuse on later calls. After the graphs are prepared, CountCrossings or
 * CountOpenEnds reads them. The remaining helpers walk the subject graph's rings and compare ring
 * endpoints within topo.Tolerance2, leaving the matched ring and vertices in the context struct
 * they receive by ref.
 */
using System;

using Geo.ShapeCaches;

namespace LorlaRel.NDK {

	public partial class TGIS_Topology  {
		/// <summary>
		/// Returns false when a shape cannot be turned into a usable graph, or when any exception
		/// is raised; the catch turns exceptions into false. A zero-shape graph gets one retry: the
		/// shape is looked up again, converted to an arc or polygon, and rebuilt.
		/// </summary>
		private static bool ProcessShapePair( TGIS_Topology topo , ref ShapeCache cache ) {
			bool result = true ;
			try {
				// A cached overlay is Reset before it is reused. If it holds no shapes, Abort
				// raises an exception, the catch below handles it and the method returns false.
				if( object.Equals( cache.ArcShape , topo.CurrentShape ) && topo.CachedOverlay != null ) {
					( topo.CachedOverlay as Relations.PolygonGraph ).Reset(  );
					topo.subjectGraph = topo.CachedOverlay;
					if( ( topo.CachedOverlay as Relations.PolygonGraph ).Shapes == 0 ) {
						Borland.Vcl.Units.SysUtils.Abort(  );
					}
				}
				else {
					// cleanup is skipped only when the clip shape is the current one and a cache
					// exists, so the clip side below can still reuse that cached overlay.
					if( ! object.Equals( cache.OtherShape , topo.CurrentShape ) || topo.CachedOverlay == null ) {
						topo.cleanup(  );
					}
					// Only the graph of the current shape is built with its last argument true and
					// LockStore set. Locked graphs are the ones the catch block leaves alone.
					if( object.Equals( cache.ArcShape , topo.CurrentShape ) ) {
						topo.subjectGraph = new Relations.PolygonGraph( true , cache.ArcShape as TGIS_Shape , topo , true );
						( topo.subjectGraph as Relations.PolygonGraph ).LockStore = true;
						topo.CachedOverlay = topo.subjectGraph;
					}
					else {
						topo.subjectGraph = new Relations.PolygonGraph( true , cache.ArcShape as TGIS_Shape , topo , false );
					}
					// LockStore is saved into cache.IsVisible before the empty graph is freed, so
					// the rebuilt graph can take back the locked and cached role.
					if( ( topo.subjectGraph as Relations.PolygonGraph ).Shapes == 0 ) {
						cache.IsVisible = ( topo.subjectGraph as Relations.PolygonGraph ).LockStore ;
						{
							object __o_x = topo.subjectGraph ;
							LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
							topo.subjectGraph = __o_x;
						}
						// If the lookup fails and the freed graph had been the cached one,
						// CurrentShape and CachedOverlay are cleared so a later call does not
						// Reset a freed overlay.
						result = topo.FindArcShape( ref cache.Label );
						if( ! result ) {
							if( cache.IsVisible ) {
								topo.CurrentShape = null;
								topo.CachedOverlay = null;
							}
							Borland.Delphi.Units.System.tmpexcept_obj = null;
							return result;
						}
						// The converted arc is freed right after the new graph is built from it,
						// so the graph must not depend on that shape object once construction
						// ends.
						cache.SecondArcShape = topo.AreaArc2ShapeArc( cache.ArcShape );
						topo.subjectGraph = new Relations.PolygonGraph( true , cache.SecondArcShape , topo , false );
						{
							object __o_x = cache.SecondArcShape ;
							LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
							cache.SecondArcShape = __o_x as TGIS_ShapeArc;
						}
						// Only when the empty graph had been locked does the rebuilt graph replace
						// it as CachedOverlay, with LockStore set again.
						if( cache.IsVisible ) {
							topo.CachedOverlay = topo.subjectGraph;
							( topo.subjectGraph as Relations.PolygonGraph ).LockStore = cache.IsVisible ;
						}
					}
				}
				// The clip side follows the same steps with false as the first constructor
				// argument. It does not call cleanup, so a subject graph cached just above
				// survives.
				if( object.Equals( cache.OtherShape , topo.CurrentShape ) && topo.CachedOverlay != null ) {
					( topo.CachedOverlay as Relations.PolygonGraph ).Reset(  );
					topo.clipGraph = topo.CachedOverlay;
					if( ( topo.CachedOverlay as Relations.PolygonGraph ).Shapes == 0 ) {
						Borland.Vcl.Units.SysUtils.Abort(  );
					}
				}
				else {
					if( object.Equals( cache.OtherShape , topo.CurrentShape ) ) {
						topo.clipGraph = new Relations.PolygonGraph( false , cache.OtherShape as TGIS_Shape , topo , true );
						( topo.clipGraph as Relations.PolygonGraph ).LockStore = true;
						topo.CachedOverlay = topo.clipGraph;
					}
					else {
						topo.clipGraph = new Relations.PolygonGraph( false , cache.OtherShape as TGIS_Shape , topo , false );
					}
					if( ( topo.clipGraph as Relations.PolygonGraph ).Shapes == 0 ) {
						cache.IsVisible = ( topo.clipGraph as Relations.PolygonGraph ).LockStore ;
						{
							object __o_x = topo.clipGraph ;
							LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
							topo.clipGraph = __o_x;
						}
						// For the clip side, the retry path uses FindPolygonShape and
						// AreaArc2ShapePolygon in place of the arc versions.
						result = topo.FindPolygonShape( ref cache.Label );
						if( ! result ) {
							if( cache.IsVisible ) {
								topo.CurrentShape = null;
								topo.CachedOverlay = null;
							}
							Borland.Delphi.Units.System.tmpexcept_obj = null;
							return result;
						}
						cache.SecondPolygonShape = topo.AreaArc2ShapePolygon( cache.OtherShape );
						topo.clipGraph = new Relations.PolygonGraph( false , cache.SecondPolygonShape , topo , false );
						{
							object __o_x = cache.SecondPolygonShape ;
							LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
							cache.SecondPolygonShape = __o_x as TGIS_ShapePolygon;
						}
						if( cache.IsVisible ) {
							topo.CachedOverlay = topo.clipGraph;
							( topo.clipGraph as Relations.PolygonGraph ).LockStore = cache.IsVisible ;
						}
					}
				}
				// PrepareLines runs once both graphs exist. The subject graph is then initialized
				// against the clip graph before CountCrossings reads them through cache.
				topo.PrepareLines(  );
				( topo.subjectGraph as Relations.PolygonGraph ).Initialize( topo.clipGraph );
				CountCrossings( topo , ref cache );
			}
			catch( Exception __exception ) {
				// Only unlocked graphs are freed here. A locked graph is the one held in
				// CachedOverlay and stays alive for reuse.
				object exception = __exception;
				Borland.Delphi.Units.System.tmpexcept_obj = exception ;
				if( topo.subjectGraph != null && ! ( topo.subjectGraph as Relations.PolygonGraph ).LockStore ) {
					{
						object __o_x = topo.subjectGraph ;
						LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
						topo.subjectGraph = __o_x;
					}
				}
				if( topo.clipGraph != null && ! ( topo.clipGraph as Relations.PolygonGraph ).LockStore ) {
					{
						object __o_x = topo.clipGraph ;
						LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
						topo.clipGraph = __o_x;
					}
				}
				result = false;
				Borland.Delphi.Units.System.tmpexcept_obj = null;
			}
			return result;
		}

		/// <summary>
		/// Returns true when the vertex is a self-referencing end of a Head or Container chain and
		/// lies more than Tolerance2 from the node at the other end of that chain.
		/// </summary>
		private static bool IsVertexOutsideTolerance( TGIS_Topology topo , GraphNodes.GraphNode node ) {
			GraphNodes.GraphNode other ;
			bool result ;
			if( object.Equals( node.Container , node ) ) {
				// The Head chain is followed until it reaches a node whose Head is itself. This
				// loop relies on the chain ending that way.
				other = node.Head;
				while( ! object.Equals( other , other.Head ) ) {
					other = other.Head;
				}
				// If GisPoint2Point returns exactly Tolerance2, the vertex counts as inside the
				// tolerance and the result is false.
				if( LorlaRel.NDK.Units.GisDefs.GisPoint2Point( node.StartPoint , other.StartPoint ) <= topo.Tolerance2 ) {
					result = false;
				}
				else {
					result = true;
				}
			}
			else if( object.Equals( node.Head , node ) ) {
				// This mirrors the branch above, walking Container links from a node whose Head
				// points to itself.
				other = node.Container;
				while( ! object.Equals( other , other.Container ) ) {
					other = other.Container;
				}
				if( LorlaRel.NDK.Units.GisDefs.GisPoint2Point( node.StartPoint , other.StartPoint ) <= topo.Tolerance2 ) {
					result = false;
				}
				else {
					result = true;
				}
			}
			else {
				// A node that points to itself through neither link is treated as inside the
				// tolerance.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Scans every vertex of every subject ring and returns true at the first enabled vertex
		/// inside tolerance whose next vertex, past its own Group, is also inside tolerance. On a
		/// true result, ctx keeps that ring, vertex and next vertex.
		/// </summary>
		private static bool FindUnconnectedEdge( ref ArcPairs.ArcPairContext ctx , TGIS_Topology topo ) {
			Relations.PolygonGraph graph ;
			int i ;
			int j ;
			int k ;
			graph = topo.subjectGraph as Relations.PolygonGraph;
			for( i = 0 ; i <= graph.RingCount - 1 ; ++ i ) {
				ctx.CurrentRing = graph.Rings[ i ] as TopologyParts.Ring;
				for( j = 0 ; j <= ( ctx.CurrentRing.Items.Count - 1 ) ; ++ j ) {
					ctx.Vertex = ctx.CurrentRing.Items[ j ] as GraphNodes.GraphNode;
					if( ! ctx.Vertex.IsEnabled || IsVertexOutsideTolerance( topo , ctx.Vertex ) ) {
						continue;
					}
					ctx.NextVertex = ctx.Vertex.Next;
					k = 0;
					// At most three steps are taken. Trace: the first step makes k 1, the second
					// makes k 2, and the third makes k 3, which is greater than 2, so the loop
					// breaks even if the Group still matches.
					while( object.Equals( ctx.NextVertex.Group , ctx.Vertex.Group ) ) {
						ctx.NextVertex = ctx.NextVertex.Next;
						++ k;
						if( k > 2 ) {
							break;
						}
					}
					if( ! IsVertexOutsideTolerance( topo , ctx.NextVertex ) ) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Checks only the first and last vertex of each ring of the graph it is given. It returns
		/// true when, from an enabled end, the next vertex outside that end's Group lies inside the
		/// tolerance.
		/// </summary>
		private static bool CheckEndsConnected( TGIS_Topology topo , ref ArcPairs.ArcPairContext ctx , object graph , object reserved ) {
			bool result ;
			int i ;
			int k;
			result = false;
			for( i = 0 ; i <= ( graph as Relations.PolygonGraph ).RingCount - 1 ; ++ i ) {
				ctx.CurrentRing = ( graph as Relations.PolygonGraph ).Rings[ i ] as TopologyParts.Ring;
				ctx.Vertex = ctx.CurrentRing.Items[ 0 ] as GraphNodes.GraphNode;
				if( ctx.Vertex.IsEnabled ) {
					// A first vertex inside tolerance sends the loop straight to the next ring, so
					// that ring's last vertex is never checked.
					if( ! IsVertexOutsideTolerance( topo , ctx.Vertex ) ) {
						continue;
					}
					ctx.NextVertex = ctx.Vertex.Next;
					k = 0;
					while( object.Equals( ctx.NextVertex.Group , ctx.Vertex.Group ) ) {
						ctx.NextVertex = ctx.NextVertex.Next;
						++ k;
						if( k > 2 ) {
							break;
						}
					}
					if( ! IsVertexOutsideTolerance( topo , ctx.NextVertex ) ) {
						result = true;
						break;
					}
				}
				// The last vertex is tested only for IsEnabled and not for its own tolerance,
				// unlike the first vertex above.
				ctx.Vertex = ctx.CurrentRing.Items[ ctx.CurrentRing.Items.Count - 1 ] as GraphNodes.GraphNode;
				if( ctx.Vertex.IsEnabled ) {
					ctx.NextVertex = ctx.Vertex.Next;
					k = 0;
					while( object.Equals( ctx.NextVertex.Group , ctx.Vertex.Group ) ) {
						ctx.NextVertex = ctx.NextVertex.Next;
						++ k;
						if( k > 2 ) {
							break;
						}
					}
					if( ! IsVertexOutsideTolerance( topo , ctx.NextVertex ) ) {
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Mirrors CheckEndsConnected on the subject graph, but returns true when the vertex after
		/// an end is outside the tolerance instead of inside it.
		/// </summary>
		private static bool HasConnectedEnds( ref ArcPairs.ArcPairContext ctx , TGIS_Topology topo ) {
			Relations.PolygonGraph graph ;
			bool result ;
			int i ;
			int k;
			result = false;
			graph = topo.subjectGraph as Relations.PolygonGraph;
			for( i = 0 ; i <= graph.RingCount - 1 ; ++ i ) {
				ctx.CurrentRing = graph.Rings[ i ] as TopologyParts.Ring;
				ctx.Vertex = ctx.CurrentRing.Items[ 0 ] as GraphNodes.GraphNode;
				if( ctx.Vertex.IsEnabled ) {
					if( ! IsVertexOutsideTolerance( topo , ctx.Vertex ) ) {
						continue;
					}
					ctx.NextVertex = ctx.Vertex.Next;
					k = 0;
					while( object.Equals( ctx.NextVertex.Group , ctx.Vertex.Group ) ) {
						ctx.NextVertex = ctx.NextVertex.Next;
						++ k;
						if( k > 2 ) {
							break;
						}
					}
					// The first end needs only IsEnabled and its own outside-tolerance test, which
					// the continue above enforces, before the next vertex is checked.
					if( IsVertexOutsideTolerance( topo , ctx.NextVertex ) ) {
						result = true;
						break;
					}
				}
				ctx.Vertex = ctx.CurrentRing.Items[ ctx.CurrentRing.Items.Count - 1 ] as GraphNodes.GraphNode;
				// Here the last vertex must itself be enabled and outside tolerance before its
				// next vertex is tested.
				if( ctx.Vertex.IsEnabled && IsVertexOutsideTolerance( topo , ctx.Vertex ) ) {
					ctx.NextVertex = ctx.Vertex.Next;
					k = 0;
					while( object.Equals( ctx.NextVertex.Group , ctx.Vertex.Group ) ) {
						ctx.NextVertex = ctx.NextVertex.Next;
						++ k;
						if( k > 2 ) {
							break;
						}
					}
					if( IsVertexOutsideTolerance( topo , ctx.NextVertex ) ) {
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Counts disabled endpoints on rings whose first vertex is outside tolerance, with
		/// separate totals for the subject graph and the clip graph. Example: such a ring with both
		/// end vertices disabled adds 2. A ring whose first vertex is inside tolerance adds
		/// nothing, whatever its last vertex is.
		/// </summary>
		private static void CountOpenEnds( TGIS_Topology topo , ref ArcPairs.ArcPairContext ctx ) {
			Relations.PolygonGraph graph ;
			TopologyParts.Ring ring ;
			GraphNodes.GraphNode node ;
			int i ;
			ctx.SubjectOpenEnds = 0;
			graph = topo.subjectGraph as Relations.PolygonGraph;
			for( i = 0 ; i <= graph.RingCount - 1 ; ++ i ) {
				ring = graph.Rings[ i ] as TopologyParts.Ring;
				node = ring.Items[ 0 ] as GraphNodes.GraphNode;
				if( IsVertexOutsideTolerance( topo , node ) ) {
					if( ! node.IsEnabled ) {
						++ ctx.SubjectOpenEnds;
					}
					node = ring.Items[ ring.Items.Count - 1 ] as GraphNodes.GraphNode;
					if( ! node.IsEnabled ) {
						++ ctx.SubjectOpenEnds;
					}
				}
			}
			// The clip count is reset and computed on its own, so the two totals never mix.
			ctx.ClipOpenEnds = 0;
			graph = topo.clipGraph as Relations.PolygonGraph;
			for( i = 0 ; i <= graph.RingCount - 1 ; ++ i ) {
				ring = graph.Rings[ i ] as TopologyParts.Ring;
				node = ring.Items[ 0 ] as GraphNodes.GraphNode;
				if( IsVertexOutsideTolerance( topo , node ) ) {
					if( ! node.IsEnabled ) {
						++ ctx.ClipOpenEnds;
					}
					node = ring.Items[ ring.Items.Count - 1 ] as GraphNodes.GraphNode;
					if( ! node.IsEnabled ) {
						++ ctx.ClipOpenEnds;
					}
				}
			}
		}

		/// <summary>
		/// This is the arc-to-arc form of ProcessShapePair. Both graphs are built with true as the
		/// first argument, and no crossing initialization links them together.
		/// </summary>
		private static bool ProcessArcPair( TGIS_Topology topo , ref ArcPairs.ArcPairContext ctx ) {
			bool result = true ;
			try {
				if( object.Equals( ctx.FirstShape , topo.CurrentShape ) && topo.CachedOverlay != null ) {
					( topo.CachedOverlay as Relations.PolygonGraph ).Reset(  );
					topo.subjectGraph = topo.CachedOverlay;
					if( ( topo.CachedOverlay as Relations.PolygonGraph ).Shapes == 0 ) {
						Borland.Vcl.Units.SysUtils.Abort(  );
					}
				}
				else {
					if( ! object.Equals( ctx.SecondShape , topo.CurrentShape ) || topo.CachedOverlay == null ) {
						topo.cleanup(  );
					}
					if( object.Equals( ctx.FirstShape , topo.CurrentShape ) ) {
						topo.subjectGraph = new Relations.PolygonGraph( true , ctx.FirstShape as TGIS_Shape , topo , true );
						( topo.subjectGraph as Relations.PolygonGraph ).LockStore = true;
						topo.CachedOverlay = topo.subjectGraph;
					}
					else {
						topo.subjectGraph = new Relations.PolygonGraph( true , ctx.FirstShape as TGIS_Shape , topo , false );
					}
					if( ( topo.subjectGraph as Relations.PolygonGraph ).Shapes == 0 ) {
						// ctx.Locked is shared by both sides. By the time the clip side runs, the
						// subject side's value has already been used.
						ctx.Locked = ( topo.subjectGraph as Relations.PolygonGraph ).LockStore ;
						{
							object __o_x = topo.subjectGraph ;
							LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
							topo.subjectGraph = __o_x;
						}
						result = topo.FindArcShape( ref ctx.FoundShape );
						if( ! result ) {
							if( ctx.Locked ) {
								topo.CurrentShape = null;
								topo.CachedOverlay = null;
							}
							Borland.Delphi.Units.System.tmpexcept_obj = null;
							return result;
						}
						ctx.ArcShape = topo.AreaArc2ShapeArc( ctx.FirstShape );
						topo.subjectGraph = new Relations.PolygonGraph( true , ctx.ArcShape , topo , false );
						{
							object __o_x = ctx.ArcShape ;
							LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
							ctx.ArcShape = __o_x as TGIS_ShapeArc;
						}
						if( ctx.Locked ) {
							topo.CachedOverlay = topo.subjectGraph;
							( topo.subjectGraph as Relations.PolygonGraph ).LockStore = ctx.Locked ;
						}
					}
				}
				if( object.Equals( ctx.SecondShape , topo.CurrentShape ) && topo.CachedOverlay != null ) {
					( topo.CachedOverlay as Relations.PolygonGraph ).Reset(  );
					topo.clipGraph = topo.CachedOverlay;
					if( ( topo.CachedOverlay as Relations.PolygonGraph ).Shapes == 0 ) {
						Borland.Vcl.Units.SysUtils.Abort(  );
					}
				}
				else {
					if( object.Equals( ctx.SecondShape , topo.CurrentShape ) ) {
						topo.clipGraph = new Relations.PolygonGraph( true , ctx.SecondShape as TGIS_Shape , topo , true );
						( topo.clipGraph as Relations.PolygonGraph ).LockStore = true;
						topo.CachedOverlay = topo.clipGraph;
					}
					else {
						topo.clipGraph = new Relations.PolygonGraph( true , ctx.SecondShape as TGIS_Shape , topo , false );
					}
					if( ( topo.clipGraph as Relations.PolygonGraph ).Shapes == 0 ) {
						ctx.Locked = ( topo.clipGraph as Relations.PolygonGraph ).LockStore ;
						{
							object __o_x = topo.clipGraph ;
							LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
							topo.clipGraph = __o_x;
						}
						result = topo.FindPolygonShape( ref ctx.FoundShape );
						if( ! result ) {
							if( ctx.Locked ) {
								topo.CurrentShape = null;
								topo.CachedOverlay = null;
							}
							Borland.Delphi.Units.System.tmpexcept_obj = null;
							return result;
						}
						// After FindPolygonShape succeeds, the second shape is still converted
						// with AreaArc2ShapeArc, so both graphs come from arcs.
						ctx.ArcShape = topo.AreaArc2ShapeArc( ctx.SecondShape );
						topo.clipGraph = new Relations.PolygonGraph( true , ctx.ArcShape , topo , false );
						{
							object __o_x = ctx.ArcShape ;
							LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
							ctx.ArcShape = __o_x as TGIS_ShapeArc;
						}
						if( ctx.Locked ) {
							topo.CachedOverlay = topo.clipGraph;
							( topo.clipGraph as Relations.PolygonGraph ).LockStore = ctx.Locked ;
						}
					}
				}
				// Each graph is initialized alone with null. CountOpenEnds then reads both graphs,
				// so it must come after these calls.
				topo.PrepareLines(  );
				( topo.subjectGraph as Relations.PolygonGraph ).Initialize( null );
				( topo.clipGraph as Relations.PolygonGraph ).Initialize( null );
				CountOpenEnds( topo , ref ctx );
			}
			catch( Exception __exception ) {
				object exception = __exception;
				Borland.Delphi.Units.System.tmpexcept_obj = exception ;
				if( topo.subjectGraph != null && ! ( topo.subjectGraph as Relations.PolygonGraph ).LockStore ) {
					{
						object __o_x = topo.subjectGraph ;
						LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
						topo.subjectGraph = __o_x;
					}
				}
				if( topo.clipGraph != null && ! ( topo.clipGraph as Relations.PolygonGraph ).LockStore ) {
					{
						object __o_x = topo.clipGraph ;
						LorlaRel.NDK.Units.GisDefs.FreeObject( ref __o_x );
						topo.clipGraph = __o_x;
					}
				}
				result = false;
				Borland.Delphi.Units.System.tmpexcept_obj = null;
			}
			return result;
		}

		/// <summary>
		/// Adds 2 for each subject ring whose first and last vertex lie more than Tolerance2 apart.
		/// Example: three rings with two of them open give EndpointCount 4. ctx.Closed is set to
		/// true here and is not changed inside this method.
		/// </summary>
		private static void CountFarEndpoints( TGIS_Topology topo , ref ShapeArcs.ShapeArcContext ctx ) {
			Relations.PolygonGraph graph ;
			int i ;
			ctx.EndpointCount = 0;
			ctx.Closed = true;
			graph = topo.subjectGraph as Relations.PolygonGraph;
			for( i = 0 ; i <= graph.RingCount - 1 ; ++ i ) {
				ctx.CurrentRing = graph.Rings[ i ] as TopologyParts.Ring;
				GraphNodes.GraphNode p = ( ctx.CurrentRing.Items[ 0 ] as GraphNodes.GraphNode ) ;
				GraphNodes.GraphNode p1 = ( ctx.CurrentRing.Items[ ctx.CurrentRing.Items.Count - 1 ] as GraphNodes.GraphNode ) ;
				if( LorlaRel.NDK.Units.GisDefs.GisPoint2Point( p.StartPoint , p1.StartPoint ) > topo.Tolerance2 ) {
					ctx.EndpointCount = ctx.EndpointCount + 2;
				}
			}
		}

		/// <summary>
		/// Returns true as soon as ctx.Point lies within Tolerance2 of exactly one end of a subject
		/// ring. A point that is near neither end of any ring gives false.
		/// </summary>
		private static bool IsPointNearEndpoints( ref ShapeArcs.ShapeArcContext ctx , TGIS_Topology topo ) {
			Relations.PolygonGraph graph ;
			bool near_start = false ;
			int i ;
			graph = topo.subjectGraph as Relations.PolygonGraph;
			for( i = 0 ; i <= graph.RingCount - 1 ; ++ i ) {
				ctx.CurrentRing = graph.Rings[ i ] as TopologyParts.Ring;
				ctx.Vertex = ctx.CurrentRing.Items[ 0 ] as GraphNodes.GraphNode;
				if( LorlaRel.NDK.Units.GisDefs.GisPoint2Point( ctx.Point , ctx.Vertex.StartPoint ) <= topo.Tolerance2 ) {
					near_start = true;
				}
				ctx.Vertex = ctx.CurrentRing.Items[ ctx.CurrentRing.Items.Count - 1 ] as GraphNodes.GraphNode;
				if( LorlaRel.NDK.Units.GisDefs.GisPoint2Point( ctx.Point , ctx.Vertex.StartPoint ) <= topo.Tolerance2 ) {
					// A point near both ends, such as on a ring whose ends meet, does not count.
					// The flag is reset and the search moves on to the next ring.
					if( near_start ) {
						near_start = false;
						continue;
					}
					return true;
				}
				if( near_start ) {
					return true;
				}
			}
			return false;
		}
	}
}
