/*
 * Builds the result of a Boolean combination (union, intersection, difference or symmetric
 * difference) of two polygons by walking a linked vertex graph of both shapes. CombinePolygons
 * handles degenerate input, builds the subject and clip PolygonGraphs and passes them to
 * CombineTopologies. ClassifyEdges creates the edge objects and labels each one Inside, Outside,
 * Shared or SharedReversed against the other polygon. InitEdgeLinks gives enabled vertices
 * incoming and outgoing bindings, and ComputeEdgeAngles stores a direction angle on each binding.
 * CopyRingVertices then traces one output ring along edges that SelectEdgeForCombine accepts,
 * calling FindNextEdge at enabled vertices. The helpers share combineType, subjectGraph,
 * clipGraph, resultEdges and newEdges, so classification and linking must run before tracing.
 */
using System;
using Borland.Vcl;
using System.Runtime.CompilerServices;

using GraphEdge = TopologyEdges.Extent;
using GraphVertex = Topology.TopologyNode;
using VertexSide = Bindings2.PropertyBinding;
using EdgeSide = Bindings2.EdgeSide;
using EdgeState = TopologyEdgeStates.EdgeState;
using PolygonGraph = TopologyGraphs.PolygonGraph;
using Ring = TopologyParts.Ring;
namespace LorlaRel.NDK
{
	public partial class TGIS_Topology : TGIS_BaseObjectDisposable { 

		/// <summary>
		/// Decides from the edge's classification and the combineType field whether edge P belongs
		/// in the output; on success R is 0 to walk it forward and 1 to walk it backward, and on
		/// failure R is left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		internal bool SelectEdgeForCombine( [System.Runtime.InteropServices.In] object P , ref int R )
		{
			bool result = false;
			switch (combineType)
			{
				// Union keeps every boundary lying outside the other polygon, plus shared boundary
				// that runs in the same direction, always walked forward.
				case TGIS_TopologyCombineType.gisTopologyCombineTypeUnion :
				   if ((P as GraphEdge).State == EdgeState.Outside || (P as GraphEdge).State == EdgeState.Shared)
				   {
				      R = 0 ;
				      result = true ;
				   } 
				   break;
				// Intersection keeps boundary lying inside the other polygon plus same-direction
				// shared boundary.
				case TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection :
				   if ((P as GraphEdge).State == EdgeState.Inside || (P as GraphEdge).State == EdgeState.Shared)
				   {
				      R = 0 ;
				      result = true ;
				   } 
				   break;
				// Difference tests the graph that owns the edge's start vertex: subject edges
				// outside the clip polygon, or shared in reverse, are walked forward.
				case TGIS_TopologyCombineType.gisTopologyCombineTypeDifference :
				   if (((P as GraphEdge).State == EdgeState.Outside || (P as GraphEdge).State == EdgeState.SharedReversed)
				       && Object.Equals((P as GraphEdge).StartVertex.Group, subjectGraph))
				   {
				      R = 0 ;
				      result = true ;
				   } 
				   else
				   {
				      // Clip edges inside the subject are walked backward (R = 1) so they close
				      // the hole cut out of the subject with the right orientation.
				      if (((P as GraphEdge).State == EdgeState.Inside || (P as GraphEdge).State == EdgeState.SharedReversed)
				          && Object.Equals((P as GraphEdge).StartVertex.Group, clipGraph))
				      {
				         R = 1 ;
				         result = true ;
				      } 
				   } 
				   break;
				// Symmetric difference never keeps shared boundary; inside edges are reversed so
				// the pieces of each polygon join into consistent rings.
				case TGIS_TopologyCombineType.gisTopologyCombineTypeSymmetricalDifference :
				   if ((P as GraphEdge).State == EdgeState.Outside)
				   {
				      R = 0 ;
				      result = true ;
				   } 
				   else
				   {
				      if ((P as GraphEdge).State == EdgeState.Inside)
				      {
				         R = 1 ;
				         result = true ;
				      } 
				   } 
				   break;
			}
			return result;
		}

