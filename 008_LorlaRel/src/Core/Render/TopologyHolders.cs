// Holders the topology files pass between their routines.
namespace App.ShapeState
{

    /// <summary>
    ///   Points written one by one into Result, the first of a run opening a part.
    /// </summary>
    internal struct PointState2
    {
        public LorlaRel.NDK.TGIS_Shape Result;
        public Topology.TopologyNode Node;
        public bool IsNewPart;
    }

    internal struct ShapeBuildState
    {
        public LorlaRel.NDK.TGIS_Shape Shape;
        public Topology.TopologyNode Vertex;
        public bool IsNewPart;
    }

    /// <summary>
    ///   A candidate vertex: its point, how many times it was met, its distance.
    /// </summary>
    internal class VertexInfo
    {
        public LorlaRel.NDK.TGIS_Point Point;
        public int Count;
        public double Distance;
    }
}

namespace TopologyCombineStates
{
    /// <summary>
    ///   Edges of the two arc graphs being combined (EdgeList), the ring being read (RingVertices)
    ///   and the vertex at hand (CurrentVertex).
    /// </summary>
    internal struct CombineState
    {
        public Borland.Vcl.TList EdgeList;
        public Borland.Vcl.TList RingVertices;
        public Topology.TopologyNode CurrentVertex;

        public Borland.Vcl.TList Edges { get { return EdgeList; } set { EdgeList = value; } }
        public Topology.TopologyNode Current { get { return CurrentVertex; } set { CurrentVertex = value; } }
    }
}
