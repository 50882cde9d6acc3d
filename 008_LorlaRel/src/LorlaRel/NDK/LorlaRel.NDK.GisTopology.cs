/*
 * Static helpers of the topology class that turn polygon shapes into planar graphs, link them and
 * walk them. Vertices form chains: Head points forward and Container points backward. CreateLinks
 * puts a GraphEdge between each pair of neighbours, stored as Span on the first vertex and Bounds
 * on the second. LinkHalfEdges joins vertices at one point into circular lists through Next and
 * sets IsEnabled on them. TraceLoop follows these chains and Next hops to copy points into a ring,
 * marking edges and their twins as visited; BuildContours cuts rings into arcs at enabled
 * vertices, and PruneLoops strips dangling ring ends. The subjectGraph, clipGraph and resultEdges
 * fields of the topology hold the state these methods share.
 */
using System ;
using System.ComponentModel ;
using System.Drawing ;
using System.Runtime.InteropServices ;

using LorlaRel.NDK ;
using App.Graph ;
using App.ShapeState ;
using PointF  = System.Drawing.PointF ;
using RectangleF  = System.Drawing.RectangleF ;

using GraphVertex = Topology.TopologyNode;
using GraphEdge = TopologyEdges.Extent;
using Side = TopologyParts.Side;
using Ring = TopologyParts.Ring;
using PolygonGraph = TopologyGraphs.PolygonGraph;
using EdgeState = TopologyEdgeStates.EdgeState;
namespace LorlaRel.NDK
{
   /// <summary>
///   Build a standard topology structure of polygonal shapes (areas), using planar graphs.
/// </summary>
  public partial class TGIS_Topology : TGIS_BaseObjectDisposable
  {
    /// <summary>
    /// Copies points into ring by walking from startVertex in the direction startSide. Backward
    /// follows Container and marks each Bounds edge visited; Forward follows Head and marks each
    /// Span edge. A twin is marked together with its edge, so the opposite direction is not walked
    /// again. At a visited edge, at a vertex of another group or at a clip-graph vertex, an enabled
    /// vertex hops through Next to its partner. The walk then goes on along a side chosen by
    /// FindUnvisitedSide, and it returns once no such side remains.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static void TraceLoop(
      [ System.Runtime.InteropServices.In ] TGIS_Topology topology ,
      [ System.Runtime.InteropServices.In ] GraphVertex startVertex ,
      [ System.Runtime.InteropServices.In ] Side startSide ,
      [ System.Runtime.InteropServices.In ] Ring ring
    )
    {
      GraphVertex  vertex = startVertex ;
      GraphVertex  copy                 ;
      bool         found                ;
      PolygonGraph ownerGraph           ;
      Side         side = startSide     ;
      // Group of the start vertex; a vertex in any other group makes the walk try to leave its
      // chain there.
      ownerGraph = vertex.Group ;
      found = false ;
      while ( true )
      {
        if ( side == Side.Backward )
        {
          while ( true )
          {
            // A new vertex carrying only the position is stored, so the ring holds none of the
            // graph's vertex objects or their links.
            copy = new GraphVertex() ;
            copy.Point = vertex.Point ;
            copy.EndPoint3D = vertex.EndPoint3D ;
            ring.Items.Add( copy ) ;
            // A vertex that is its own Container starts its chain, so the backward walk cannot go
            // further.
            if ( object.Equals( vertex.Container , vertex ) ) break ;
            // Only an enabled vertex can change course here; a vertex with no partners keeps
            // walking even past a visited edge.
            if ( !( object.Equals( vertex.Group , ownerGraph ) ) || ( object.Equals( vertex.Group , topology.clipGraph ) ) || ( vertex.Bounds.IsVisited ) )
            {
              if ( vertex.IsEnabled )
              {
                found = FindUnvisitedSide( vertex.Next , ref side ) ;
                if ( found ) break ;
                // Backward walk with no unvisited side at the partner: the ring is finished.
                return ;
              }
            }

            // Marking before stepping lets the IsVisited tests above stop this walk and later ones
            // from passing along the same edge again.
            vertex.Bounds.IsVisited = true ;
            if ( vertex.Bounds.Twin != null )
              (vertex.Bounds.Twin).IsVisited = true ;

            vertex = vertex.Container ;
          }
        }
        else if ( side == Side.Forward )
        {
          while ( true )
          {
            copy = new GraphVertex() ;
            copy.Point = vertex.Point ;
            copy.EndPoint3D = vertex.EndPoint3D ;
            ring.Items.Add( copy ) ;
            // A vertex that is its own Head ends its chain going forward.
            if ( object.Equals( vertex.Head , vertex ) ) break ;
            if ( !( object.Equals( vertex.Group , ownerGraph ) ) || ( object.Equals( vertex.Group , topology.clipGraph ) ) || ( vertex.Span.IsVisited ) )
            {
              if ( vertex.IsEnabled )
              {
                found = FindUnvisitedSide( vertex.Next , ref side ) ;
                if ( found ) break ;
                // Unlike the backward case, a dead end with only one point in the ring does not
                // stop the walk; it falls through and keeps following Head.
                if ( ring.Items.Count > 1 ) return ;
              }
            }

            vertex.Span.IsVisited = true ;
            if ( vertex.Span.Twin != null )
              (vertex.Span.Twin).IsVisited = true ;

            vertex = vertex.Head ;
          }
        }

        // The inner walk stopped at a chain end or a shared vertex; with no partner there is
        // nowhere to go.
        if ( !( vertex.IsEnabled ) ) return ;
        // Step to the partner at the same point, through a circular Next list such as
        // LinkHalfEdges builds.
        vertex = vertex.Next ;
        // The side was already chosen at this partner, so its edge is marked and the first step
        // taken now; the partner's point equals the one just copied and is not added twice.
        if (    found       )
        {
          if ( side == Side.Forward )
          {
            vertex.Span.IsVisited = true ;
            if ( vertex.Span.Twin != null )
              (vertex.Span.Twin).IsVisited = true ;

            vertex = vertex.Head ;
          }
          else
          {
            vertex.Bounds.IsVisited = true ;
            if ( vertex.Bounds.Twin != null )
              (vertex.Bounds.Twin).IsVisited = true ;

            vertex = vertex.Container ;
          }
          found = false ;
        }
        else if ( object.Equals( vertex , vertex.Container ) )
        {
          side = Side.Forward ;
          if (    vertex.Span.IsVisited )
            return ;
          vertex.Span.IsVisited = true ;
          if ( vertex.Span.Twin != null )
            (vertex.Span.Twin).IsVisited = true ;

          vertex = vertex.Head ;
        }
        else if ( object.Equals( vertex , vertex.Head ) )
        {
          // A partner at the end of its chain can only go backward, with the same closing test on
          // Bounds.
          side = Side.Backward ;
          if (    vertex.Bounds.IsVisited )
            return ;
          vertex.Bounds.IsVisited = true ;
          if ( vertex.Bounds.Twin != null )
            (vertex.Bounds.Twin).IsVisited = true ;

          vertex = vertex.Container ;
        }
        else
        {
          // A partner in the middle of its chain prefers an unvisited Span, then Bounds; when
          // neither is left, the ring is complete.
          if (    !( FindUnvisitedSide( vertex , ref side ) )    )
            return       ;
          if ( side == Side.Forward )
          {
            vertex.Span.IsVisited = true ;
            if ( vertex.Span.Twin != null )
              (vertex.Span.Twin).IsVisited = true ;

            vertex = vertex.Head ;
          }
          else
          {
            vertex.Bounds.IsVisited = true ;
            if ( vertex.Bounds.Twin != null )
              (vertex.Bounds.Twin).IsVisited = true ;

            vertex = vertex.Container ;
          }
          found = false ;
        }
      }
    }

