// The planar graph classes of the topology unit (missing from the present files): a graph holds
// the rings of one shape, a ring its vertices (Topology.TopologyNode, linked forward by Head and
// back by Container, a line's ends linking to themselves), an edge joins a vertex to its Head.
// Vertices of the two graphs that share a point are linked into a ring through Next.
namespace TopologyEdgeStates
{
    /// <summary>
    ///   What an edge is to the other shape: on its boundary the same way (Same) or the other way
    ///   (Opposite), inside or outside it. The other names are those the files use for the same
    ///   states.
    /// </summary>
    internal enum EdgeState
    {
        Unknown = 0,
        Same = 1,
        Opposite = 2,
        Inside = 3,
        Outside = 4,
        PendingInside = 5,
        PendingOutside = 6,
        None = Unknown,
        Shared = Same,
        Reversed = Opposite,
        SharedReversed = Opposite
    }
}

namespace TopologyEdges
{
    using Topology;

    /// <summary>
    ///   Edge from FromVertex to its Head ToVertex.
    /// </summary>
    internal class Extent
    {
        public TopologyNode FromVertex;
        public TopologyNode ToVertex;
        public TopologyEdgeStates.EdgeState Relation;
        // the coincident edge of the other graph
        public Extent PartnerEdge;
        public bool WasVisited;

        public TopologyNode StartVertex { get { return FromVertex; } set { FromVertex = value; } }
        public TopologyNode FromNode { get { return FromVertex; } set { FromVertex = value; } }
        public TopologyNode EndVertex { get { return ToVertex; } set { ToVertex = value; } }
        public TopologyNode ToNode { get { return ToVertex; } set { ToVertex = value; } }
        public TopologyEdgeStates.EdgeState State { get { return Relation; } set { Relation = value; } }
        public Extent Twin { get { return PartnerEdge; } set { PartnerEdge = value; } }
        public Extent Container { get { return PartnerEdge; } set { PartnerEdge = value; } }
        public bool Visited { get { return WasVisited; } set { WasVisited = value; } }
        public bool IsVisited { get { return WasVisited; } set { WasVisited = value; } }
    }
}

namespace Bindings2
{
    internal enum EdgeSide
    {
        Incoming,
        Outgoing
    }

}

namespace TopologyParts
{
    using System;
    using Borland.Vcl;
    using LorlaRel.NDK;
    using Topology;

    internal enum Side
    {
        Forward,
        Backward,
        Left = Forward,
        Right = Backward
    }

    /// <summary>
    ///   Vertices of one ring or line, in order.
    /// </summary>
    internal class Ring
    {
        public TList VertexList = new TList();
        public TGIS_Extent Extent;
        // twice the signed area, added up while a ring is traced
        public double Area;
        // CachedExtents[i]: extent of the segments from item i to the end, widened by d
        public TGIS_Extent[] CachedExtents;
        public TopologyGraphs.PolygonGraph Owner;

        public TList Vertices { get { return VertexList; } }
        public TList Items { get { return VertexList; } }

        public void SetOwner(TopologyGraphs.PolygonGraph _owner)
        {
            Owner = _owner;
        }

        public void Clear()
        {
            VertexList.Clear();
            Area = 0;
            CachedExtents = null;
        }

        public void AddCache(double _d)
        {
            int count = VertexList.Count;
            CachedExtents = new TGIS_Extent[count];
            TGIS_Extent ext = new TGIS_Extent();
            for (int i = count - 1; i >= 0; i--)
            {
                TopologyNode a = (TopologyNode)VertexList[i];
                TopologyNode b = a.Head;
                TGIS_Extent seg = new TGIS_Extent();
                seg.XMin = Math.Min(a.StartPoint.X, b.StartPoint.X) - _d;
                seg.XMax = Math.Max(a.StartPoint.X, b.StartPoint.X) + _d;
                seg.YMin = Math.Min(a.StartPoint.Y, b.StartPoint.Y) - _d;
                seg.YMax = Math.Max(a.StartPoint.Y, b.StartPoint.Y) + _d;
                if (i == count - 1)
                    ext = seg;
                else
                {
                    ext.XMin = Math.Min(ext.XMin, seg.XMin);
                    ext.XMax = Math.Max(ext.XMax, seg.XMax);
                    ext.YMin = Math.Min(ext.YMin, seg.YMin);
                    ext.YMax = Math.Max(ext.YMax, seg.YMax);
                }
                CachedExtents[i] = ext;
            }
        }

