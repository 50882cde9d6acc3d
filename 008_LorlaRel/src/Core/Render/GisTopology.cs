// The state and entry points of TGIS_Topology that its partial files use and that are missing
// from the present files: the two graphs being combined, tolerances, progress reporting, the
// preparation of the graphs (BeginCombine) and the search of the points they share (FindSharedPoints,
// which snaps and inserts crossing vertices through _removeTooClose).
namespace LorlaRel.NDK
{
    using System;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;
    using Topology;
    using PolygonGraph = TopologyGraphs.PolygonGraph;

    public partial class TGIS_Topology
    {
        internal object subjectGraph;
        internal object clipGraph;
        internal object ResultTopology;
        internal object CachedOverlay;
        internal TGIS_Shape CurrentShape;
        internal TGIS_Shape FFirstShape;
        internal TGIS_Shape secondShape;
        internal TGIS_TopologyCombineType combineType;
        internal TList Groups;
        internal TList resultEdges;
        internal TList newEdges;
        internal bool SimplifyResult;
        internal bool shapeFixingForced;
        // number of two-vertex rings of shared points made by JoinRings
        internal int SharedPointCount;
        internal double Tolerance3;
        internal double Tolerance2;
        // search window and snapping distance of _removeTooClose, and a distance beyond any
        internal double searchMargin;
        internal double snapDistance;
        internal double maxDistance = 1.7e+308;
        internal int curShape;
        internal bool _urgent;
        internal TGIS_BusyEvent FOnBusy;
        internal bool busyEnabled;
        internal bool busyAborted;
        internal long busyTotal;
        internal long busyStage;
        internal long busyStep;

        public TGIS_Topology()
        {
            setTolerance(1e-8);
        }

        internal TGIS_Shape firstShape
        {
            get { return FFirstShape; }
            set { FFirstShape = value; }
        }

        internal void setTolerance(double _value)
        {
            Tolerance3 = _value;
            Tolerance2 = _value;
        }

        /// <summary>
        ///   Combines two shapes: union, intersection, difference or symmetrical difference.
        ///   Returns a new shape, or null when the result is empty.
        /// </summary>
        public TGIS_Shape Combine(TGIS_Shape _shpA, TGIS_Shape _shpB, TGIS_TopologyCombineType _type)
        {
            if (_shpA == null || _shpB == null)
                return null;
            if (_shpA.ShapeType == TGIS_ShapeType.gisShapeTypePolygon && _shpB.ShapeType == TGIS_ShapeType.gisShapeTypePolygon)
                return CombinePolygons((TGIS_ShapePolygon)_shpA, (TGIS_ShapePolygon)_shpB, _type);
            if (_shpA.ShapeType == TGIS_ShapeType.gisShapeTypeArc && _shpB.ShapeType == TGIS_ShapeType.gisShapeTypePolygon)
                return CombineArcWithPolygon((TGIS_ShapeArc)_shpA, (TGIS_ShapePolygon)_shpB, _type);
            if (_shpA.ShapeType == TGIS_ShapeType.gisShapeTypeArc && _shpB.ShapeType == TGIS_ShapeType.gisShapeTypeArc)
                return CombineArcs((TGIS_ShapeArc)_shpA, (TGIS_ShapeArc)_shpB, _type);
            if ((_shpA.ShapeType == TGIS_ShapeType.gisShapeTypePoint || _shpA.ShapeType == TGIS_ShapeType.gisShapeTypeMultiPoint) &&
                _shpB.ShapeType == TGIS_ShapeType.gisShapeTypePolygon)
                return CombinePointWithPolygon(_shpA, (TGIS_ShapePolygon)_shpB, _type);
            return null;
        }

        /// <summary>
        ///   Readies a new combination: the snapping distances from the tolerance, no progress yet.
        /// </summary>
        internal void BeginCombine()
        {
            searchMargin = Tolerance3;
            snapDistance = Tolerance3;
            busyAborted = false;
            busyTotal = 0;
            busyStep = 0;
            busyEnabled = FOnBusy != null;
            SimplifyResult = false;
            SharedPointCount = 0;
        }