		/// <summary>
		/// For every enabled vertex in every part of PL, stores two new bindings, one Incoming and
		/// one Outgoing and both owned by that vertex, in the list from GetCrossEdgeList.
		/// FindNextEdge later locates the vertex's own bindings through FirstBinding and
		/// LastBinding.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		internal void InitEdgeLinks( [System.Runtime.InteropServices.In] object PL )
		{
			GraphVertex cp ;
			VertexSide cps, cpr ;
			int curpart ;
			int num ;
			int count ;
			int k ;
			num = (PL as PolygonGraph).PartCount - 1 ;
			curpart = 0 ;
			if (num >= curpart)
			{
			   num ++ ;
			   do
			   {
			      (PL as PolygonGraph).CurrentPart = curpart ;
			      count = (PL as PolygonGraph).CurrentRing.Vertices.Count - 1 ;
			      k = 0 ;
			      if (count >= k)
			      {
			         count ++ ;
			         do
			         {
			            cp = (PL as PolygonGraph).CurrentRing.Vertices[ k ] as GraphVertex ;
			            if (cp.IsEnabled)
			            {
			               // newEdges is a field, so each call replaces its value.
			               newEdges = GetCrossEdgeList( cp ) ;
			               cps = new VertexSide() ;
			               cpr = new VertexSide() ;
			               cps.Accessor = EdgeSide.Incoming ;
			               cpr.Accessor = EdgeSide.Outgoing ;
			               cps.Owner = cp ;
			               cpr.Owner = cp ;
			               // The vertex keeps a reference to the list that also receives its two
			               // bindings.
			               cp.Items = newEdges ;
			               cp.FirstBinding = cps ;
			               cp.LastBinding = cpr ;
			               newEdges.Add( (object) (cps) ) ;
			               newEdges.Add( (object) (cpr) ) ;
			            } 

			            k += 1 ;
			         } while (
			         k != count
			         ) ;
			      } 

			      curpart += 1 ;
			   } while (
			   curpart != num
			   ) ;
			}
		}