        /// <summary>
        ///   After a vertex at _index was deleted: the cache and the extent again.
        /// </summary>
        public void RecalcExtent(double _d, int _index, bool _all)
        {
            RecalcExtent();
            AddCache(_d);
        }

        /// <summary>
        ///   After a vertex was inserted at _index: the cache and the extent again.
        /// </summary>
        public void UpdateExtent(double _d, int _index)
        {
            RecalcExtent();
            AddCache(_d);
        }

        public void RecalcExtent()
        {
            for (int i = 0; i < VertexList.Count; i++)
            {
                TGIS_Point p = ((TopologyNode)VertexList[i]).StartPoint;
                if (i == 0)
                {
                    Extent.XMin = Extent.XMax = p.X;
                    Extent.YMin = Extent.YMax = p.Y;
                    continue;
                }
                Extent.XMin = Math.Min(Extent.XMin, p.X);
                Extent.XMax = Math.Max(Extent.XMax, p.X);
                Extent.YMin = Math.Min(Extent.YMin, p.Y);
                Extent.YMax = Math.Max(Extent.YMax, p.Y);
            }
        }
    }
}

namespace TopologyGraphs
{
    using System;
    using System.Collections.Generic;
    using Borland.Vcl;
    using LorlaRel.NDK;
    using LorlaRel.NDK.Units;
    using Topology;
    using TopologyParts;

    /// <summary>
    ///   The rings of one shape as a graph. Polygon rings are closed and turned so that outer
    ///   rings run counter-clockwise and holes clockwise; a line's ends link to themselves.
    /// </summary>
    internal class PolygonGraph
    {
        private readonly TGIS_Topology FTopology;
        private int FCurrent;
        public TList Rings = new TList();
        public TGIS_Extent Extent;
        public bool IsCached;
        public bool Closed;
        public TGIS_LayerVector Layer;
        public TGIS_DimensionType Dimension;
        public Ring ActiveRing;

        public PolygonGraph()
        {
        }

        public PolygonGraph(bool _asArc, TGIS_Shape _shape, TGIS_Topology _topology)
            : this(_asArc, _shape, _topology, false)
        {
        }

        public PolygonGraph(bool _asArc, TGIS_Shape _shape, TGIS_Topology _topology, bool _cached)
        {
            FTopology = _topology;
            IsCached = _cached;
            Closed = !_asArc;
            Layer = _shape.Layer;
            Dimension = _shape.Dimension;
            List<List<TGIS_Point3D>> parts = new List<List<TGIS_Point3D>>();
            for (int part = 0; part < _shape.GetNumParts(); part++)
            {
                List<TGIS_Point3D> pts = new List<TGIS_Point3D>();
                for (int i = 0; i < _shape.GetPartSize(part); i++)
                {
                    TGIS_Point3D p = _shape.GetPoint3D(part, i);
                    if (pts.Count == 0 || pts[pts.Count - 1].X != p.X || pts[pts.Count - 1].Y != p.Y)
                        pts.Add(p);
                }
                if (Closed && pts.Count > 1 && pts[0].X == pts[pts.Count - 1].X && pts[0].Y == pts[pts.Count - 1].Y)
                    pts.RemoveAt(pts.Count - 1);
                if (pts.Count >= (Closed ? 3 : 2))
                    parts.Add(pts);
            }
            foreach (List<TGIS_Point3D> pts in parts)
            {
                if (Closed)
                {
                    // a ring inside an odd number of the others is a hole
                    int depth = 0;
                    foreach (List<TGIS_Point3D> other in parts)
                        if (other != pts && InRing(other, pts[0].X, pts[0].Y))
                            depth++;
                    if ((SignedArea(pts) > 0) != (depth % 2 == 0))
                        pts.Reverse();
                }
                Ring ring = new Ring();
                TopologyNode prev = null;
                foreach (TGIS_Point3D p in pts)
                {
                    TopologyNode v = new TopologyNode();
                    v.StartPoint = GisDefs.GisPoint(p.X, p.Y);
                    v.EndPoint = v.StartPoint;
                    v.StartPoint3D = p;
                    v.EndPoint3D = p;
                    v.Group = this;
                    if (prev != null)
                    {
                        prev.Head = v;
                        v.Container = prev;
                    }
                    ring.VertexList.Add(v);
                    prev = v;
                }
                TopologyNode first = (TopologyNode)ring.VertexList[0];
                if (Closed)
                {
                    prev.Head = first;
                    first.Container = prev;
                }
                else
                {
                    prev.Head = prev;
                    first.Container = first;
                }
                ring.RecalcExtent();
                AddRing(ring);
            }
            RecalcExtents();
        }