        internal void PrepareShapes()
        {
            BeginCombine();
        }

        internal void ResetState()
        {
            BeginCombine();
        }

        /// <summary>
        ///   Finds the points the two graphs share: vertices closer than the tolerance are merged
        ///   and crossings get a vertex in each graph, the coincident vertices linked through Next.
        /// </summary>
        internal void FindSharedPoints()
        {
            PolygonGraph subject = subjectGraph as PolygonGraph;
            PolygonGraph clip = clipGraph as PolygonGraph;
            if (subject.ivo == 0 || clip.ivo == 0)
                return;
            _removeTooClose();
        }

        internal void InitEdges()
        {
            FindSharedPoints();
        }

        /// <summary>
        ///   Keeps _shape's graph for the relation tests that follow.
        /// </summary>
        internal void RelatePrepare(TGIS_Shape _shape)
        {
            CurrentShape = _shape;
            CachedOverlay = null;
        }

        /// <summary>
        ///   Tests the point shape _shpA against _shpB with a nine-cell pattern (interior, boundary,
        ///   exterior of A against those of B; T, F, *, 0, 1, 2).
        /// </summary>
        internal bool Relate(TGIS_ShapePoint _shpA, TGIS_Shape _shpB, string _pattern)
        {
            TGIS_Point ptg = _shpA.GetPoint(0, 0);
            char inside = 'F', boundary = 'F', outside = 'F';
            char bDim = _shpB.ShapeType == TGIS_ShapeType.gisShapeTypePolygon ? '2'
                      : _shpB.ShapeType == TGIS_ShapeType.gisShapeTypeArc ? '1' : '0';
            char bBoundary = 'F';
            if (_shpB.ShapeType == TGIS_ShapeType.gisShapeTypePolygon)
            {
                PolygonGraph graph = new PolygonGraph(false, _shpB, this);
                bBoundary = '1';
                if (graph.IsOnBoundary(ptg))
                    boundary = '0';
                else if (graph.Contains(ptg))
                    inside = '0';
                else
                    outside = '0';
            }
            else if (_shpB.ShapeType == TGIS_ShapeType.gisShapeTypeArc)
            {
                PolygonGraph graph = new PolygonGraph(true, _shpB, this);
                bool onEnd = false;
                for (int i = 0; i < graph.ivo; i++)
                {
                    graph.Fe5Xnfspl = i;
                    TList items = graph.ActiveRing.VertexList;
                    TGIS_Point first = ((TopologyNode)items[0]).StartPoint;
                    TGIS_Point last = ((TopologyNode)items[items.Count - 1]).StartPoint;
                    if (GisDefs.GisIsSamePoint(first, last))
                        continue;
                    bBoundary = '0';
                    if (GisDefs.GisPoint2Point(first, ptg) <= Tolerance3 || GisDefs.GisPoint2Point(last, ptg) <= Tolerance3)
                        onEnd = true;
                }
                if (onEnd)
                    boundary = '0';
                else if (graph.IsOnBoundary(ptg))
                    inside = '0';
                else
                    outside = '0';
            }
            else
            {
                bool same = false;
                for (int part = 0; part < _shpB.GetNumParts(); part++)
                    for (int i = 0; i < _shpB.GetPartSize(part); i++)
                        if (GisDefs.GisPoint2Point(_shpB.GetPoint(part, i), ptg) <= Tolerance3)
                            same = true;
                if (same)
                    inside = '0';
                else
                    outside = '0';
            }
            string matrix = new string(new char[] { inside, boundary, outside, 'F', 'F', 'F', bDim, bBoundary, '2' });
            if (_pattern.Length != 9)
                return false;
            for (int i = 0; i < 9; i++)
            {
                char c = char.ToUpperInvariant(_pattern[i]);
                char m = matrix[i];
                if (c == '*')
                    continue;
                if (c == 'T' ? m == 'F' : c != m)
                    return false;
            }
            return true;
        }

