/*
 * Finds the points where two shapes meet and supplies the static ring and edge helpers used by
 * topology combining on TGIS_Topology. GetCrossings takes one of two paths. If either shape is a
 * point or multipoint, each vertex is tested with Relate against the other shape. Otherwise it
 * builds PolygonGraph objects in subjectGraph and clipGraph, calls FindSharedPoints, and collects
 * the start points of enabled nodes along each ring of the subject graph. Nodes are linked into
 * circular rings through Next, and the helpers join, split and test those rings. They also mark
 * linked nodes as Same or Opposite, build Extent links between partner edges, and walk the Head
 * and Container chains. State is shared through fields such as subjectGraph, clipGraph,
 * SharedPointCount, SimplifyResult, Groups and resultEdges.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using LorlaRel.NDK.Units;
using LorlaRel.NDK;
using App.ShapeHolders;
using App.ShapeCollections;

namespace LorlaRel.NDK
{
  public partial class TGIS_Topology : TGIS_BaseObjectDisposable
  {
    /// <summary>
    /// Returns null when either shape is null. When no crossing is found, the new list is passed to
    /// FreeObject and whatever reference FreeObject leaves is returned. The shapes are stored on
    /// the object and BeginCombine is called before any graph or relation work.
    /// </summary>
    public TGIS_PointList GetCrossings([In] TGIS_Shape _shpA, [In] TGIS_Shape _shpB)
    {
      Topology.TopologyNode edge, nextEdge;
      TGIS_PointList Result;
      object tmp;
      if ((_shpA == null) || (_shpB == null))
      {
        return null;
      }
      Result = new TGIS_PointList();
      TGIS_Shape shpC, shpD;
      // The shape with the greater or equal ShapeType becomes shpC, and _shpA wins a tie. Only
      // shpD is tested for point types below, so this ordering decides which branch runs.
      if ((_shpA.ShapeType >= _shpB.ShapeType))
      {
        shpC = _shpA;
        shpD = _shpB;
      }
      else
      {
        shpC = _shpB;
        shpD = _shpA;
      }
      this.FFirstShape = shpC;
      this.secondShape = shpD;
      this.BeginCombine();
      TGIS_Shape ptShape;
      TGIS_Point _pt;
      int numParts, partSize;
      if (((shpD.ShapeType == TGIS_ShapeType.gisShapeTypePoint) || (shpD.ShapeType == TGIS_ShapeType.gisShapeTypeMultiPoint)))
      {
        // RelatePrepare is called only for polygon or arc targets. Other target types go straight
        // to Relate.
        if (((shpC.ShapeType == TGIS_ShapeType.gisShapeTypePolygon) || (shpC.ShapeType == TGIS_ShapeType.gisShapeTypeArc)))
        {
          this.RelatePrepare(shpC);
        }
        // One point shape is reused for every vertex. Reset and AddPart clear it before each
        // single vertex is added, so each Relate call sees exactly one point.
        ptShape = new TGIS_ShapePoint();
        ((TGIS_ShapePoint)ptShape).Lock(TGIS_Lock.gisLockExtent);
        numParts = shpD.GetNumParts();
        for (int _part = 0; _part <= numParts - 1; _part++)
        {
          partSize = shpD.GetPartSize(_part);
          for (int _point = 0; _point <= partSize - 1; _point++)
          {
            ptShape.Reset();
            ((TGIS_ShapePoint)ptShape).AddPart();
            _pt = shpD.GetPoint(_part, _point);
            ((TGIS_ShapePoint)ptShape).AddPoint(_pt);
            // A vertex is kept when Relate returns true for the relation string read from
            // Resources2.Messages.
            if (this.Relate((TGIS_ShapePoint)ptShape, shpC, Resources2.Messages.GetString(47336)))
            {
              Result.Add(_pt);
            }
          }
        }
        // FreeObject takes a ref object, so the shape is passed through tmp and the local is then
        // cleared.
        tmp = ptShape;
        LorlaRel.NDK.Units.GisDefs.FreeObject(ref tmp);
        ptShape = null;
      }
      else
      {
        // The graph is built with false only for polygons. Arcs and any other non-point type get
        // true.
        if ((shpC.ShapeType == TGIS_ShapeType.gisShapeTypePolygon))
        {
          this.subjectGraph = (object)new TopologyGraphs.PolygonGraph(false, shpC, this);
        }
        else
        {
          this.subjectGraph = (object)new TopologyGraphs.PolygonGraph(true, shpC, this);
        }
        // If a graph has a zero TotalVertexCount, everything built so far is freed before returning, so
        // no graph stays attached to this object.
        if (((TopologyGraphs.PolygonGraph)this.subjectGraph).TotalVertexCount == 0)
        {
          LorlaRel.NDK.Units.GisDefs.FreeObject(ref this.subjectGraph);
          tmp = Result;
          LorlaRel.NDK.Units.GisDefs.FreeObject(ref tmp);
          return tmp as TGIS_PointList;
        }
        // The clip graph uses the same flag rule as the subject graph.
        if ((shpD.ShapeType == TGIS_ShapeType.gisShapeTypePolygon))
        {
          this.clipGraph = new TopologyGraphs.PolygonGraph(false, shpD, this);
        }
        else
        {
          this.clipGraph = new TopologyGraphs.PolygonGraph(true, shpD, this);
        }
        // When the clip graph is empty, both graphs are freed, because the subject graph already
        // exists at this point.
        if (((TopologyGraphs.PolygonGraph)this.clipGraph).TotalVertexCount == 0)
        {
          LorlaRel.NDK.Units.GisDefs.FreeObject(ref this.subjectGraph);
          LorlaRel.NDK.Units.GisDefs.FreeObject(ref this.clipGraph);
          tmp = Result;
          LorlaRel.NDK.Units.GisDefs.FreeObject(ref tmp);
          return tmp as TGIS_PointList;
        }
        // Runs only after both graphs are built. The walk below reads IsEnabled on the subject
        // graph's nodes.
        this.FindSharedPoints();
        // Fe5Xnfspl is set to each cycle before ActiveRing.VertexList is read. The walk follows Head
        // from item 0 and stops when an edge's Head is itself, with Count as the upper bound. The
        // first edge is always visited, even if it is its own Head.
        for (int cyc = 0; cyc <= ((TopologyGraphs.PolygonGraph)this.subjectGraph).ivo - 1; cyc++)
        {
          ((TopologyGraphs.PolygonGraph)this.subjectGraph).Fe5Xnfspl = cyc;
          edge = (Topology.TopologyNode)((TopologyGraphs.PolygonGraph)this.subjectGraph).ActiveRing.VertexList[0];
          nextEdge = edge.Head;
          int lastIndex = ((TopologyGraphs.PolygonGraph)this.subjectGraph).ActiveRing.VertexList.Count - 1;
          for (int i2 = 0; i2 <= lastIndex; i2++)
          {
            if (i2 > 0)
            {
              edge = nextEdge;
              nextEdge = edge.Head;
              if (object.Equals(nextEdge, edge))
              {
                break;
              }
            }
            if (edge.IsEnabled)
            {
              // Only enabled nodes contribute, and their StartPoint is added in ring order.
              Result.Add(edge.StartPoint);
            }
          }
        }
        // Both graphs are freed after the walk, so neither stays attached once the method returns.
        LorlaRel.NDK.Units.GisDefs.FreeObject(ref this.subjectGraph);
        LorlaRel.NDK.Units.GisDefs.FreeObject(ref this.clipGraph);
      }
      // This check covers both branches. A point vertex that never satisfied Relate, or rings with
      // no enabled node, both lead here.
      if ((Result.Count == 0))
      {
        tmp = Result;
        LorlaRel.NDK.Units.GisDefs.FreeObject(ref tmp);
        return tmp as TGIS_PointList;
      }
      return Result;
    }

    [Browsable(false)]
    public double Tolerance
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // The getter reads Tolerance3, while the setter goes through setTolerance rather than
        // writing the field.
        double Result = this.Tolerance3;
        return Result;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      [param: In]
      set
      {
        this.setTolerance(value);
      }
    }

    [Browsable(false)]
    public bool ForceShapeFixing
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        bool Result = this.shapeFixingForced;
        return Result;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.shapeFixingForced = value;
      }
    }

    [Browsable(false)]
    public event TGIS_BusyEvent Busy
    {
      // Add and remove are marked Synchronized, so handlers are combined and removed under a lock
      // on the instance. Removing the last handler leaves FOnBusy null.
      [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
      add
      {
        FOnBusy = (TGIS_BusyEvent)Delegate.Combine(FOnBusy, value);
      }
      [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
      remove
      {
        FOnBusy = (TGIS_BusyEvent)Delegate.Remove(FOnBusy, value);
      }
    }

    /// <summary>
    /// Walks Next from _edgeA.Next until it reaches edgeB (true) or returns to _edgeA (false).
    /// Either node having a null Next gives false. For the ring A→B→C→A, AreInSameRing(A, C) visits
    /// B and then C, so it returns true. A node whose Next is itself gives true when asked about
    /// itself.
    /// </summary>
    private static bool AreInSameRing([In] Topology.TopologyNode _edgeA, [In] Topology.TopologyNode edgeB)
    {
      Topology.TopologyNode edge;
      bool Result = false;
      if (((_edgeA.Next == null) || (edgeB.Next == null)))
      {
        return Result;
      }
      edge = _edgeA.Next;
      while (true)
      {
        if (object.Equals(edge, edgeB))
        {
          Result = true;
          break;
        }
        if (object.Equals(edge, _edgeA))
        {
          break;
        }
        edge = edge.Next;
      }
      return Result;
    }

    /// <summary>
    /// A node with no Next is left untouched. In a two-node ring both nodes are fully detached:
    /// Next is cleared and IsEnabled and IsLocked are set to false.
    /// </summary>
    private static void RemoveFromRing([In] Topology.TopologyNode _edge)
    {
      Topology.TopologyNode edge;
      if ((_edge.Next == null))
      {
        return;
      }
      if (object.Equals(_edge.Next.Next, _edge))
      {
        _edge.Next.Next = null;
        _edge.Next.IsEnabled = false;
        _edge.Next.IsLocked = false;
        _edge.Next = null;
        _edge.IsEnabled = false;
        _edge.IsLocked = false;
        return;
      }
      // For longer rings, the predecessor of _edge is found starting two steps ahead and is
      // relinked past _edge. For A→B→C→A, removing A makes C.Next = B, giving B→C→B. Only that one
      // link changes, and A's own fields are not modified.
      edge = _edge.Next.Next;
      while (true)
      {
        if (object.Equals(edge.Next, _edge))
        {
          edge.Next = _edge.Next;
          break;
        }
        if (object.Equals(edge, _edge))
        {
          break;
        }
        edge = edge.Next;
      }
    }

    /// <summary>
    /// Two free edges form a new two-edge ring, and only that case increments SharedPointCount. If
    /// _edgeA.Next is already edgeB, nothing changes.
    /// </summary>
    private static void JoinRings([In] TGIS_Topology obj, [In] Topology.TopologyNode _edgeA, [In] Topology.TopologyNode edgeB)
    {
      if (((_edgeA.Next == null) && (edgeB.Next == null)))
      {
        _edgeA.IsEnabled = true;
        _edgeA.Next = edgeB;
        edgeB.IsEnabled = true;
        edgeB.Next = _edgeA;
        obj.SharedPointCount += 1;
      }
      else if (!(object.Equals(_edgeA.Next, edgeB)))
      {
        // In both branches where exactly one node is free, the free node is inserted into the
        // other's ring. Example: free A and ring B→C→B gives fedge = B, the walk stops at C
        // because C.Next is B, and C.Next = A, so the ring becomes B→C→A→B.
        Topology.TopologyNode volt2, last2, fedge, volt;
        if ((_edgeA.Next == null))
        {
          volt = _edgeA;
          volt.IsEnabled = true;
          _edgeA.Next = edgeB;
          fedge = edgeB;
          last2 = edgeB;
        }
        else if ((edgeB.Next == null))
        {
          volt = edgeB;
          volt.IsEnabled = true;
          edgeB.Next = _edgeA;
          fedge = _edgeA;
          last2 = _edgeA;
        }
        else
        {
          // When both nodes are already linked, nodes already in one ring are left alone.
          // Otherwise _edgeA's old successor is kept in volt, so the two rings can be spliced into
          // one.
          if (AreInSameRing(_edgeA, edgeB))
          {
            return;
          }
          volt = _edgeA.Next;
          _edgeA.Next = edgeB;
          fedge = edgeB;
          last2 = edgeB;
        }
        // Finds the node whose Next is last2, which is the predecessor of the entry node. volt2
        // stops the walk if it returns to its start. Example: A→X→A and B→Y→B become A→B→Y→X→A,
        // with Y.Next = X.
        volt2 = fedge;
        while (!(object.Equals(fedge.Next, last2)))
        {
          fedge = fedge.Next;
          if (object.Equals(volt2, fedge))
          {
            break;
          }
        }
        // Only inserting into or merging existing rings sets SimplifyResult. Forming a new pair,
        // in the first branch, sets SharedPointCount instead.
        obj.SimplifyResult = true;
        fedge.Next = volt;
      }
    }

    /// <summary>
    /// Performs the same ring membership test as AreInSameRing, with the same null handling.
    /// </summary>
    private static bool ShareRing([In] Topology.TopologyNode _edgeA, [In] Topology.TopologyNode edgeB)
    {
      Topology.TopologyNode edge;
      bool Result = false;
      if (((_edgeA.Next == null) || (edgeB.Next == null)))
      {
        return Result;
      }
      edge = _edgeA.Next;
      while (true)
      {
        if (object.Equals(edge, edgeB))
        {
          Result = true;
          break;
        }
        if (object.Equals(edge, _edgeA))
        {
          break;
        }
        edge = edge.Next;
      }
      return Result;
    }

    /// <summary>
    /// Visits every other node in _edge's ring and returns the first from a different Group that
    /// has a Span, has OnDestroyed set to Same, and whose Head shares a ring with _edge.Head. It
    /// returns null if none qualifies.
    /// </summary>
    private static Topology.TopologyNode FindCoincidentThree([In] Topology.TopologyNode _edge)
    {
      Topology.TopologyNode edge;
      Topology.TopologyNode Result = null;
      for (edge = _edge.Next; !(object.Equals(edge, _edge)); edge = edge.Next)
      {
        if ((!(object.Equals(edge.Group, _edge.Group)) && ((edge.Span != null) && (edge.OnDestroyed == TopologyEdgeStates.EdgeState.Same))))
        {
          if (ShareRing(edge.Head, _edge.Head))
          {
            Result = edge;
            break;
          }
        }
      }
      return Result;
    }

    /// <summary>
    /// Mirrors FindCoincidentThree, but requires Bounds, OnChanged set to Opposite, and compares
    /// the candidate's Container, not its Head, against _edge.Head.
    /// </summary>
    private static Topology.TopologyNode FindCoincidentFour([In] Topology.TopologyNode _edge)
    {
      Topology.TopologyNode edge;
      Topology.TopologyNode Result = null;
      for (edge = _edge.Next; !(object.Equals(edge, _edge)); edge = edge.Next)
      {
        if ((!(object.Equals(edge.Group, _edge.Group)) && ((edge.Bounds != null) && (edge.OnChanged == TopologyEdgeStates.EdgeState.Opposite))))
        {
          if (ShareRing(edge.Container, _edge.Head))
          {
            Result = edge;
            break;
          }
        }
      }
      return Result;
    }

    private static void ReleaseRingLists([In] TGIS_Topology obj)
    {
      // Each list in Groups is released from last to first, with newEdges as the holder for
      // FreeEdgeList. Groups itself is then freed and replaced by whatever FreeObject leaves.
      for (int i = obj.Groups.Count - 1; i >= 0; i--)
      {
        obj.newEdges = ((Borland.Vcl.TList)obj.Groups[i]);
        obj.FreeEdgeList(obj.newEdges);
      }
      object tmp = obj.Groups;
      LorlaRel.NDK.Units.GisDefs.FreeObject(ref tmp);
      obj.Groups = tmp as Borland.Vcl.TList;
    }

    private static void ReleaseLinkList([In] TGIS_Topology obj)
    {
      TopologyEdges.Extent rr;
      object tmp;
      // Every Extent in resultEdges is freed before the list itself. The list holds Extent objects
      // created by BuildLinks through EdgeList.
      for (int i = obj.resultEdges.Count - 1; i >= 0; i--)
      {
        rr = ((TopologyEdges.Extent)obj.resultEdges[i]);
        tmp = rr;
        LorlaRel.NDK.Units.GisDefs.FreeObject(ref tmp);
      }
      tmp = obj.resultEdges;
      LorlaRel.NDK.Units.GisDefs.FreeObject(ref tmp);
      obj.resultEdges = tmp as Borland.Vcl.TList;
    }

    /// <summary>
    /// Copies parts and points in order into inObj.Shape. A part with no points still adds an empty
    /// part.
    /// </summary>
    private static void CopyPartsToContext([In] ref ShapeHolder2 inObj, [In] TGIS_Shape shp)
    {
      int num_pt;
      for (int part = 0; part <= shp.GetNumParts() - 1; part++)
      {
        num_pt = shp.GetPartSize(part);
        inObj.Shape.AddPart();
        for (int point = 0; point <= num_pt - 1; point++)
        {
          inObj.Shape.AddPoint(shp.GetPoint(part, point));
        }
      }
    }

    /// <summary>
    /// For each ring, follows Head from item 0 with the same stopping rule as GetCrossings. Only a
    /// node's direct Next partner is examined. Same is chosen when both nodes' Containers are also
    /// linked one to the other. Opposite is chosen when the Root's Container links to the partner's
    /// Head. Nodes that are their own Container or Head are skipped. inObj.Count is reset for each
    /// ring and is not otherwise changed here.
    /// </summary>
    private static void MarkOverlapTypes([In] ref ShapeCollection inObj, TopologyGraphs.PolygonGraph shp)
    {
      Topology.TopologyNode edge;
      for (int cyc = 0; cyc <= shp.ivo - 1; cyc++)
      {
        shp.Fe5Xnfspl = cyc;
        inObj.Items = shp.ActiveRing.VertexList;
        inObj.Root = (Topology.TopologyNode)inObj.Items[0];
        inObj.Count = 0;
        for (int i = 0; i <= inObj.Items.Count - 1; i++)
        {
          if (i > 0)
          {
            if (object.Equals(inObj.Root.Head, inObj.Root))
            {
              break;
            }
            inObj.Root = inObj.Root.Head;
          }
          edge = inObj.Root.Next;
          if ((edge != null))
          {
            if (object.Equals(inObj.Root.Container.Next, edge.Container))
            {
              if ((!(object.Equals(inObj.Root.Container, inObj.Root))) && (!(object.Equals(edge.Container, edge))))
              {
                inObj.Root.OnChanged = TopologyEdgeStates.EdgeState.Same;
                inObj.Root.Container.OnDestroyed = TopologyEdgeStates.EdgeState.Same;
                edge.OnChanged = TopologyEdgeStates.EdgeState.Same;
                edge.Container.OnDestroyed = TopologyEdgeStates.EdgeState.Same;
              }
            }
            else if ((object.Equals(inObj.Root.Container.Next, edge.Head)) && (!(object.Equals(inObj.Root.Container, inObj.Root))) && (!(object.Equals(edge.Head, edge))))
            {
              inObj.Root.OnChanged = TopologyEdgeStates.EdgeState.Opposite;
              inObj.Root.Container.OnDestroyed = TopologyEdgeStates.EdgeState.Opposite;
              edge.OnDestroyed = TopologyEdgeStates.EdgeState.Opposite;
              edge.Head.OnChanged = TopologyEdgeStates.EdgeState.Opposite;
            }
          }
        }
      }
    }

    /// <summary>
    /// Copies parts and points in order into inObj.Current, matching CopyPartsToContext.
    /// </summary>
    private static void CopyPartsToOverlay([In] ref ShapeCollection inObj, [In] TGIS_Shape shp)
    {
      int num_pt;
      for (int part = 0; part <= shp.GetNumParts() - 1; part++)
      {
        num_pt = shp.GetPartSize(part);
        inObj.Current.AddPart();
        for (int point = 0; point <= num_pt - 1; point++)
        {
          inObj.Current.AddPoint(shp.GetPoint(part, point));
        }
      }
    }

    /// <summary>
    /// Reads VertexList by index and stops one short of the last entry. Only linked nodes are
    /// tested. FindForeignNeighbor is tried first, so Same takes priority over Opposite. Same marks
    /// OnDestroyed on both nodes and OnChanged on both Heads. Opposite marks the current node's
    /// OnDestroyed and Head.OnChanged, and the partner's OnChanged and Container.OnDestroyed.
    /// </summary>
    private static void MarkEdgeTypes([In] ref TopologyCombineStates.CombineState inObj, TopologyGraphs.PolygonGraph shp)
    {
      Topology.TopologyNode edge;
      for (int cyc = 0; cyc <= shp.ivo - 1; cyc++)
      {
        shp.Fe5Xnfspl = cyc;
        inObj.RingVertices = shp.ActiveRing.VertexList;
        for (int i = 0; i <= inObj.RingVertices.Count - 2; i++)
        {
          inObj.CurrentVertex = (Topology.TopologyNode)inObj.RingVertices[i];
          if ((inObj.CurrentVertex.Next != null))
          {
            if (((edge = inObj.CurrentVertex.FindForeignNeighbor()) != null))
            {
              inObj.CurrentVertex.OnDestroyed = TopologyEdgeStates.EdgeState.Same;
              edge.OnDestroyed = TopologyEdgeStates.EdgeState.Same;
              inObj.CurrentVertex.Head.OnChanged = TopologyEdgeStates.EdgeState.Same;
              edge.Head.OnChanged = TopologyEdgeStates.EdgeState.Same;
            }
            else if (((edge = inObj.CurrentVertex.FindForeignOwnerNeighbor()) != null))
            {
              inObj.CurrentVertex.OnDestroyed = TopologyEdgeStates.EdgeState.Opposite;
              edge.OnChanged = TopologyEdgeStates.EdgeState.Opposite;
              inObj.CurrentVertex.Head.OnChanged = TopologyEdgeStates.EdgeState.Opposite;
              edge.Container.OnDestroyed = TopologyEdgeStates.EdgeState.Opposite;
            }
          }
        }
      }
    }

    /// <summary>
    /// Creates one Extent for each step of the Head chain. That Extent becomes the Span of its
    /// start node and the Bounds of its end node, so every node points to its outgoing and incoming
    /// extents. The walk stops before a node whose Head is itself, which gets no outgoing Extent.
    /// </summary>
    private static void BuildLinks([In] ref TopologyCombineStates.CombineState inObj, [In] TopologyGraphs.PolygonGraph shp)
    {
      Topology.TopologyNode first, last, edge;
      TopologyEdges.Extent newObj, pedge;
      for (int cyc = 0; cyc <= shp.ivo - 1; cyc++)
      {
        shp.Fe5Xnfspl = cyc;
        first = (Topology.TopologyNode)shp.ActiveRing.VertexList[0];
        last = first.Head;
        for (int i = 0; i <= shp.ActiveRing.VertexList.Count - 1; i++)
        {
          if (i > 0)
          {
            first = last;
            last = first.Head;
            if (object.Equals(last, first))
            {
              break;
            }
          }
          newObj = new TopologyEdges.Extent();
          newObj.FromVertex = first;
          newObj.ToVertex = last;
          first.Span = newObj;
          last.Bounds = newObj;
          // Only nodes already given a relation by the marking passes get a partner. Same pairs
          // with the neighbour's outgoing Span, and Opposite with its incoming Bounds.
          if ((first.OnDestroyed != default(TopologyEdgeStates.EdgeState)))
          {
            newObj.Relation = first.OnDestroyed;
            pedge = null;
            if ((first.OnDestroyed == TopologyEdgeStates.EdgeState.Same))
            {
              if (((edge = first.FindForeignNeighbor()) != null))
              {
                pedge = edge.Span;
              }
              else
              {
                pedge = null;
              }
            }
            else if ((first.OnDestroyed == TopologyEdgeStates.EdgeState.Opposite))
            {
              if (((edge = first.FindForeignOwnerNeighbor()) != null))
              {
                pedge = edge.Bounds;
              }
              else
              {
                pedge = null;
              }
            }
            // Both PartnerEdge fields are set together. If the neighbour has no extent yet, no
            // link is made on this pass. A later call on the other graph can still form the pair
            // from its own side.
            if ((pedge != null))
            {
              pedge.PartnerEdge = newObj;
              newObj.PartnerEdge = pedge;
            }
          }
          inObj.EdgeList.Add(newObj);
        }
      }
    }

    /// <summary>
    /// Follows Head from _edge, not testing _edge itself. It stops at the chain end, at a Span
    /// marked WasVisited, or at an enabled edge whose Next belongs to shp. Every edge it passes must
    /// have a Span.
    /// </summary>
    private static Topology.TopologyNode FindNextInSweep([In] Topology.TopologyNode _edge, [In] TopologyGraphs.PolygonGraph shp)
    {
      Topology.TopologyNode pedge = _edge, cedge;
      for (;;)
      {
        if (object.Equals(pedge, pedge.Head))
        {
          break;
        }
        if (pedge.Span.WasVisited)
        {
          break;
        }
        pedge = pedge.Head;
        // The node is tested after the move, so the result can be an enabled node whose Next
        // belongs to shp. It can also be the chain end or a node whose Span was already visited,
        // including _edge itself.
        if (pedge.IsEnabled)
        {
          if (object.Equals(pedge.Next.Group, shp))
          {
            break;
          }
        }
      }
      cedge = pedge;
      return cedge;
    }

    /// <summary>
    /// Mirrors FindNextInSweep in reverse. It follows Container instead of Head and checks
    /// Bounds.WasVisited instead of Span.WasVisited, so every node it passes must have Bounds.
    /// </summary>
    private static Topology.TopologyNode FindPrevInSweep([In] Topology.TopologyNode _edge, [In] TopologyGraphs.PolygonGraph shp)
    {
      Topology.TopologyNode pedge = _edge, cedge;
      for (;;)
      {
        if (object.Equals(pedge, pedge.Container))
        {
          break;
        }
        if (pedge.Bounds.WasVisited)
        {
          break;
        }
        pedge = pedge.Container;
        if (pedge.IsEnabled)
        {
          if (object.Equals(pedge.Next.Group, shp))
          {
            break;
          }
        }
      }
      cedge = pedge;
      return cedge;
    }
  }
}