        private static double SignedArea(List<TGIS_Point3D> _pts)
        {
            double area = 0;
            for (int i = 0; i < _pts.Count; i++)
            {
                TGIS_Point3D a = _pts[i];
                TGIS_Point3D b = _pts[(i + 1) % _pts.Count];
                area += a.X * b.Y - b.X * a.Y;
            }
            return area;
        }

        private static bool InRing(List<TGIS_Point3D> _pts, double _x, double _y)
        {
            bool inside = false;
            for (int i = 0, j = _pts.Count - 1; i < _pts.Count; j = i++)
                if ((_pts[i].Y > _y) != (_pts[j].Y > _y) &&
                    _x < (_pts[j].X - _pts[i].X) * (_y - _pts[i].Y) / (_pts[j].Y - _pts[i].Y) + _pts[i].X)
                    inside = !inside;
            return inside;
        }

        /// <summary>
        ///   Number of rings (a count the caller may lower after deleting rings).
        /// </summary>
        public int ivo
        {
            get { return Rings.Count; }
            set { Rings.Count = value; }
        }

        public int PartCount { get { return ivo; } set { ivo = value; } }
        public int RingCount { get { return ivo; } }
        public int Shapes { get { return ivo; } }
        public TList Parts { get { return Rings; } }
        public bool LockStore { get { return IsCached; } set { IsCached = value; } }
        public Ring CurrentRing { get { return ActiveRing; } }

        /// <summary>
        ///   Index of the current ring; setting it makes that ring current.
        /// </summary>
        public int Fe5Xnfspl
        {
            get { return FCurrent; }
            set
            {
                FCurrent = value;
                ActiveRing = (Ring)Rings[value];
            }
        }

        public int CurrentPart { get { return Fe5Xnfspl; } set { Fe5Xnfspl = value; } }
        public int CurrentIndex { get { return Fe5Xnfspl; } set { Fe5Xnfspl = value; } }

        /// <summary>
        ///   Number of vertices in all rings.
        /// </summary>
        public int TotalVertexCount
        {
            get
            {
                int count = 0;
                for (int i = 0; i < Rings.Count; i++)
                    count += ((Ring)Rings[i]).VertexList.Count;
                return count;
            }
        }

        public int VertexCount { get { return TotalVertexCount; } }
        public int ItemCount { get { return TotalVertexCount; } }

        public int CountVertices()
        {
            return TotalVertexCount;
        }

        /// <summary>
        ///   Number of edges: a closed ring has one per vertex, a line one fewer.
        /// </summary>
        public int GetEdgeCount()
        {
            int count = 0;
            for (int i = 0; i < Rings.Count; i++)
            {
                int n = ((Ring)Rings[i]).VertexList.Count;
                count += Closed ? n : Math.Max(n - 1, 0);
            }
            return count;
        }

        public void AddRing(Ring _ring)
        {
            _ring.SetOwner(this);
            Rings.Add(_ring);
        }

        public void RecalcExtents()
        {
            for (int i = 0; i < Rings.Count; i++)
            {
                Ring ring = (Ring)Rings[i];
                ring.RecalcExtent();
                Extent = i == 0 ? ring.Extent : GisDefs.GisMaxExtent(Extent, ring.Extent);
            }
        }

