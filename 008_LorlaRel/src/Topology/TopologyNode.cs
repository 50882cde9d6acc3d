/*
 * Represents a topology node that sits on a circular list threaded through Next, along with
 * geometry points, a group, bindings and two links, Head and Container, to other nodes. IsInRing
 * walks that list from this node's successor until it meets the target or comes back to this node.
 * Both Find methods run the same walk and use IsInRing on the ring of this node's Head to test
 * each candidate's Head or Container. Each walk ends only on reaching this node again, so every
 * Next chain the methods follow must close back on its start. Type setup order mirrors
 * PropertyBinding: NodeClass initialization runs TopologyNode's, which runs GisTopology's.
 */
using System;
using Borland.Delphi;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TGIS_Point = LorlaRel.NDK.TGIS_Point;
using TGIS_Point3D = LorlaRel.NDK.TGIS_Point3D;
using System.Reflection;
using ArcFlag = TopologyEdgeStates.EdgeState;
using Layer = TopologyGraphs.PolygonGraph;
using Extent = TopologyEdges.Extent;
namespace Topology {
    internal partial class TopologyNode {
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class NodeClass : fz {
            /// <summary>
            /// Single shared class reference created by the static constructor; the static
            /// class-level helpers expect a NodeClass such as this one.
            /// </summary>
            static public Topology.TopologyNode.NodeClass Instance ;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            static NodeClass(){
                Instance = new Topology.TopologyNode.NodeClass();
                // Triggers TopologyNode's type initializer after Instance is set, which in turn
                // runs GisTopology's static setup.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Topology.TopologyNode).TypeHandle);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public NodeClass(){
                FInstanceTypeHandle = typeof(TopologyNode).TypeHandle;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance( ){
                // Fields come back at their defaults, with Next null, so the new node is on no
                // ring: IsInRing returns false and both Find methods return null for it until Next
                // is set.
                object result = new TopologyNode();
                return result;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TopologyNode(){
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisTopology).TypeHandle);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TopologyNode(){
        }
        public bool IsEnabled ;
        public bool IsLocked ;
        public ArcFlag OnChanged ;
        public ArcFlag OnDestroyed ;
        /// <summary>
        /// Successor in a circular list; null means the node belongs to no ring.
        /// </summary>
        public Topology.TopologyNode Next ;
        public TGIS_Point StartPoint ;
        public TGIS_Point EndPoint ;
        public TGIS_Point3D StartPoint3D ;
        public TGIS_Point3D EndPoint3D ;
        /// <summary>
        /// Compared with Object.Equals in the Find methods: a candidate qualifies only if its Group
        /// differs from this node's.
        /// </summary>
        public Layer Group ;
        public Borland.Vcl.TList Items ;
        public Bindings2.PropertyBinding FirstBinding ;
        public Bindings2.PropertyBinding LastBinding ;
        public Extent Bounds ;
        public Extent Span ;
        /// <summary>
        /// A node whose Container is itself is skipped as a candidate by FindForeignOwnerNeighbor.
        /// </summary>
        public Topology.TopologyNode Container ;
        /// <summary>
        /// Both Find methods search for candidates whose Head or Container lies on this node's Head
        /// ring; a node whose Head is itself finds nothing, and one that is its own Head is skipped
        /// as a candidate by FindForeignNeighbor.
        /// </summary>
        public Topology.TopologyNode Head ;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsInRing( [ System.Runtime.InteropServices.InAttribute]  Topology.TopologyNode a ){
            Topology.TopologyNode loc1;
            bool result = default(bool);
            // Both this node and a must be linked; otherwise result stays false without walking.
            if ((Next != default(Topology.TopologyNode))&&(a.Next != default(Topology.TopologyNode)))
            {
                loc1 = Next;
                while (true){
                    // The target test comes before the stop test, so a node finds itself: for ring
                    // A→B→C→A, A.IsInRing(A) visits B, C, then A and returns true, while
                    // A.IsInRing(C) returns true at the second step.
                    if (Object.Equals(loc1,a))
                    {
                        result = true;
                        break;
                    }
                    if (Object.Equals(loc1,this))
                    break;
                    loc1 = loc1.Next;
                }
            }
            return result;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Topology.TopologyNode FindForeignNeighbor( ){
            Topology.TopologyNode loc1;
            Topology.TopologyNode result = default(Topology.TopologyNode);
            // Returns null at once when this node is unlinked or is its own Head.
            if ((Next != default(Topology.TopologyNode))&&!Object.Equals(Head,this))
            {
                loc1 = Next;
                while (!Object.Equals(loc1,this)){
                    // The candidate must be in another Group, must not be its own Head, and its
                    // Head must lie on the same ring as this node's Head; the first match in Next
                    // order wins.
                    if (!Object.Equals(loc1.Group,Group)&&!Object.Equals(loc1,loc1.Head)&&loc1.Head.IsInRing(Head))
                    {
                        result = loc1;
                        break;
                    }
                    loc1 = loc1.Next;
                }
            }
            return result;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Topology.TopologyNode FindForeignOwnerNeighbor( ){
            Topology.TopologyNode loc1;
            Topology.TopologyNode result = default(Topology.TopologyNode);
            if ((Next != default(Topology.TopologyNode))&&!Object.Equals(Head,this))
            {
                loc1 = Next;
                while (!Object.Equals(loc1,this)){
                    // Same walk as FindForeignNeighbor, but the candidate's Container rather than
                    // its Head is tested against the ring of this node's Head; null means no node
                    // matched.
                    if (!Object.Equals(loc1.Group,Group)&&!Object.Equals(loc1.Container,loc1)&&loc1.Container.IsInRing(Head))
                    {
                        result = loc1;
                        break;
                    }
                    loc1 = loc1.Next;
                }
            }
            return result;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReleaseInstance( ){
            // Ends the node's life through TObjectHelper.Free, as PropertyBinding does.
            TObjectHelper.Free(this);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: TAliasType(typeof(fz))]
        public fz GetClassType( ){
            return TObjectHelper.ClassType(this);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public string GetClassName( Topology.TopologyNode.NodeClass a ){
            // The static queries from here on take a NodeClass reference and return
            // TObjectHelper's result unchanged.
            return TObjectHelper.ClassName(a);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public bool IsClassNamed( Topology.TopologyNode.NodeClass a, [ System.Runtime.InteropServices.InAttribute]  string b ){
            return TObjectHelper.ClassNameIs(a,b);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: TAliasType(typeof(fz))]
        static public fz GetClassParent( Topology.TopologyNode.NodeClass a ){
            return TObjectHelper.ClassParent(a);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public Type GetClassInfo( Topology.TopologyNode.NodeClass a ){
            return TObjectHelper.ClassInfo(a);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public bool InheritsFromType( Topology.TopologyNode.NodeClass a, fz b ){
            return TObjectHelper.InheritsFrom(a,b);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public MemberInfo FindMethodAddress( Topology.TopologyNode.NodeClass a, [ System.Runtime.InteropServices.InAttribute]  string b ){
            return TObjectHelper.MethodAddress(a,b);
        }
        [TMethod(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public string GetMethodName( Topology.TopologyNode.NodeClass a, MemberInfo b ){
            return TObjectHelper.MethodName(a,b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetFieldAddress( [ System.Runtime.InteropServices.InAttribute]  string a ){
            return TObjectHelper.FieldAddress(this,a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DispatchMessage( ref object a ){
            // The message is passed by ref so the dispatch can replace the caller's object.
            TObjectHelper.Dispatch(this,ref a);
        }
    }
}
