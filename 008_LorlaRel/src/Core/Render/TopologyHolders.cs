// Holders the topology files pass between their routines. ShapeNode, ShapeHolder2,
// ShapeCollection (App/Buffering/Records.cs) and ShapeState2 (App/SymbolDrawing/App.States.cs)
// are copies of the project's own, whose files are not in the build yet (their other holders
// name classes of other parts still missing): delete the copies when those files come in.
namespace App.Graph
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ShapeNode
    {
        public LorlaRel.NDK.TGIS_Shape Shape;
        public LorlaRel.NDK.TGIS_ShapeArc Arc;
        public Borland.Vcl.TObjectList Children;
        public rOXnirpWMiw7YQx2Vre.Extent Link;
    }
}

namespace App.ShapeHolders
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ShapeHolder2
    {
        public LorlaRel.NDK.TGIS_Shape Shape;
    }
}

namespace App.ShapeCollections
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ShapeCollection
    {
        public Borland.Vcl.TList Items;
        public Topology.TopologyNode Root;
        public int Count;
        public LorlaRel.NDK.TGIS_Shape Current;
    }
}

namespace App.ShapeState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ShapeState2
    {
        public bool IsSelected;
        public LorlaRel.NDK.TGIS_Shape Shape;
        public LorlaRel.NDK.TGIS_Point AnchorPoint;
    }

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

namespace x2eBWXpsMs2kWmTD4hc
{
    /// <summary>
    ///   Edges of the two arc graphs being combined (v0aifjfGo), the ring being read (FGO0sicwu)
    ///   and the vertex at hand (cTjOm7sKV).
    /// </summary>
    internal struct CombineState
    {
        public Borland.Vcl.TList v0aifjfGo;
        public Borland.Vcl.TList FGO0sicwu;
        public Topology.TopologyNode cTjOm7sKV;

        public Borland.Vcl.TList Edges { get { return v0aifjfGo; } set { v0aifjfGo = value; } }
        public Topology.TopologyNode Current { get { return cTjOm7sKV; } set { cTjOm7sKV = value; } }
    }
}