        /// <summary>
        ///   Each edge of every ring: from a vertex to its Head (a line's end has none).
        /// </summary>
        private IEnumerable<TopologyNode[]> Edges()
        {
            for (int i = 0; i < Rings.Count; i++)
            {
                TList items = ((Ring)Rings[i]).VertexList;
                if (items.Count == 0)
                    continue;
                TopologyNode v = (TopologyNode)items[0];
                for (int k = 0; k < items.Count; k++)
                {
                    if (object.Equals(v.Head, v))
                        break;
                    yield return new TopologyNode[] { v, v.Head };
                    v = v.Head;
                }
            }
        }

        /// <summary>
        ///   Whether the point is inside the rings (even-odd).
        /// </summary>
        public bool Contains(TGIS_Point _ptg)
        {
            bool inside = false;
            foreach (TopologyNode[] e in Edges())
            {
                TGIS_Point a = e[0].StartPoint;
                TGIS_Point b = e[1].StartPoint;
                if ((a.Y > _ptg.Y) != (b.Y > _ptg.Y) &&
                    _ptg.X < (b.X - a.X) * (_ptg.Y - a.Y) / (b.Y - a.Y) + a.X)
                    inside = !inside;
            }
            return inside;
        }

        public bool IsInside(TGIS_Point _ptg)
        {
            return Contains(_ptg);
        }

        /// <summary>
        ///   Whether the point lies on an edge, within the topology's tolerance.
        /// </summary>
        public bool IsOnBoundary(TGIS_Point _ptg)
        {
            return IsOnBoundary(_ptg, FTopology != null ? FTopology.Tolerance3 : 0);
        }

        public bool IsOnBoundary(TopologyNode _node, double _tolerance)
        {
            return IsOnBoundary(_node.StartPoint, _tolerance);
        }

        private bool IsOnBoundary(TGIS_Point _ptg, double _tolerance)
        {
            foreach (TopologyNode[] e in Edges())
                if (GisDefs.GisLine2Point(e[0].StartPoint, e[1].StartPoint, _ptg) <= _tolerance)
                    return true;
            return false;
        }

        /// <summary>
        ///   A graph over the rings of both graphs (not owning them).
        /// </summary>
        public object CreateOverlay(PolygonGraph _other)
        {
            PolygonGraph overlay = new PolygonGraph();
            for (int i = 0; i < Rings.Count; i++)
                overlay.Rings.Add(Rings[i]);
            for (int i = 0; i < _other.Rings.Count; i++)
                overlay.Rings.Add(_other.Rings[i]);
            return overlay;
        }

        public void ClearOverlay()
        {
            Rings.Clear();
        }

        /// <summary>
        ///   Drops vertices repeating the one before them.
        /// </summary>
        public void Simplify()
        {
            for (int i = 0; i < Rings.Count; i++)
            {
                TList items = ((Ring)Rings[i]).VertexList;
                for (int k = items.Count - 1; k > 0 && items.Count > 1; k--)
                    if (GisDefs.GisIsSamePoint(((TopologyNode)items[k]).EndPoint, ((TopologyNode)items[k - 1]).EndPoint))
                        items.Delete(k);
            }
        }

        /// <summary>
        ///   Adds each ring to the shape as a part.
        /// </summary>
        public void ExportToShape(ref TGIS_Shape _shape)
        {
            for (int i = 0; i < Rings.Count; i++)
            {
                TList items = ((Ring)Rings[i]).VertexList;
                _shape.AddPart();
                for (int k = 0; k < items.Count; k++)
                {
                    TopologyNode v = (TopologyNode)items[k];
                    if (Dimension == TGIS_DimensionType.gisDimensionType2D)
                        _shape.AddPoint(v.EndPoint);
                    else
                        _shape.AddPoint3D(v.EndPoint3D);
                }
            }
        }
    }
}

namespace Topology
{
    internal partial class TopologyNode
    {
        /// <summary>
        ///   The vertex's point (its EndPoint).
        /// </summary>
        public LorlaRel.NDK.TGIS_Point Point
        {
            get { return EndPoint; }
            set { EndPoint = value; }
        }
    }
}