    /// <summary>
    /// Picks the side to leave a vertex by. It returns Forward when Span exists and is unvisited,
    /// otherwise Backward when Bounds exists and is unvisited. side is written only on success, so
    /// a false result leaves the caller's value as it was.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static bool FindUnvisitedSide(
      [ System.Runtime.InteropServices.In ] GraphVertex vertex ,
      ref Side side
    )
    {
      bool found = default( bool ) ;
      if ( vertex.Span != null && !((vertex.Span).IsVisited) )
      {
        side = Side.Forward ;
        found = true ;
      }
      else if ( vertex.Bounds != null && !((vertex.Bounds).IsVisited) )
      {
        side = Side.Backward ;
        found = true ;
      }
      else found = false ;
      return found ;
    }

    /// <summary>
    /// Appends the node's start point to the result shape, opening a new part first when IsNewPart
    /// is set; clearing the flag means only the first point of a part calls AddPart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static void FlushStatePoint(
      [ System.Runtime.InteropServices.In ] ref PointState2 state
    )
    {
      if (    state.IsNewPart    )
        (state.Result).AddPart() ;
      (state.Result).AddPoint( (state.Node).StartPoint ) ;
      state.IsNewPart = false ;
    }

    /// <summary>
    /// Same pattern for a shape being written, using the vertex's start point.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static void FlushWriterPoint(
      [ System.Runtime.InteropServices.In ] ref ShapeBuildState state
    )
    {
      if (    state.IsNewPart    )
        (state.Shape).AddPart() ;
      (state.Shape).AddPoint( (state.Vertex).StartPoint ) ;
      state.IsNewPart = false ;
    }

    /// <summary>
    /// Same pattern, with IsSelected as the new-part flag and AnchorPoint as the point.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static void FlushCursorPoint(
      [ System.Runtime.InteropServices.In ] ref ShapeState2 state
    )
    {
      if (    state.IsSelected    )
        (state.Shape).AddPart() ;
      (state.Shape).AddPoint( state.AnchorPoint ) ;
      state.IsSelected = false ;
    }

    /// <summary>
    /// Looks for a VertexInfo at exactly point's X and Y, with no tolerance, and adds one to the
    /// Count of the first match only. Returns false, with the list untouched, when nothing matches
    /// or the list is empty; every item is cast to VertexInfo.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static bool MarkExistingVertex(
      [ System.Runtime.InteropServices.In ] Borland.Vcl.TList list ,
      [ System.Runtime.InteropServices.In ] LorlaRel.NDK.TGIS_Point point
    )
    {
      int last = default( int ) ;
      int index = default( int ) ;
      bool found = default( bool ) ;
      found = false ;
      last = (list.Count) - 1 ;
      for ( index = 0 ; index <= last ; index++ )
      {
        VertexInfo info = (VertexInfo)((list[index]));
        if ( ((info.Point).X == point.X) && ((info.Point).Y == point.Y) )
        {
          info.Count = (info.Count) + 1 ;
          found = true ;
          break ;
        }
      }

      return found ;
    }

    /// <summary>
    /// Returns the index of the entry seen most often, with ties broken by the smaller Distance, or
    /// -1 for an empty list. Example: entries (Count 1, Distance 5), (2, 3), (2, 1) give index 0,
    /// then 1 on the higher count, then 2 because the count ties and 1 &lt; 3.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static int FindBestVertex(
      Borland.Vcl.TList list
    )
    {
      int index = default( int ) ;
      int last = default( int ) ;
      int bestCount = default( int ) ;
      int result ;
      VertexInfo info ;
      result = -1         ;
      // Close to the largest double, so any finite distance beats it on the first tie.
      double bestDistance = 1.7e+308 ;
      // Starting at zero lets an entry with Count zero still be chosen through the tie branch.
      bestCount = 0 ;
      last = (list.Count) - 1 ;
      for ( index = 0 ; index <= last ; index++ )
      {
        info = (VertexInfo)((list[index]));
        // An entry counted more than once at distance zero is taken at once, ahead of any later
        // entry, even one with a higher count.
        if ( ((info.Count  > 1 ) && ( (info.Distance)==0.0f)) )
        {
          result = index ;
          break ;
        }

        if (    info.Count > bestCount    )
        {
          result = index ;
          bestCount = info.Count ;
          bestDistance = info.Distance ;
        }
        else if (    (info.Count == bestCount) && (info.Distance < bestDistance)    )
        {
          result = index ;
          bestCount = info.Count ;
          bestDistance = info.Distance ;
        }
      }

      return  result ;
    }

    /// <summary>
    /// Splits node.Shape into arcs at enabled vertices and stores them in node.Children. A subject
    /// graph is built from the shape and a clip graph from node.Arc; if either has one vertex or
    /// none, the graphs are released and Children is not assigned. Otherwise FindSharedPoints runs,
    /// each subject ring is walked along Head, and an arc is cut at each enabled vertex once it
    /// holds two points. Both graphs and the arc still in hand are released at the end.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static void BuildContours(
      [ System.Runtime.InteropServices.In ] ref ShapeNode node ,
      [ System.Runtime.InteropServices.In ] LorlaRel.NDK.TGIS_Topology topology
    )
    {
      topology.subjectGraph = new PolygonGraph( true , node.Shape , topology ) ;
      GraphVertex vertex ;
      int count ;
      int lastVertex ;
      int position  ;
      LorlaRel.NDK.TGIS_ShapeArc arc ;
      int ringIndex ;
      int lastRing ;
      if (    ((PolygonGraph)(topology.subjectGraph)).VertexCount <= 1    )
      {
        object subjectObject = (topology.subjectGraph) ;
        // FreeObject takes the reference by ref, so the field is set back from what it leaves
        // there.
        LorlaRel.NDK.Units.GisDefs.FreeObject( ref  subjectObject ) ;
        topology.subjectGraph = subjectObject ;
      }
      else
      {
        topology.clipGraph = new PolygonGraph( true , (LorlaRel.NDK.TGIS_Shape)node.Arc , topology ) ;
        if (    ((PolygonGraph)(topology.clipGraph)).VertexCount <= 1    )
        {
          object clipObject = (topology.clipGraph) ;
          LorlaRel.NDK.Units.GisDefs.FreeObject( ref  clipObject ) ;
          topology.clipGraph = clipObject ;
          object subjectObject = (topology.subjectGraph) ;
          LorlaRel.NDK.Units.GisDefs.FreeObject( ref  subjectObject ) ;
          topology.subjectGraph = subjectObject ;
        }
        else
        {
          // The true argument makes the list own its items, so arcs added to it are released with
          // it.
          node.Children = new Borland.Vcl.TObjectList( true ) ;
          topology.FindSharedPoints() ;
          count = 0 ;
          // Each arc starts as a copy of the source shape, emptied by Reset and given one part.
          arc = node.Shape.CreateCopy() as LorlaRel.NDK.TGIS_ShapeArc ;
          arc.Reset() ;
          arc.AddPart() ;
          lastRing = (((PolygonGraph)(topology.subjectGraph)).RingCount) - 1 ;
          for ( ringIndex = 0 ; ringIndex <= lastRing ; ringIndex++ )
          {
            ((PolygonGraph)(topology.subjectGraph)).CurrentIndex = ringIndex ;
            // Only the first vertex is read from Items; the rest are reached through Head.
            vertex = ((PolygonGraph)(topology.subjectGraph)).CurrentRing.Items[0] as GraphVertex ;
            lastVertex = (((PolygonGraph)(topology.subjectGraph)).CurrentRing.Items.Count) - 1 ;
            for ( position = 0 ; position <= lastVertex ; position++ )
            {
              if (    position > 0    )
                vertex = vertex.Head ;
              arc.AddPoint3D( vertex.EndPoint3D ) ;
              count++ ;
              // An enabled vertex ends the current arc and also starts the next one, so
              // neighbouring arcs meet there. Example: ring points p0..p4 with p0 and p3 enabled
              // give arcs p0–p3 and p3–p4. At p0 the count is only 1, so no one-point arc is cut.
              if (    (vertex.IsEnabled) && (count > 1)    )
              {
                node.Children.Add( arc ) ;
                arc = node.Shape.CreateCopy() as LorlaRel.NDK.TGIS_ShapeArc ;
                arc.Reset() ;
                arc.AddPart() ;
                arc.AddPoint3D( vertex.EndPoint3D ) ;
                count = 1 ;
              }
            }

            // A remainder of two or more points becomes the last arc of the ring; a single point
            // is discarded by Reset, and the count restarts for the next ring.
            if (    count > 1    )
            {
              node.Children.Add( arc ) ;
              arc = node.Shape.CreateCopy() as LorlaRel.NDK.TGIS_ShapeArc ;
              arc.Reset() ;
              arc.AddPart() ;
              count = 0 ;
            }
            else
            {
              arc.Reset() ;
              arc.AddPart() ;
              count = 0 ;
            }
          }

          // The arc in hand at this point was never added to Children, so releasing it leaves the
          // stored arcs alone.
          object clipObject = (topology.clipGraph) ;
          LorlaRel.NDK.Units.GisDefs.FreeObject( ref  clipObject ) ;
          topology.clipGraph = clipObject ;
          object subjectObject = (topology.subjectGraph) ;
          LorlaRel.NDK.Units.GisDefs.FreeObject( ref  subjectObject ) ;
          topology.subjectGraph = subjectObject ;
          object arcObject = arc ;
          LorlaRel.NDK.Units.GisDefs.FreeObject( ref  arcObject ) ;
          arc = arcObject as LorlaRel.NDK.TGIS_ShapeArc ;
          // An empty result list is released rather than kept.
          if (    ((node.Children).Count)==0    )
          {
            object childrenObject = (node.Children) ;
            LorlaRel.NDK.Units.GisDefs.FreeObject( ref  childrenObject ) ;
            node.Children = childrenObject as Borland.Vcl.TObjectList ;
          }
        }
      }

    }

    /// <summary>
    /// Trims dangling vertices from both ends of each clip graph ring, releasing each removed
    /// vertex and its edge and deleting that edge from resultEdges. Rings reduced to one vertex are
    /// marked for removal. Returns false when nothing survives on the last ring or the graph would
    /// lose its only part, and true otherwise.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static bool PruneLoops(
      [ System.Runtime.InteropServices.In ] TGIS_Topology topology
    )
    {
      bool[] keep ;
      Ring ring ;
      GraphVertex vertex ;
      int edgeIndex ;
      int index ;
      bool result = false ;
      int lastIndex ;
      int ringCount ;
      bool removed = false ;
      ringCount = (((PolygonGraph)(topology.clipGraph)).RingCount) ;
      object firstObject ;
      object edgeObject ;
      object vertexObject ;
      object lastObject ;
      object lastEdgeObject ;
      object lastVertexObject ;
      // A negative ring count is clamped so the allocation cannot throw; the loops below then do
      // nothing.
      int size = ringCount ;
      if (    size < 0    )
        size = 0 ;
      keep = new bool[size] ;
      for ( index = 0 ; index <= ringCount - 1 ; index++ )
        keep[index] = true ;
      for ( index = 0 ; index <= ringCount - 1 ; index++ )
      {
        ((PolygonGraph)(topology.clipGraph)).CurrentIndex = index ;
        ring = ((PolygonGraph)(topology.clipGraph)).Rings[index] as Ring ;
        while (   true   )
        {
          if (    ((ring.Items).Count) <= 1    )
          {
            // On the last ring, with no earlier ring having reached back trimming with two or more
            // vertices, nothing remains and no rings are deleted.
            if (    (!(result)) && (index == ringCount - 1)    )
              return false ;

            vertex = ring.Items[0] as GraphVertex ;
            firstObject = (vertex) ;
            LorlaRel.NDK.Units.GisDefs.FreeObject( ref  firstObject ) ;
            vertex = firstObject as GraphVertex ;
            (ring.Items).Delete( 0 ) ;
            keep[index] = false ;
            removed = true ;
            break ;
          }

          vertex = ring.Items[0] as GraphVertex ;
          // Making the first vertex its own Container marks it as the chain start that backward
          // walks stop at.
          vertex.Container = vertex ;
          if (    vertex.IsEnabled    )
          {
            // Trimming stops at an enabled vertex, unless its OnDestroyed is Outside and it has
            // exactly one partner, that is, Next.Next leads back to it. In that case the partner
            // is unlinked and disabled before this vertex is released.
            if (    (vertex.OnDestroyed != EdgeState.Outside) || (!(object.Equals( vertex.Next.Next , vertex )))    )
              break ;
            vertex.Next.IsEnabled = false ;
            vertex.Next.Next = null ;
          }

          // The index is looked up before FreeObject replaces the reference, so the matching entry
          // can be deleted from resultEdges.
          edgeIndex = (topology.resultEdges).IndexOf( (vertex.Span) ) ;
          edgeObject = (vertex.Span) ;
          LorlaRel.NDK.Units.GisDefs.FreeObject( ref  edgeObject ) ;
          vertex.Span = edgeObject as GraphEdge ;
          (topology.resultEdges).Delete( edgeIndex ) ;
          vertexObject = (vertex) ;
          LorlaRel.NDK.Units.GisDefs.FreeObject( ref  vertexObject ) ;
          vertex = vertexObject as GraphVertex ;
          (ring.Items).Delete( 0 ) ;
        }

        // A ring emptied by front trimming is skipped; otherwise its tail is trimmed the same way.
        if (    ((ring.Items).Count) != 0    )
        {
          while (   true   )
          {
            if (    ((ring.Items).Count) <= 1    )
            {
              if (    (!(result)) && (index == ringCount - 1)    )
                return false ;

              vertex = ring.Items[0] as GraphVertex ;
              lastObject = (vertex) ;
              LorlaRel.NDK.Units.GisDefs.FreeObject( ref  lastObject ) ;
              vertex = lastObject as GraphVertex ;
              (ring.Items).Delete( 0 ) ;
              keep[index] = false ;
              removed = true ;
              break ;
            }

            // Reaching here with two or more vertices means some ring survives, which disables the
            // early false returns for later rings.
            result = true  ;
            lastIndex = (((ring.Items).Count) - 1 ) ;
            vertex = ring.Items[lastIndex] as GraphVertex ;
            // Making the last vertex its own Head marks it as the chain end.
            vertex.Head = vertex ;
            if (    vertex.IsEnabled    )
            {
              // Mirror of the front test, except that only an OnChanged state of Inside stops the
              // trim.
              if (    (vertex.OnChanged == EdgeState.Inside) || (!(object.Equals( vertex.Next.Next , vertex )))    )
                break ;
              vertex.Next.IsEnabled = false ;
              vertex.Next.Next = null ;
            }

            // The tail vertex's incoming Bounds edge is the one removed and released here.
            edgeIndex = (topology.resultEdges).IndexOf( (vertex.Bounds) ) ;
            lastEdgeObject = (vertex.Bounds) ;
            LorlaRel.NDK.Units.GisDefs.FreeObject( ref  lastEdgeObject ) ;
            vertex.Bounds = lastEdgeObject as GraphEdge ;
            (topology.resultEdges).Delete( edgeIndex ) ;
            lastVertexObject = (vertex) ;
            LorlaRel.NDK.Units.GisDefs.FreeObject( ref  lastVertexObject ) ;
            vertex = lastVertexObject as GraphVertex ;
            (ring.Items).Delete( lastIndex ) ;
          }
        }
      }

      // Rings are deleted from the highest index down, so a deletion does not shift rings still to
      // be checked; PartCount is kept in step with the ring list.
      if (    removed    )
      {
        for ( index = ringCount - 1 ; index >= 0 ; index-- )
        {
          if (    !( keep[index] )    )
          {
            // Rings above this index may already be deleted when false is returned here.
            if (    (((PolygonGraph)(topology.clipGraph)).PartCount)==1    )
              return false ;

            ((PolygonGraph)(topology.clipGraph)).Rings.Delete( index ) ;
            ((PolygonGraph)(topology.clipGraph)).PartCount = (((PolygonGraph)(topology.clipGraph)).PartCount) - 1 ;
          }
        }

      }

      return   true ;
    }

    /// <summary>
    /// Follows Next from first around its circular list and reports whether second is met before
    /// the walk comes back to first. Returns false when either vertex has no Next yet.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static bool IsInSameRing(
      [ System.Runtime.InteropServices.In ] GraphVertex first ,
      [ System.Runtime.InteropServices.In ] GraphVertex second
    )
    {
      GraphVertex current ;
      bool result = default( bool ) ;
      if (  (    (first.Next==null) || (second.Next==null)    )   ) return result ;
      current = first.Next ;
      while (   true   )
      {
        if (    object.Equals( current , second )    )
        {
          result = true ;
          break ;
        }

        if (    object.Equals( current , first )    )
          break ;
        current = current.Next ;
      }

      return  result ;
    }

    /// <summary>
    /// Joins two vertices at one point into a single circular Next list. Two unlinked vertices
    /// become a pair pointing at each other, and an unlinked vertex is inserted just before the
    /// linked one. Two vertices in different lists have their lists spliced together. Nothing
    /// changes when first.Next is already second or both are already in one list.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static void LinkHalfEdges(
      [ System.Runtime.InteropServices.In ] TGIS_Topology topology ,
      [ System.Runtime.InteropServices.In ] GraphVertex first ,
      [ System.Runtime.InteropServices.In ] GraphVertex second
    )
    {
      GraphVertex current = default( GraphVertex ) ;
      GraphVertex target = default( GraphVertex ) ;
      GraphVertex start ;
      GraphVertex detached ;
      if (    first.Next==null && second.Next==null    )
      {
        (first).IsEnabled = true ;
        first.Next = second ;
        (second).IsEnabled = true ;
        second.Next = first ;
        // Only a new pair increases SharedPointCount; joining an existing list does not.
        topology.SharedPointCount = (topology.SharedPointCount) + 1 ;
      }
      else if (    first.Next==null || !(object.Equals( first.Next , second ))    )
      {
        // Splicing two members of the same list would split it in two, so that case returns
        // unchanged.
        if (  (    (first.Next != null) && (second.Next != null) && IsInSameRing( first , second )    )   ) return ;
        if (   first.Next == null  )
        {
          detached = first;
          detached.IsEnabled = true ;
          first.Next = second ;
          current = second ;
          target = second ;
        }
        else if (    second.Next==null    )
        {
          detached = second;
          detached.IsEnabled = true ;
          second.Next = first ;
          current = first ;
          target = first ;
        }
        else
        {
          // Example: lists A→B→A and C→D→C joined as (A, C). detached is B and A.Next becomes C;
          // the walk then finds D before C, and D.Next becomes B, giving A→C→D→B→A.
          detached = first.Next ;
          first.Next = second ;
          current = second ;
          target = second ;
        }

        // Walks to the predecessor of target, the vertex whose Next is target; comparing with
        // start ends the walk if it circles the whole list without finding one.
        start = current ;
        while (   !(object.Equals( current.Next , target ))   )
        {
          current = current.Next ;
          if (    object.Equals( start , current )    )
            break ;
        }

        // Closing the list through detached, which is either the inserted vertex or the rest of
        // first's old list.
        current.Next = detached ;
      }
    }

    /// <summary>
    /// For each subject ring, creates a GraphEdge from each vertex to its Head, sets it as that
    /// vertex's Span and the next vertex's Bounds, and adds it to resultEdges. The state comes from
    /// the start vertex's OnDestroyed: Inside stays Inside and PendingInside settles to Inside.
    /// PendingOutside or any other value becomes Outside, and these cases also write the settled
    /// state to OnDestroyed and the next vertex's OnChanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static void CreateLinks(
      [ System.Runtime.InteropServices.In ] TGIS_Topology topology
    )
    {
      GraphEdge edge ;
      GraphVertex vertex ;
      GraphVertex nextVertex ;
      int position  ;
      int ringIndex  ;
      int lastVertex  ;
      int lastRing = (((PolygonGraph)(topology.subjectGraph)).RingCount) - 1 ;
      for ( ringIndex = 0 ; ringIndex <= lastRing ; ringIndex++ )
      {
        ((PolygonGraph)(topology.subjectGraph)).CurrentIndex = ringIndex ;
        vertex = ((PolygonGraph)(topology.subjectGraph)).CurrentRing.Items[0] as GraphVertex ;
        nextVertex = vertex.Head ;
        lastVertex = (((PolygonGraph)(topology.subjectGraph)).CurrentRing.Items.Count) - 1 ;
        for ( position = 0 ; position <= lastVertex ; position++ )
        {
          if (    position > 0    )
          {
            vertex = nextVertex ;
            nextVertex = vertex.Head ;
            // A vertex that is its own Head ends the chain, so no edge is made from it to itself;
            // the test does not run for the first vertex.
            if (  (   object.Equals( nextVertex , vertex ) )  ) break ;
          }

          edge = new GraphEdge() ;
          edge.StartVertex = vertex ;
          edge.EndVertex = nextVertex ;
          vertex.Span = edge ;
          nextVertex.Bounds = edge ;
          // Already settled, so only the edge takes the state.
          if (    vertex.OnDestroyed == EdgeState.Inside    )
          {
            edge.State = EdgeState.Inside ;
          }
          else if (    vertex.OnDestroyed == EdgeState.PendingInside    )
          {
            edge.State = EdgeState.Inside ;
            vertex.OnDestroyed = EdgeState.Inside ;
            nextVertex.OnChanged = EdgeState.Inside ;
          }
          else if (    vertex.OnDestroyed == EdgeState.PendingOutside    )
          {
            edge.State = EdgeState.Outside ;
            vertex.OnDestroyed = EdgeState.Outside ;
            nextVertex.OnChanged = EdgeState.Outside ;
          }
          else
          {
            edge.State = EdgeState.Outside ;
            vertex.OnDestroyed = EdgeState.Outside ;
            nextVertex.OnChanged = EdgeState.Outside ;
          }

          (topology.resultEdges).Add( edge ) ;
        }
      }

    }
  }
}
