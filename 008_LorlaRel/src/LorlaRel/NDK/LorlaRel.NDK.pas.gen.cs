/*
 * Builds and relabels the vertex-and-edge rings that a polygon topology operation works on, using
 * a clip graph and a subject graph held by TGIS_Topology. BuildEdges and RebuildNodeChain each
 * walk a clip ring and make new vertices copied from its items, joined by new edges that are
 * appended to resultEdges. Wherever an enabled vertex's Next partner is found in a subject ring,
 * they splice a fresh vertex into that subject ring through CopyNodeWithLink or
 * CopyNodeForSegment, which fill the vertex from the ref holder's other two slots and pass it to
 * LinkHalfEdges. RebuildNodeChain then calls ResetNodeLabels to relabel subject vertices before
 * adding its new ring to the clip graph. State is shared through the graphs' CurrentPart
 * selection, the resultEdges list and the ShapeNode's Link field, so a subject-ring search must
 * leave CurrentPart on the ring that the following insert targets.
 */
using System;
using System.Runtime.CompilerServices;

namespace LorlaRel.NDK
{

    public partial class TGIS_Topology : TGIS_BaseObjectDisposable
    {
    
      #region Private subroutines

        /// <summary>
        /// For every clip part, threads a reversed chain of new vertices between the ring's last
        /// and first items, with one new edge per link, so a ring of count items gets count+1
        /// edges. Example with count 3, cN being the copy of Items[N]: last→c2 (Boundary), c2→c1
        /// (Items[2].OnChanged), c1→c0 (Items[1].OnChanged), c0→first (Boundary). Each copy whose
        /// source is enabled is then tied into the subject ring holding its source's Next. a.Link
        /// always holds the edge being built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void BuildEdges( ref App.Graph.ShapeNode a, TGIS_Topology b )
        {
            // Tertiary holds the new clip-side copy, Secondary the subject vertex reached through
            // Next, and Primary the vertex CopyNodeWithLink creates for splicing.
            App.Triads.TriadRefs triad = default(App.Triads.TriadRefs);
            GraphVertices.RingVertex current, first, last, previous, start;
            int index, part, subjectParts, clipPart, clipParts, count, r;
            NodeOrdering.NodeOrder order;
            int partCount = (b.clipGraph as TopologyGraphs.PolygonGraph).PartCount;
            clipPart = 0;
            // clipParts becomes an exclusive upper bound, so the do-while visits parts 0 to
            // PartCount-1 and is skipped when PartCount is 0.
            clipParts = partCount - 1;
            if( clipParts >= clipPart )
            {
                clipParts = clipParts + 1;
                do
                {
                    (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentPart = clipPart;
                    // count is taken before any copies are appended, so Items[r] for r below count
                    // still names an original vertex; reading Items[0] and Items[count-1] expects
                    // a non-empty ring.
                    count = (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Count;
                    first = (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items[0] as GraphVertices.RingVertex;
                    // The ring's ends are marked Boundary on the sides where the chain attaches:
                    // the last item leaves through the opening edge and the first item is entered
                    // by the closing edge.
                    first.OnChanged = TopologyEnums.EdgeState.Boundary;
                    last = (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items[count-1] as GraphVertices.RingVertex;
                    last.OnDestroyed = TopologyEnums.EdgeState.Boundary;

                    // Opening edge of the chain, starting at the ring's last item.
                    a.Link = new TopologyEdges.GraphEdge();
                    (b.resultEdges as Borland.Vcl.TList).Add( a.Link );
                    a.Link.State = TopologyEnums.EdgeState.Boundary;
                    a.Link.Tag = null;
                    a.Link.FromVertex = last;
                    last.Span = a.Link;

                    // previous is the vertex whose Head the next copy is assigned to.
                    previous = last;

                    // r walks the original items from last to first, so the copies are linked in
                    // reverse ring order.
                    r = count-1;
                    if(r >= 0) {
                        do {
                            triad.Tertiary = new GraphVertices.RingVertex();
                            current = (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items[r] as GraphVertices.RingVertex;

                            // Ends the edge built on the previous step at the new copy, whose
                            // incoming label takes that edge's state.
                            triad.Tertiary.Bounds = a.Link;
                            triad.Tertiary.OnChanged = a.Link.State;
                            a.Link.ToVertex = triad.Tertiary;
                            previous.Head = triad.Tertiary;

                            a.Link = new TopologyEdges.GraphEdge();
                            (b.resultEdges as Borland.Vcl.TList).Add( a.Link );
                            // The edge leaving the copy of Items[0] ends at first, so it is set to
                            // Boundary instead of taking Items[0].OnChanged.
                            if (r == 0 )
                                a.Link.State = TopologyEnums.EdgeState.Boundary;
                            else
                                a.Link.State = current.OnChanged;
                            a.Link.Tag = null;
                            a.Link.FromVertex = triad.Tertiary;
                            triad.Tertiary.Span = a.Link;
                            triad.Tertiary.OnDestroyed = a.Link.State;
                            (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Add( triad.Tertiary );

                            triad.Tertiary.Group = current.Group;
                            // Container points back along the chain, so Head and Container form a
                            // doubly linked ring.
                            triad.Tertiary.Container = previous;
                            triad.Tertiary.IsEnabled = current.IsEnabled;
                            triad.Tertiary.EndPoint = current.EndPoint;
                            triad.Tertiary.EndPoint3D = current.EndPoint3D;
                            triad.Tertiary.StartPoint = current.StartPoint;
                            triad.Tertiary.StartPoint3D = current.StartPoint3D;

                            // Shifts X by XOffset times 10000, e.g. XOffset 2 adds 20000 and
                            // XOffset 0 leaves X as copied; the 3D X then takes the shifted value.
                            triad.Tertiary.StartPoint.X = triad.Tertiary.StartPoint.X + b.XOffset * 10000.0;
                            triad.Tertiary.StartPoint3D.X = triad.Tertiary.StartPoint.X;

                            // Only enabled sources are connected to the subject graph; disabled
                            // ones stay as plain copies.
                            if( current.IsEnabled )
                            {
                                // current.Next.Next returning to current means the two vertices
                                // name each other, which is handled once; otherwise the Next chain
                                // is followed in the loop below.
                                if (Object.Equals( current, current.Next.Next )  )
                                {
                                    index = 0;
                                    triad.Secondary = current.Next;
                                    part = 0;
                                    // Searches each subject part for Secondary; the break leaves
                                    // CurrentPart on the part where it was found, which the Insert
                                    // and Add calls below rely on. With PartCount 0 the search
                                    // does not run and index keeps its initial 0.
                                    subjectParts = (b.subjectGraph as TopologyGraphs.PolygonGraph).PartCount-1;
                                    if( subjectParts >= part)
                                    {
                                        subjectParts = subjectParts + 1;
                                        do
                                        {
                                            (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentPart = part;
                                            index = (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.IndexOf( triad.Secondary );
                                            if( index >= 0 ) break;
                                            part++;
                                        } while (part != subjectParts);
                                    }

                                    // A partner outside every subject ring drops the pairing by
                                    // disabling current and clearing its Next.
                                    if( index < 0 ) {
                                        previous = triad.Tertiary;
                                        current.IsEnabled = false;
                                        current.Next = null;
                                    }
                                    else if (current.OnDestroyed == TopologyEnums.EdgeState.Intersection
                                        && (
                                            current.OnChanged == TopologyEnums.EdgeState.Boundary
                                            || current.OnChanged == TopologyEnums.EdgeState.Entering
                                            || current.OnChanged == TopologyEnums.EdgeState.Leaving
                                        ))
                                    {
                                        // Intersection on the outgoing side only: Primary is
                                        // spliced just before Secondary in the subject
                                        // Head/Container chain and in Items at index, and the
                                        // sides facing each other are labelled Intersection.
                                        TGIS_Topology.CopyNodeWithLink(b ,  ref triad );
                                        triad.Secondary.Container.Head = triad.Primary;
                                        triad.Primary.Container = triad.Secondary.Container;
                                        triad.Primary.Head = triad.Secondary;
                                        triad.Secondary.Container = triad.Primary;
                                        triad.Secondary.OnChanged = TopologyEnums.EdgeState.Intersection;
                                        triad.Primary.OnDestroyed = TopologyEnums.EdgeState.Intersection;
                                        (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Insert( index, triad.Primary );
                                    }
                                    else if (current.OnChanged == TopologyEnums.EdgeState.Intersection
                                        && (
                                            current.OnDestroyed == TopologyEnums.EdgeState.Boundary
                                            || current.OnDestroyed == TopologyEnums.EdgeState.Entering
                                            || current.OnDestroyed == TopologyEnums.EdgeState.Leaving
                                        ))
                                    {
                                        // Intersection on the incoming side only: Primary goes
                                        // right after Secondary; if Secondary is the last item
                                        // Primary is appended, otherwise inserted at index+1.
                                        TGIS_Topology.CopyNodeWithLink(b ,  ref triad );
                                        triad.Primary.Container = triad.Secondary;
                                        triad.Primary.Head = triad.Secondary.Head;
                                        triad.Secondary.Head.Container = triad.Primary;
                                        triad.Secondary.Head = triad.Primary;
                                        triad.Secondary.OnDestroyed = TopologyEnums.EdgeState.Intersection;
                                        triad.Primary.OnChanged = TopologyEnums.EdgeState.Intersection;
                                        if( index == (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Count-1 )
                                            (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Add(triad.Primary);
                                        else
                                            (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Insert( index+1, triad.Primary );
                                    }
                                    /// proper intersection
                                    else if ( (current.OnChanged == TopologyEnums.EdgeState.Intersection && current.OnDestroyed == TopologyEnums.EdgeState.Intersection))
                                    {
                                        // Intersection on both sides disables the copy, current
                                        // and its partner.
                                        triad.Tertiary.IsEnabled = false;
                                        current.IsEnabled = false;
                                        current.Next.IsEnabled = false;
                                    }
                                    else
                                    {
                                        // Any other labelling disables only the copy; current and
                                        // its partner keep their state.
                                        triad.Tertiary.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    // start anchors the walk along the Next chain, and
                                    // CompareOrder positions each found subject vertex relative to
                                    // it.
                                    start = current;

                                    while (true)
                                    {
                                        index = 0;
                                        // current advances at the end of each pass, so this reads
                                        // the next link of the chain.
                                        triad.Secondary = current.Next;
                                        part = 0;
                                        subjectParts = (b.subjectGraph as TopologyGraphs.PolygonGraph).PartCount-1;
                                        if( subjectParts >= part)
                                        {
                                            subjectParts = subjectParts + 1;
                                            do
                                            {
                                                (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentPart = part;
                                                index = (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.IndexOf( triad.Secondary );
                                                if( index >= 0 ) break;
                                                part++;
                                            } while (part != subjectParts);
                                        }

                                        // As above, a partner outside every subject ring ends the
                                        // walk and drops the pairing.
                                        if( index < 0 ) {
                                            previous = triad.Tertiary;
                                            current.IsEnabled = false;
                                            current.Next = null;
                                            break;
                                        }

                                        // CompareOrder runs on the subject part the search left
                                        // current, the one holding Secondary.
                                        order = (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.CompareOrder( triad.Secondary, start );

                                        if( order == NodeOrdering.NodeOrder.Before )
                                        {
                                            // Before start: Primary is spliced in front of
                                            // Secondary, as in the outgoing-intersection case
                                            // above.
                                            TGIS_Topology.CopyNodeWithLink(
                                                 b ,  
                                                ref triad );
                                            triad.Secondary.Container.Head = triad.Primary;
                                            triad.Primary.Container = triad.Secondary.Container;
                                            triad.Primary.Head = triad.Secondary;
                                            triad.Secondary.Container = triad.Primary;
                                            triad.Secondary.OnChanged = TopologyEnums.EdgeState.Intersection;
                                            triad.Primary.OnDestroyed = TopologyEnums.EdgeState.Intersection;
                                            (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Insert( index, triad.Primary );
                                        }
                                        else if( order == NodeOrdering.NodeOrder.After )
                                        {
                                            // After start: Primary is spliced behind Secondary, as
                                            // in the incoming-intersection case above.
                                            TGIS_Topology.CopyNodeWithLink(
                                                b , 
                                                ref triad );
                                            triad.Primary.Container = triad.Secondary;
                                            triad.Primary.Head = triad.Secondary.Head;
                                            triad.Secondary.Head.Container = triad.Primary;
                                            triad.Secondary.Head = triad.Primary;
                                            triad.Secondary.OnDestroyed = TopologyEnums.EdgeState.Intersection;
                                            triad.Primary.OnChanged = TopologyEnums.EdgeState.Intersection;
                                            if( index == (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Count-1 )
                                                (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Add(triad.Primary);
                                            else
                                                (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Insert( index+1, triad.Primary );
                                        }
                                        else {
                                            // Neither before nor after ends the walk; if start is
                                            // labelled Intersection on both sides, current and its
                                            // partner are disabled too.
                                            if (start.OnChanged == TopologyEnums.EdgeState.Intersection && start.OnDestroyed == TopologyEnums.EdgeState.Intersection)
                                            {
                                                triad.Tertiary.IsEnabled = false;
                                                current.IsEnabled = false;
                                                current.Next.IsEnabled = false;
                                                break;
                                            } else {
                                                triad.Tertiary.IsEnabled = false;
                                                break;
                                            }
                                        }

                                        // Stops when the chain would return to start, so each
                                        // partner in a closed Next cycle is handled once.
                                        if (Object.Equals( triad.Secondary.Next, start )) {
                                            break;
                                        }
                                        current = current.Next;
                                        /// end while loop
                                    }
                                }
                            }

                            // The new copy becomes the vertex the next copy links from.
                            previous = triad.Tertiary;
                            r--;                        /// end do loop
                        } while(r != -1);
                    }
                    // Closes the chain: the last edge and the last copy's Head land on first, and
                    // first's Container and Bounds point back, joining the ring's first and last
                    // items through the reversed copies.
                    a.Link.ToVertex = first;
                    previous.Head = first;
                    first.Container = previous;
                    first.Bounds = a.Link;
                    clipPart++;
                } while(clipPart != clipParts);
            }
        }

        /// <summary>
        /// Creates b.Primary as a splice vertex: group from Secondary (the subject vertex),
        /// coordinates from Tertiary (the clip copy), enabled, then passes Tertiary and Primary to
        /// LinkHalfEdges. Secondary and Tertiary must be set before the call; any earlier Primary
        /// is replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CopyNodeWithLink( TGIS_Topology a, ref App.Triads.TriadRefs b )
        {
            b.Primary = new GraphVertices.RingVertex();
            b.Primary.Group = b.Secondary.Group;
            b.Primary.EndPoint = b.Tertiary.EndPoint;
            b.Primary.EndPoint3D = b.Tertiary.EndPoint3D;
            b.Primary.StartPoint = b.Tertiary.StartPoint;
            b.Primary.StartPoint3D = b.Tertiary.StartPoint3D;
            b.Primary.IsEnabled = true;
            LinkHalfEdges(a, b.Tertiary, b.Primary);
        }

        /// <summary>
        /// Same steps as CopyNodeWithLink on the PointTripleHolder slots: First is created from
        /// Second's group and Third's coordinates, then passed with Third to LinkHalfEdges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CopyNodeForSegment( TGIS_Topology a, ref PointTriple.PointTripleHolder b )
        {
            b.First = new GraphVertices.RingVertex();
            b.First.Group = b.Second.Group;
            b.First.EndPoint = b.Third.EndPoint;
            b.First.EndPoint3D = b.Third.EndPoint3D;
            b.First.StartPoint = b.Third.StartPoint;
            b.First.StartPoint3D = b.Third.StartPoint3D;
            b.First.IsEnabled = true;
            LinkHalfEdges(a, b.Third, b.First);
        }
        /// <summary>
        /// Builds a new ring from clip part 0 by walking backwards along Container from Items[0],
        /// so the copies run the opposite way. Each copy gets an outgoing edge in resultEdges.
        /// Enabled sources whose Next lies in a subject ring get a vertex spliced there by
        /// CopyNodeForSegment, which also takes over one of the partner's edges. The subject labels
        /// are then reset, and the new ring is added with opposite orientation and grouped under
        /// the current clip ring.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RebuildNodeChain( ref App.Graph.ShapeNode a, TGIS_Topology b )
        {
            (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentPart = 0;
            PointTriple.PointTripleHolder triple = default(PointTriple.PointTripleHolder);
            GraphVertices.RingVertex source, first, previous, firstCopy;
            int index, part, subjectParts;
            int count;
            count = (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Count;

            TopologyRings.Ring ring = new TopologyRings.Ring();

            // Capacity is only a size hint taken from the source ring's count.
            ring.Items.Capacity = count;

            first = (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items[0] as GraphVertices.RingVertex;
            source = first;
            // previous and previousEdge are null on the first pass, which is how that pass records
            // firstCopy instead of linking backwards.
            previous = null;
            firstCopy = null;
            TopologyEdges.GraphEdge previousEdge = null;
            do
            {
                a.Link= new TopologyEdges.GraphEdge();
                (b.resultEdges as Borland.Vcl.TList).Add( a.Link );

                // A source with OnChanged Entering yields a Leaving edge; Leaving yields a
                // Boundary edge and relabels the source Boundary before the tests below read it.
                if (source.OnChanged == TopologyEnums.EdgeState.Entering)
                    a.Link.State = TopologyEnums.EdgeState.Leaving;
                else if (source.OnChanged == TopologyEnums.EdgeState.Leaving) {
                    source.OnChanged = TopologyEnums.EdgeState.Boundary;
                    a.Link.State = TopologyEnums.EdgeState.Boundary;
                }
                else
                    a.Link.State = source.OnChanged;
                triple.Third = new GraphVertices.RingVertex();
                triple.Third.Span = a.Link;
                triple.Third.OnDestroyed = a.Link.State;
                a.Link.FromVertex = triple.Third;
                // From the second vertex on, the previous copy and edge are joined to this one,
                // and the previous edge's state becomes this copy's incoming label.
                if (previous != null)
                {
                    previous.Head = triple.Third;
                    previousEdge.ToVertex = triple.Third;
                    triple.Third.OnChanged = previousEdge.State;
                    triple.Third.Container = previous;
                    triple.Third.Bounds = previousEdge;
                }
                else
                    firstCopy = triple.Third;

                a.Link.Tag = null;
                // Copies are stored in walk order, matching the new ring's Head direction.
                ring.Items.Add( triple.Third );
                triple.Third.Group = source.Group;
                triple.Third.IsEnabled = source.IsEnabled;
                triple.Third.EndPoint = source.EndPoint;
                triple.Third.EndPoint3D = source.EndPoint3D;
                triple.Third.StartPoint = source.StartPoint;
                triple.Third.StartPoint3D = source.StartPoint3D;

                // Same X shift by XOffset times 10000 as in BuildEdges.
                triple.Third.StartPoint.X = triple.Third.StartPoint.X + b.XOffset * 10000.0;
                triple.Third.StartPoint3D.X = triple.Third.StartPoint.X;
                if(source.IsEnabled) {
                    index = 0;
                    triple.Second = source.Next;
                    part = 0;
                    // Same subject-part search as in BuildEdges; CurrentPart stays on the part
                    // containing Second.
                    subjectParts = (b.subjectGraph as TopologyGraphs.PolygonGraph).PartCount-1;
                    if( subjectParts >= part)
                    {
                        subjectParts = subjectParts + 1;
                        do
                        {
                            (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentPart = part;
                            index = (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.IndexOf( triple.Second );
                            if( index >= 0 ) break;
                            part++;
                        }while(part != subjectParts);
                    }
                    // Partner not found: the pairing is dropped.
                    if( index < 0 ) {
                        previous = triple.Third;
                        source.IsEnabled = false;
                        source.Next = null;
                    }
                    else if (source.OnDestroyed == TopologyEnums.EdgeState.Intersection && source.OnChanged != TopologyEnums.EdgeState.Intersection || source.OnDestroyed == TopologyEnums.EdgeState.Entering && source.OnChanged == TopologyEnums.EdgeState.Boundary) {
                        // Since && binds tighter than ||, this case is an outgoing Intersection
                        // with a non-Intersection incoming side, or Entering out of a Boundary.
                        // First goes in front of Second and takes over Second's incoming Bounds
                        // edge, which now ends at First, and Second.Bounds becomes null.
                        TGIS_Topology.CopyNodeForSegment(
                             b ,  
                             ref triple);
                        triple.First.Container = triple.Second.Container;
                        triple.First.Head = triple.Second;
                        triple.Second.Container.Head = triple.First;
                        triple.Second.Container = triple.First;
                        triple.Second.OnChanged = TopologyEnums.EdgeState.Intersection;
                        triple.First.OnDestroyed = TopologyEnums.EdgeState.Intersection;
                        triple.First.Bounds = triple.Second.Bounds;
                        triple.First.Bounds.ToVertex = triple.First;
                        triple.Second.Bounds = null;
                        (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Insert( index,triple.First );

                    } else {
                        // Mirror case: First goes behind Second and takes over Second's outgoing
                        // Span edge, which now starts at First, and Second.Span becomes null.
                        if (source.OnChanged == TopologyEnums.EdgeState.Intersection && source.OnDestroyed != TopologyEnums.EdgeState.Intersection  || source.OnChanged == TopologyEnums.EdgeState.Entering && source.OnDestroyed == TopologyEnums.EdgeState.Boundary)  {
                            TGIS_Topology.CopyNodeForSegment(
                                 b ,  
                                 ref triple);
                            triple.First.Container = triple.Second;
                            triple.First.Head = triple.Second.Head;
                            triple.Second.Head.Container = triple.First;
                            triple.Second.Head = triple.First;
                            triple.First.Span = triple.Second.Span;
                            triple.First.Span.FromVertex = triple.First;
                            triple.Second.Span = null;
                            triple.Second.OnDestroyed = TopologyEnums.EdgeState.Intersection;
                            triple.First.OnChanged = TopologyEnums.EdgeState.Intersection;
                            if( index == (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Count-1 )
                                (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Add(triple.First);
                            else
                                (b.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items.Insert( index+1, triple.First );
                        }
                        else {
                            // Both sides Intersection disables the copy, the source and its
                            // partner; any other labelling leaves them unchanged.
                            if (source.OnChanged == TopologyEnums.EdgeState.Intersection && source.OnDestroyed == TopologyEnums.EdgeState.Intersection)
                            {
                                triple.Third.IsEnabled = false;
                                source.IsEnabled = false;
                                source.Next.IsEnabled = false;
                            }
                        }
                    }
                }
                // source steps backwards via Container while previous and previousEdge carry the
                // links forward.
                previous = triple.Third;
                previousEdge = a.Link;
                source = source.Container;
                // Stops on returning to the clip ring's Items[0]; the walk relies on the Container
                // chain leading back to it.
                if (Object.Equals( source, (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items[0] as GraphVertices.RingVertex ) ) break;
            } while (!Object.Equals( source, first ));


            // Closes the new ring: the last edge and last copy point to firstCopy, whose incoming
            // label takes the last edge's state.
            a.Link.ToVertex = firstCopy;
            triple.Third.Head = firstCopy;
            firstCopy.Container = triple.Third;
            firstCopy.Bounds = a.Link;
            firstCopy.OnChanged = a.Link.State;
            // Runs after every splice, so spliced vertices and partners whose Span or Bounds was
            // cleared are labelled by the edges they now hold.
            ResetNodeLabels( b);
            (b.clipGraph as TopologyGraphs.PolygonGraph).AddRing( ring );
            // Orientation and Group are read from the clip graph's CurrentRing after AddRing
            // returns; the new ring gets the negated orientation.
            ring.Orientation =  -(b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing.Orientation;
            ring.Group = (b.clipGraph as TopologyGraphs.PolygonGraph).CurrentRing;
        }
        /// <summary>
        /// Walks every subject ring from Items[0] along Container until it is back at that vertex.
        /// Each vertex whose OnChanged is neither Entering nor Leaving gets Boundary on each side
        /// that has an edge: OnDestroyed when Span is set, OnChanged and the Bounds edge's State
        /// when Bounds is set. Sides without an edge keep their labels, and Entering or Leaving
        /// vertices are left as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ResetNodeLabels( TGIS_Topology a)
        {
            int h = 0;
            GraphVertices.RingVertex f, s1;
            // mb becomes an exclusive bound over RingCount, so rings 0 to RingCount-1 are selected
            // through CurrentPart, and none when RingCount is 0.
            int mb = (a.subjectGraph as TopologyGraphs.PolygonGraph).RingCount-1;
            int wm = h;
            if( mb >= wm )
            {
                mb+=1;
                do
                {
                    (a.subjectGraph as TopologyGraphs.PolygonGraph).CurrentPart = wm;
                    // Reading Items[0] expects each subject ring to hold at least one vertex.
                    f = (a.subjectGraph as TopologyGraphs.PolygonGraph).CurrentRing.Items[0] as GraphVertices.RingVertex;

                    s1 = f;
                    do {
                        if (f.OnChanged != TopologyEnums.EdgeState.Entering && f.OnChanged != TopologyEnums.EdgeState.Leaving) {
                            // Both else branches assign OnDestroyed to itself, leaving it
                            // unchanged.
                            if (f.Span != null)
                                f.OnDestroyed = TopologyEnums.EdgeState.Boundary;
                            else
                                f.OnDestroyed = f.OnDestroyed;
                            if (f.Bounds != null) {
                                f.OnChanged = TopologyEnums.EdgeState.Boundary;
                                f.Bounds.State = TopologyEnums.EdgeState.Boundary;
                            }
                            else
                                f.OnDestroyed = f.OnDestroyed;
                        }

                        // Moves backwards along Container; the loop ends on returning to the
                        // ring's first vertex.
                        f = f.Container;

                    } while (!Object.Equals( f, s1 ));
                    wm+=1;
                }while(wm != mb);
            }
        }

      #endregion  //Private subroutines

    } // End of class TGIS_Topology 

} // End of namespace