		/// <summary>
		/// Copies a chain of vertices into ring PR starting at vertex PL, moving forward through
		/// Span and Head when type is 0 and backward through Bounds and Container otherwise. It
		/// grows PR's extent and accumulates the cross-product sum of the ring in Area, then closes
		/// the ring.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		internal void CopyRingVertices( [System.Runtime.InteropServices.In] object PL , 
			[System.Runtime.InteropServices.In] int type , 
			[System.Runtime.InteropServices.In] object PR )
		{

			GraphVertex _s = PL as GraphVertex;
			GraphVertex tp ;
			GraphEdge sp ;
			GraphVertex prevp = null ;
			Ring pr;
			GraphVertex startp = null ;
			object intobject;
			bool flag ;
			int prevtype, levtype ;
			prevtype = type ;
			pr = PR as Ring ;
			// The extent starts as the single start point and is widened in the loop.
			pr.Extent.XMin = _s.StartPoint.X ;
			pr.Extent.YMin = _s.StartPoint.Y ;
			pr.Extent.XMax = _s.StartPoint.X ;
			pr.Extent.YMax = _s.StartPoint.Y ;
			for(
			;
			;
			)
			{
			   // New vertices are created for the ring rather than reusing graph vertices, so the
			   // graph's links stay as they were.
			   tp = new GraphVertex();
			   tp.StartPoint = _s.StartPoint ;
			   tp.StartPoint3D = _s.StartPoint3D ;
			   tp.EndPoint = _s.EndPoint ;
			   tp.EndPoint3D = _s.EndPoint3D ;
			   pr.Vertices.Add( (object) (tp) ) ;
			   if (startp == null)
			   {
			      startp = tp ;
			   } 

			   if (prevp != null)
			   {
			      // The else branches skip the max test once a value has lowered the min, because
			      // a value below the min cannot also exceed the max.
			      if (pr.Extent.XMin > tp.EndPoint.X)
			      {
			         pr.Extent.XMin = tp.EndPoint.X ;
			      } 
			      else
			      {
			         if (pr.Extent.XMax < tp.EndPoint.X)
			         {
			            pr.Extent.XMax = tp.EndPoint.X ;
			         } 
			      } 

			      if (pr.Extent.YMin > tp.EndPoint.Y)
			      {
			         pr.Extent.YMin = tp.EndPoint.Y ;
			      } 
			      else
			      {
			         if (pr.Extent.YMax < tp.EndPoint.Y)
			         {
			            pr.Extent.YMax = tp.EndPoint.Y ;
			         } 
			      } 

			      prevp.Head = tp ;
			      tp.Container = prevp ;
			      // Shoelace term x1*y2 - y1*x2 for the edge from the previous copied vertex; for
			      // the unit square (0,0),(1,0),(1,1),(0,1) the four terms add up to 2, which is
			      // twice the area, with the sign giving orientation.
			      pr.Area = pr.Area + prevp.EndPoint.X * tp.EndPoint.Y - prevp.EndPoint.Y * tp.EndPoint.X;
			   } 

			   prevp = tp ;

			   // prevtype records the walking direction and can be changed by FindNextEdge at
			   // enabled vertices.
			   if (prevtype == 0)
			   {
			      sp = _s.Span ;
			      _s = _s.Head ;
			   } 
			   else
			   {
			      sp = _s.Bounds ;
			      _s = _s.Container ;
			   } 

			   // A missing or already visited edge ends the trace; visit marks stop the tracing
			   // from emitting an edge twice.
			   if (sp == null || sp.Visited)
			   {
			      break ;
			   } 

			   sp.Visited = true ;
			   // A shared boundary exists once in each graph, so the twin is also marked so the
			   // same segment is not traced again from the other polygon.
			   if (sp.State == EdgeState.Shared || sp.State == EdgeState.SharedReversed)
			   {
			      if (sp.Twin != null)
			      {
			         sp.Twin.Visited = true ;
			      } 
			   } 

			   // Enabled vertices are where a route can branch, so the continuation is chosen
			   // there instead of simply following the current direction.
			   if (_s.IsEnabled)
			   {
			      intobject = _s ;
			      flag = FindNextEdge( ref intobject , ref prevtype ) ;
			      // FindNextEdge may return a vertex of the other graph at the same location, and
			      // the walk continues from that vertex.
			      if (!Object.Equals(_s, intobject as GraphVertex))
			      {
			         _s = intobject as GraphVertex;
			      } 

			      if (!flag)
			      {
			         break ;
			      } 
			   } 
			}

			// When the last copied point equals the first, the last vertex is a duplicate: its
			// predecessor is linked to the start and the duplicate is removed and freed, so no
			// closing area term is needed.
			if (tp.EndPoint.X == startp.EndPoint.X && tp.EndPoint.Y == startp.EndPoint.Y)
			{
			   if (tp.Container != null)
			   {
			      tp.Container.Head = startp ;
			      startp.Container = tp.Container ;
			      // The duplicate is the last element of the list, so index Count - 1 removes it.
			      levtype = pr.Vertices.Count - 1 ;
			      pr.Vertices.Delete( levtype ) ;
			      object free;
			      free = tp ;
			      LorlaRel.NDK.Units.GisDefs.FreeObject( ref free ) ;
			      tp = free as GraphVertex;
			   } 
			} 
			else
			{
			   // For an open chain the last vertex links back to the start and the closing
			   // shoelace term is added.
			   tp.Head = startp ;
			   startp.Container = tp ;
			   pr.Area = pr.Area + tp.EndPoint.X * startp.EndPoint.Y - tp.EndPoint.Y * startp.EndPoint.X;
			} 
		}