        /// <summary>
        ///   The list of sides shared by the vertices coincident with _vertex (those linked to it
        ///   through Next); made and kept in Groups the first time.
        /// </summary>
        internal TList GetCrossEdgeList(TopologyNode _vertex)
        {
            TopologyNode v = _vertex;
            do
            {
                if (v.Items != null)
                    return v.Items;
                v = v.Next;
            } while (v != null && !object.Equals(v, _vertex));
            TList list = new TList();
            Groups.Add(list);
            return list;
        }

        /// <summary>
        ///   Whether the two vertices lie at the same point (within the snapping distance).
        /// </summary>
        internal bool IsSamePoint(TopologyNode _a, TopologyNode _b)
        {
            return GisDefs.GisPoint2Point(_a.StartPoint, _b.StartPoint) <= snapDistance;
        }

        /// <summary>
        ///   The vertex of the other graph coincident with _vertex whose outgoing edge runs along
        ///   _vertex's outgoing one, or null.
        /// </summary>
        internal TopologyNode FindSharedForward(TopologyNode _vertex)
        {
            for (TopologyNode v = _vertex.Next; v != null && !object.Equals(v, _vertex); v = v.Next)
                if (!object.Equals(v.Group, _vertex.Group) && v.Span != null && IsSamePoint(v.Head, _vertex.Head))
                    return v;
            return null;
        }

        /// <summary>
        ///   The vertex of the other graph coincident with _vertex whose incoming edge runs back
        ///   along _vertex's outgoing one, or null.
        /// </summary>
        internal TopologyNode FindSharedBackward(TopologyNode _vertex)
        {
            for (TopologyNode v = _vertex.Next; v != null && !object.Equals(v, _vertex); v = v.Next)
                if (!object.Equals(v.Group, _vertex.Group) && v.Bounds != null && IsSamePoint(v.Container, _vertex.Head))
                    return v;
            return null;
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using Bindings2;
    using TopologyParts;

    /// <summary>
    ///   Topology unit: the orderings the graphs are sorted by.
    /// </summary>
    public sealed class GisTopology
    {
        static GisTopology()
        {
        }

        /// <summary>
        ///   Sides of a crossing by the angle of their edge.
        /// </summary>
        public static int CompareEdgeAngles(object _item1, object _item2)
        {
            return ((PropertyBinding)_item1).Weight.CompareTo(((PropertyBinding)_item2).Weight);
        }

        /// <summary>
        ///   Rings by size, the largest first.
        /// </summary>
        public static int CompareRings(object _item1, object _item2)
        {
            return System.Math.Abs(((Ring)_item2).Area).CompareTo(System.Math.Abs(((Ring)_item1).Area));
        }
    }

    public sealed partial class GisLayerVector
    {
        /// <summary>
        ///   The point where the two segments cross; false when they are parallel or don't meet.
        /// </summary>
        public static bool GisGetLinesCrossing(LorlaRel.NDK.TGIS_Line _line1, LorlaRel.NDK.TGIS_Line _line2, ref LorlaRel.NDK.TGIS_Point _ptg)
        {
            double dx1 = _line1.B.X - _line1.A.X, dy1 = _line1.B.Y - _line1.A.Y;
            double dx2 = _line2.B.X - _line2.A.X, dy2 = _line2.B.Y - _line2.A.Y;
            double den = dx1 * dy2 - dy1 * dx2;
            if (den == 0)
                return false;
            double ex = _line2.A.X - _line1.A.X, ey = _line2.A.Y - _line1.A.Y;
            double t = (ex * dy2 - ey * dx2) / den;
            double u = (ex * dy1 - ey * dx1) / den;
            if (t < 0 || t > 1 || u < 0 || u > 1)
                return false;
            _ptg = GisDefs.GisPoint(_line1.A.X + t * dx1, _line1.A.Y + t * dy1);
            return true;
        }
    }
}

namespace LorlaRel.NDK
{
    /// <summary>
    ///   A segment from A to B.
    /// </summary>
    public struct TGIS_Line
    {
        public TGIS_Point A;
        public TGIS_Point B;
    }
}