		/// <summary>
		/// Picks the edge to leave vertex PL along by scanning the vertex's binding list in a
		/// circle, starting just before the binding it arrived on. On success PL becomes the owner
		/// of the chosen binding, type becomes its walking direction, and true is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		internal bool FindNextEdge( ref object PL , ref int type )
		{
			int index ;
			VertexSide side ;
			TList list ;
			GraphEdge edge ;
			bool result ;
			VertexSide start ;
			GraphVertex vertex = PL as GraphVertex ;
			list = vertex.Items ;
			GraphVertex owner ;
			int newtype , oldtype ;
			int count = list.Count ;
			// After a forward step the vertex was entered through its incoming binding
			// (FirstBinding), and after a backward step through its outgoing binding
			// (LastBinding).
			if (type == 0)
			{
			   start = vertex.FirstBinding ;
			   index = list.IndexOf( (object) start ) ;
			   // Stepping back with wraparound: in a list of 4 with the start binding at index 0,
			   // the scan starts at index 3 and checks 3, 0, 1, 2, 3.
			   index = index - 1 ;
			   if (index < 0)
			   {
			      index = count - 1 ;
			   } 

			   side = list[ index ] as VertexSide ;
			} 
			else
			{
			   start = vertex.LastBinding ;
			   index = list.IndexOf( (object) start ) ;
			   index = index - 1 ;
			   if (index < 0)
			   {
			      index = count - 1 ;
			   } 

			   side = list[ index ] as VertexSide ;
			} 
			result = false ;
			int num2 = 0 ;
			// Runs at most Count + 1 times, so each binding is checked at least once and an empty
			// result means no usable edge leaves this point.
			do
			{
			   owner = side.Owner ;
			   // An Outgoing binding offers the owner's Span walked forward (0); an Incoming
			   // binding offers the owner's Bounds walked backward (1).
			   if (side.Accessor == EdgeSide.Outgoing)
			   {
			      newtype = 0 ;
			      edge = owner.Span ;
			   } 
			   else
			   {
			      newtype = 1 ;
			      edge = owner.Bounds ;
			   } 

			   oldtype = newtype ;
			   // SelectEdgeForCombine overwrites newtype on success, so comparing with oldtype
			   // keeps only edges whose required direction matches the side of the vertex they
			   // leave from.
			   if (edge != null && !edge.Visited
			       && SelectEdgeForCombine( edge , ref newtype ) && oldtype == newtype)
			   {
			      type = newtype ;
			      // The owner can differ from the vertex passed in, which moves the walk onto the
			      // other graph.
			      PL = owner ;
			      result = true ;
			      break ;
			   } 

			   index += 1 ;
			   if (index >= count)
			   {
			      index = 0 ;
			   } 

			   side = list[ index ] as VertexSide ;
			   num2 += 1 ;
			} while (
			num2 <= list.Count && !result
			) ;
			return result;
		}

		/// <summary>
		/// Stores in each binding's Weight the direction, in radians within [0, 2π), from the
		/// binding's owner to its neighbour: the previous vertex (Container) for Incoming bindings
		/// and the next vertex (Head) for Outgoing ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		internal void ComputeEdgeAngles( [System.Runtime.InteropServices.In] TList plist )
		{
			int i ;
			GraphVertex vertex, other ;
			VertexSide sp ;
			double angle, dy, dx;
			int num ;
			num = plist.Count - 1 ;
			i = 0 ;
			if (num >= i)
			{
			   num ++ ;
			   do
			   {
			      sp = plist[ i ] as VertexSide;
			      vertex = sp.Owner ;
			      if (sp.Accessor == EdgeSide.Incoming)
			      {
			         other = vertex.Container ;
			      } 
			      else
			      {
			         other = vertex.Head ;
			      } 

			      // Equal X is handled on its own: straight up gives π/2, straight down 3π/2, and
			      // a coincident point 0.
			      if (other.StartPoint.X == vertex.StartPoint.X)
			      {
			         if (vertex.StartPoint.Y < other.StartPoint.Y)
			         {
			            angle = 1.5707963267948966 ;
			         } 
			         else
			         {
			            if (vertex.StartPoint.Y > other.StartPoint.Y)
			            {
			               angle = 4.71238898038469 ;
			            } 
			            else
			            {
			               angle = 0.0 ;
			            } 
			         } 
			      } 
			      else
			      {
			         dx = other.StartPoint.X - vertex.StartPoint.X ;
			         dy = other.StartPoint.Y - vertex.StartPoint.Y ;
			         // Atan2 returns values in (-π, π]; a neighbour at (+1, -1) gives -π/4, which
			         // the shift below turns into 7π/4.
			         angle = System.Math.Atan2( dy , dx ) ;
			         if (angle < 0)
			         {
			            angle += 6.283185307179586 ;
			         } 
			      } 

			      (plist[ i ] as VertexSide).Weight = angle ;

			      i = i + 1 ;
			   } while (
			   i != num
			   ) ;
			} 
		}

		/// <summary>
		/// Walks every ring of graph LB, creating an edge object for each consecutive vertex pair,
		/// storing it in resultEdges and in the vertices' Span and Bounds, and classifying it
		/// against graph LR. Each edge's state is kept in the start vertex's OnDestroyed and the
		/// end vertex's OnChanged, so a state set earlier, including one set from the other graph,
		/// is not recomputed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		internal void ClassifyEdges( [System.Runtime.InteropServices.In] object LB , 
			[System.Runtime.InteropServices.In] object LR )
		{
			// The list is kept across calls, so edges of both graphs gather in it; its capacity is
			// the sum of both graphs' vertex counts.
			if (resultEdges == null)
			{
			   resultEdges = new TList() ;
			   resultEdges.Capacity = ((subjectGraph as PolygonGraph).VertexCount + (clipGraph as PolygonGraph).VertexCount) ;
			} 

			GraphVertex prevp, cp, cp2 ;
			GraphEdge edge ;
			GraphVertex nextp ;
			int curpart ;
			EdgeState state ;
			TGIS_Point ptest ;
			bool done ;
			TGIS_BusyEventArgs bargs ;
			int num ;
			int num2 ;
			int num3 ;
			num = (LB as PolygonGraph).PartCount - 1 ;
			num2 = 0 ;
			if (num >= num2)
			{
			   num ++ ;
			   do
			   {
			      (LB as PolygonGraph).CurrentPart = num2 ;
			      prevp = (LB as PolygonGraph).CurrentRing.Vertices[ 0 ]
			      		 as GraphVertex;
			      cp = prevp.Head ;
			      state = EdgeState.Unknown ;
			      num3 = (LB as PolygonGraph).CurrentRing.Vertices.Count - 1 ;
			      curpart = 0 ;
			      if (num3 >= curpart)
			      {
			         num3 ++ ;
			         do
			         {
			            // The busy handler runs at the first vertex and then every 1000 vertices;
			            // an abort leaves this ring and, through the check after the loop, the
			            // whole method.
			            if (busyEnabled 
			            		&& curpart % 1000 == 0)
			            {
			               bargs = new TGIS_BusyEventArgs(busyTotal, 
			               		                              busyStage, 
			               		                              busyAborted);
			               try
			               {
			                  FOnBusy(this, bargs);
			               }
			               finally
			               {
			                  busyAborted = bargs.Abort;
			                  object free;
			                  free = bargs ;
			                  LorlaRel.NDK.Units.GisDefs.FreeObject( ref free ) ;
			                  bargs = free as TGIS_BusyEventArgs;
			               };
			               if (busyAborted)
			               {
			                  break ;
			               } 
			            } 

			            // The first pass uses vertex 0 and its Head; later passes step one vertex
			            // forward, and a vertex that is its own Head ends the ring.
			            if (curpart > 0)
			            {
			               prevp = cp ;
			               cp = prevp.Head ;
			               if (Object.Equals(cp, prevp))
			               {
			                  break ;
			               } 
			            } 

			            edge = new GraphEdge() ;
			            resultEdges.Add( (object) (edge) ) ;
			            edge.StartVertex = prevp ;
			            edge.EndVertex = cp ;
			            prevp.Span = edge ;
			            cp.Bounds = edge ;

			            // Unknown means no earlier step, in either graph, has classified this edge
			            // yet.
			            if (prevp.OnDestroyed == EdgeState.Unknown)
			            {
			               done = false ;

			               if (prevp.IsEnabled && cp.IsEnabled)
			               {
			                  // Between two enabled vertices the edge may overlap the other
			                  // polygon: if the vertex before cp's partner coincides with prevp,
			                  // the overlapping segment runs in the same direction.
			                  if (IsSamePoint( cp.Next.Container , prevp ))
			                  {
			                     prevp.OnDestroyed = EdgeState.Shared ;
			                     cp.OnChanged = EdgeState.Shared ;
			                     cp2 = prevp.Next ;
			                     // Follows Next from prevp until it reaches a vertex in a
			                     // different Group, the other polygon's copy of this point, and
			                     // marks that copy's edge the same way.
			                     while (Object.Equals(cp2.Group, prevp.Group))
			                     {
			                        cp2 = cp2.Next;
			                     } 
			                     cp2.OnDestroyed = EdgeState.Shared ;
			                     cp2.Head.OnChanged = EdgeState.Shared ;
			                     done = true ;
			                  } 
			                  else
			                  {
			                     // If instead the vertex after cp's partner coincides with prevp,
			                     // the segments overlap in opposite directions, and the other
			                     // graph's edge is marked ending at cp2.
			                     if (IsSamePoint( cp.Next.Head , prevp ))
			                     {
			                        prevp.OnDestroyed = EdgeState.SharedReversed ;
			                        cp.OnChanged = EdgeState.SharedReversed ;
			                        cp2 = prevp.Next ;
			                        while (Object.Equals(cp2.Group, prevp.Group))
			                        {
			                           cp2 = cp2.Next;
			                        } 
			                        cp2.OnChanged = EdgeState.SharedReversed ;
			                        cp2.Container.OnDestroyed = EdgeState.SharedReversed ;
			                        done = true ;
			                     } 
			                  } 
			               } 

			               if (!done)
			               {
			                  // A disabled start vertex that already carries a state passes on the
			                  // state of the previous edge, so a run between enabled vertices
			                  // needs only one containment test.
			                  if (!prevp.IsEnabled && prevp.OnChanged != EdgeState.Unknown)
			                  {
			                     state = prevp.OnChanged ;
			                  } 
			                  else
			                  {
			                     // Chooses a point to test that lies on this edge and away from
			                     // enabled vertices where possible; when both ends are enabled the
			                     // midpoint is used, e.g. (0,0) and (4,2) give (2,1).
			                     if (cp.Next == null)
			                     {
			                        nextp = cp.Head ;
			                        if (nextp.Next == null)
			                        {
			                           ptest = nextp.StartPoint ;
			                        } 
			                        else
			                        {
			                           ptest = cp.StartPoint ;
			                        }
			                     } 
			                     else
			                     {
			                        if (!prevp.IsEnabled)
			                        {
			                           ptest = prevp.StartPoint ;
			                        } 
			                        else
			                        {
			                           if (!cp.IsEnabled)
			                           {
			                              ptest = cp.StartPoint ;
			                           } 
			                           else
			                           {
			                              ptest.X = ((prevp.StartPoint.X + cp.StartPoint.X) / 2) ;
			                              ptest.Y = ((prevp.StartPoint.Y + cp.StartPoint.Y) / 2) ;
			                           } 
			                        } 
			                     } 

			                     // A test point on the other polygon's boundary cannot be
			                     // classified by itself, so cp's start point decides instead,
			                     // provided cp is not linked to the other graph.
			                     if ((LR as PolygonGraph).IsOnBoundary(ptest)
			                       && cp.Next == null)
			                     {
			                        if ((LR as PolygonGraph).Contains(cp.StartPoint))
			                        {
			                           state = EdgeState.Inside ;
			                           prevp.OnDestroyed = state ;
			                           cp.OnChanged = state ;
			                        } 
			                        else
			                        {
			                           state = EdgeState.Outside ;
			                           prevp.OnDestroyed = state ;
			                           cp.OnChanged = state ;
			                        } 
			                        done = true ;
			                     } 

			                     // Only when the boundary case did not apply does containment of
			                     // the test point decide Inside or Outside.
			                     if (!done)
			                     {
			                        if ((LR as PolygonGraph).Contains(ptest))
			                        {
			                           state = EdgeState.Inside ;
			                        } 
			                        else
			                        {
			                           state = EdgeState.Outside ;
			                        } 
			                     } 
			                  } 

			                  if (!done)
			                  {
			                     prevp.OnDestroyed = state ;
			                     cp.OnChanged = state ;
			                  } 
			               } 
			            } 

			            // The state copied to the edge is whatever the start vertex holds, whether
			            // set here or earlier.
			            edge.State = prevp.OnDestroyed ;
			            // Shared edges are paired with the other graph's overlapping edge as
			            // twins, found forward through Span or backward through Bounds, so tracing
			            // can mark both as visited.
			            if (prevp.Next != null)
			            {
			               if (edge.State == EdgeState.Shared)
			               {
			                  cp2 = FindSharedForward( prevp );
			                  if (cp2 != null)
			                  {
			                     cp2.Span.Twin = edge ;
			                     edge.Twin = cp2.Span ;
			                  } 
			               } 
			               else
			               {
			                  if (edge.State == EdgeState.SharedReversed)
			                  {
			                     cp2 = FindSharedBackward( prevp );
			                     if (cp2 != null)
			                     {
			                        cp2.Bounds.Twin = edge ;
			                        edge.Twin = cp2.Bounds ;
			                     } 
			                  } 
			               } 
			            } 

			            curpart += 1 ;
			         } while (
			         curpart != num3
			         ) ;
			      } 

			      // Aborting stops all remaining parts, leaving the rest of the ring edges
			      // uncreated.
			      if (busyAborted)
			      {
			         break ;
			      } 

			      num2 += 1 ;
			   } while (
			   num2 != num
			   ) ;
			} 
		}

		/// <summary>
		/// Frees every binding in list, working from the end, and then frees the list itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		internal void FreeEdgeList( [System.Runtime.InteropServices.In] TList list )
		{
			int i = list.Count - 1 ;
			if (i >= 0)
			{
			   do
			   {
			      VertexSide side ;
			      side = list[ i ] as VertexSide ;
			      object free;
			      free = side ;
			      LorlaRel.NDK.Units.GisDefs.FreeObject( ref free ) ;
			      side = free as VertexSide;
			      i -= 1 ;
			   } while (
			   i != -1
			   ) ;
			} 

			LorlaRel.NDK.Units.GisDefs.FreeObjectNotNil( list );
		}

		/// <summary>
		/// Returns the combination of two polygons, or null when the result is empty, taking
		/// shortcuts when either shape's first part has fewer than 3 points or either graph has no
		/// vertices. The two graphs are created and freed here, and the new shape uses
		/// BasePolygon's layer and dimension.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		internal TGIS_Shape CombinePolygons( [System.Runtime.InteropServices.In] TGIS_ShapePolygon BasePolygon , 
			[System.Runtime.InteropServices.In] TGIS_ShapePolygon FixPolygon , 
			[System.Runtime.InteropServices.In] TGIS_TopologyCombineType CombineType )
		{

			TGIS_Shape Result = null ;
			PolygonGraph tmp;
			// With a degenerate base, only symmetric difference has a result, a copy of
			// FixPolygon; every other type returns null.
			if (BasePolygon.GetPartSize(0) < 3)
			{
			   if (CombineType == TGIS_TopologyCombineType.gisTopologyCombineTypeSymmetricalDifference)
			   {
			      Result = FixPolygon.CreateCopy()
			      				 as TGIS_ShapePolygon;
			   } 

			} 
			else
			{
			   // With a degenerate fix polygon, every combine type returns a copy of the base.
			   if (FixPolygon.GetPartSize(0) < 3)
			   {
			      Result = BasePolygon.CreateCopy()
			      				 as TGIS_ShapePolygon;
			   } 
			   else
			   {
			      // These fields and ResetState set up shared state before the graphs are built
			      // and combined.
			      firstShape = BasePolygon ;
			      secondShape = FixPolygon ;
			      ResetState() ;
			      subjectGraph = new PolygonGraph(false, 
			      		                        BasePolygon as TGIS_Shape,    this);
			      // The subject graph is freed when empty, and the clip graph is then never built.
			      if ((subjectGraph as PolygonGraph).VertexCount == 0)
			      {
			         object free;
			         free = subjectGraph ;
			         LorlaRel.NDK.Units.GisDefs.FreeObject( ref free ) ;
			         subjectGraph = free;
			         if (CombineType == TGIS_TopologyCombineType.gisTopologyCombineTypeSymmetricalDifference)
			         {
			            Result = FixPolygon.CreateCopy()
			            				 as TGIS_ShapePolygon;
			         } 

			      } 
			      else
			      {
			         clipGraph = new PolygonGraph(false, 
			         		                       FixPolygon as TGIS_Shape, this);
			         if ((clipGraph as PolygonGraph).VertexCount == 0)
			         {
			            object free;
			         	free = subjectGraph ;
			         	LorlaRel.NDK.Units.GisDefs.FreeObject( ref free ) ;
			         	subjectGraph = free;
			         	object free2;
			         	free2 = clipGraph ;
			         	LorlaRel.NDK.Units.GisDefs.FreeObject( ref free2 ) ;
			         	clipGraph = free2;
			            // With an empty clip graph, every type except intersection returns a copy
			            // of the base.
			            if (CombineType != TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection)
			            {
			               Result = BasePolygon.CreateCopy()
			               				 as TGIS_ShapePolygon;
			            } 

			         } 
			         else
			         {
			            // Both input graphs are freed after combining; only the graph returned by
			            // CombineTopologies is read from here on.
			            tmp = CombineTopologies(subjectGraph, clipGraph, CombineType) as PolygonGraph;
			            object free;
			            free = clipGraph ;
			            LorlaRel.NDK.Units.GisDefs.FreeObject( ref free ) ;
			            clipGraph = free;
			         	object free2;
			         	free2 = subjectGraph ;
			         	LorlaRel.NDK.Units.GisDefs.FreeObject( ref free2 ) ;
			         	subjectGraph = free2;
			            if (tmp != null)
			            {
			               if (tmp.VertexCount > 0)
			               {
			                  Result = new TGIS_ShapePolygon( (TGIS_Shape)null, (TGIS_Bytes)null, false, 0, 
			                  		 BasePolygon.Layer, BasePolygon.Dimension ) ;
			                  // The new shape is locked at the base's level when that level's
			                  // ordinal is 2 or more, and otherwise at gisLockExtent, while the
			                  // geometry is exported into it.
			                  if ((int)BasePolygon.LockLevel >= 2)
			                  {
			                     Result.Lock( BasePolygon.LockLevel ) ;
			                  } 
			                  else
			                  {
			                     Result.Lock(TGIS_Lock.gisLockExtent) ;
			                  } 

			                  // Result is passed by reference, so ExportToShape may replace it; it
			                  // is then marked fixed and unlocked.
			                  tmp.ExportToShape( ref Result ) ;
			                  Result.IsFixed = true ;
			                  Result.Unlock() ;
			               } 

			               object free3;
			               free3 = tmp;
			               LorlaRel.NDK.Units.GisDefs.FreeObject( ref free3 ) ;
			               tmp = free3 as PolygonGraph;
			            } 

			         } 

			      } 

			   } 

			} 


			return Result;
		}
	}
}
