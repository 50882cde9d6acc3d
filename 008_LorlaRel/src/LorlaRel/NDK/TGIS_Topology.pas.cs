/*
 * Evaluates relation patterns between two shapes for TGIS_Topology: one routine for two arcs, one
 * for a shape against a polygon, and one for a shape against an arc. Each routine first prepares
 * the shared subjectGraph field (and, for arc pairs, clipGraph). It then walks the pattern one
 * character at a time, mapping each character and its 1-based position to a graph, vertex or
 * context test, and stops at the first failing position. The polygon and arc routines reuse
 * CachedOverlay when b is CurrentShape, and rebuild the graph from a when b's graph has no parts
 * and AdjustPattern accepts the pattern. Any graph not marked IsCached is freed before returning,
 * and characters other than T, F, 0, 1 and 2 leave the running result unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LorlaRel.NDK
{
    /// <summary>
    ///   <para>
    ///   Class responsible for performing topological tests.
    ///   </para>
    /// </summary>
	public partial class TGIS_Topology : TGIS_BaseObjectDisposable
	{
        /// <summary>
        /// Checks whether arcs a and b satisfy pattern c. ProcessArcPair runs first on a context
        /// holding both arcs and the pattern, and positions are tested only if it succeeds. The
        /// subjectGraph and clipGraph fields that the tests read are freed afterwards unless marked
        /// IsCached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool TestArcPairRelation([In] TGIS_ShapeArc a, [In] TGIS_ShapeArc b, [In] string c)
        {
            // The context is passed by ref to every helper, so any state a helper stores in it is
            // seen by the checks at later positions.
            var context = new ArcPairs.ArcPairContext();
            bool Result;
            object graph;

            context.Second = b;
            context.First = a;
            context.Pattern = c;
            // A false result here skips the pattern loop entirely but still reaches the graph
            // cleanup at the end.
            Result = ProcessArcPair(this, ref context);
            if (Result)
            {
                // position is 1 for the first character and rises by one per character; only
                // positions 1 to 9 have checks, so for T, F and 0 a longer pattern's extra
                // characters leave Result unchanged.
                int first = Units.GisDefs.StringFirst();
                int last = Units.GisDefs.StringLast(context.Pattern);
                for (int i = first; i <= last; i++)
                {
                    int position = i + 1 - Units.GisDefs.StringFirst();
                    // Characters other than T, F, 0, 1 and 2 match no case and leave Result as it
                    // was, so they accept any relation at that position.
                    switch (context.Pattern[i - 1])
                    {
                        case 'T':
                        case 't':
                            switch (position)
                            {
                                case 1:
                                    // FindUnconnectedEdge is evaluated before InteriorsMeet is
                                    // read, so it always runs here; in the F branch the order is
                                    // reversed and it runs only when the interiors do not meet.
                                    Result = FindUnconnectedEdge(ref context, this)
                                        || (subjectGraph as Relations.PolygonGraph).InteriorsMeet;
                                    break;
                                case 2:
                                    // Positions 2 and 4 use the same helper with the graph
                                    // arguments swapped: clip then subject here, subject then clip
                                    // at position 4.
                                    Result = CheckEndsConnected(this, ref context, clipGraph, subjectGraph);
                                    break;
                                case 3:
                                    // Passes when at least one edge of the subject graph is
                                    // unmatched; for example, 5 edges with 3 matched passes, while
                                    // 5 with 5 matched fails.
                                    Result = (subjectGraph as Relations.PolygonGraph).EdgeCount
                                        > (subjectGraph as Relations.PolygonGraph).MatchedEdgeCount;
                                    break;
                                case 4:
                                    Result = CheckEndsConnected(this, ref context, subjectGraph, clipGraph);
                                    break;
                                case 5:
                                    Result = HasConnectedEnds(ref context, this);
                                    break;
                                case 6:
                                    // These positions read counters already held on the context
                                    // instead of calling a helper: FirstOutsideEnds here and
                                    // SecondOutsideEnds at position 8.
                                    Result = context.FirstOutsideEnds > 0;
                                    break;
                                case 7:
                                    Result = (clipGraph as Relations.PolygonGraph).MatchedEdgeCount
                                        < (clipGraph as Relations.PolygonGraph).EdgeCount;
                                    break;
                                case 8:
                                    Result = context.SecondOutsideEnds > 0;
                                    break;
                                case 9:
                                    // Reads the original argument c rather than context.Pattern,
                                    // which ProcessArcPair received by ref; the test fails only if
                                    // c holds '1' at this position.
                                    Result = c[i - 1] != '1';
                                    break;
                            }
                            break;
                        // Each F position negates the matching T test, except position 9, which
                        // always fails.
                        case 'F':
                        case 'f':
                            switch (position)
                            {
                                case 1:
                                    Result = !((subjectGraph as Relations.PolygonGraph).InteriorsMeet
                                        || FindUnconnectedEdge(ref context, this));
                                    break;
                                case 2:
                                    Result = !CheckEndsConnected(this, ref context, clipGraph, subjectGraph);
                                    break;
                                case 3:
                                    Result = !((subjectGraph as Relations.PolygonGraph).EdgeCount
                                        > (subjectGraph as Relations.PolygonGraph).MatchedEdgeCount);
                                    break;
                                case 4:
                                    Result = !CheckEndsConnected(this, ref context, subjectGraph, clipGraph);
                                    break;
                                case 5:
                                    Result = !HasConnectedEnds(ref context, this);
                                    break;
                                case 6:
                                    Result = !(context.FirstOutsideEnds > 0);
                                    break;
                                case 7:
                                    Result = !((clipGraph as Relations.PolygonGraph).MatchedEdgeCount
                                        < (clipGraph as Relations.PolygonGraph).EdgeCount);
                                    break;
                                case 8:
                                    Result = !(context.SecondOutsideEnds > 0);
                                    break;
                                case 9:
                                    Result = false;
                                    break;
                            }
                            break;
                        // '1' can pass only at positions 1, 3 and 7; 3 and 7 apply the
                        // unmatched-edge tests, and 1 needs InteriorsMeet alone, without
                        // FindUnconnectedEdge.
                        case '1':
                            switch (position)
                            {
                                case 1:
                                    Result = (subjectGraph as Relations.PolygonGraph).InteriorsMeet;
                                    break;
                                case 2:
                                case 4:
                                case 5:
                                case 6:
                                case 8:
                                case 9:
                                    Result = false;
                                    break;
                                case 3:
                                    Result = (subjectGraph as Relations.PolygonGraph).EdgeCount
                                        > (subjectGraph as Relations.PolygonGraph).MatchedEdgeCount;
                                    break;
                                case 7:
                                    Result = (clipGraph as Relations.PolygonGraph).EdgeCount
                                        > (clipGraph as Relations.PolygonGraph).MatchedEdgeCount;
                                    break;
                            }
                            break;
                        // '0' mirrors T at positions 2, 4, 5, 6 and 8, fails at 3, 7 and 9, and at
                        // position 1 needs an unconnected edge while the interiors do not meet.
                        case '0':
                            switch (position)
                            {
                                case 1:
                                    Result = FindUnconnectedEdge(ref context, this)
                                        && !(subjectGraph as Relations.PolygonGraph).InteriorsMeet;
                                    break;
                                case 2:
                                    Result = CheckEndsConnected(this, ref context, clipGraph, subjectGraph);
                                    break;
                                case 3:
                                case 7:
                                case 9:
                                    Result = false;
                                    break;
                                case 4:
                                    Result = CheckEndsConnected(this, ref context, subjectGraph, clipGraph);
                                    break;
                                case 5:
                                    Result = HasConnectedEnds(ref context, this);
                                    break;
                                case 6:
                                    Result = context.FirstOutsideEnds > 0;
                                    break;
                                case 8:
                                    Result = context.SecondOutsideEnds > 0;
                                    break;
                            }
                            break;
                        case '2':
                            // '2' passes only as the ninth character and fails anywhere else.
                            Result = i == 9;
                            break;
                    }

                    // The first failing position ends the loop, so helpers for later positions,
                    // which take context by ref, are never run.
                    if (!Result)
                    {
                        break;
                    }
                }
            }

            // Graphs marked IsCached are left alone. Other graphs are released through a local
            // object reference, and the field is then set from whatever FreeObject leaves in it;
            // the null check covers a graph that was never built.
            if ((subjectGraph != null) && !(subjectGraph as Relations.PolygonGraph).IsCached)
            {
                graph = subjectGraph;
                Units.GisDefs.FreeObject(ref graph);
                subjectGraph = graph;
            }

            // The clip graph follows the same ownership rule as the subject graph.
            if ((clipGraph != null) && !(clipGraph as Relations.PolygonGraph).IsCached)
            {
                graph = clipGraph;
                Units.GisDefs.FreeObject(ref graph);
                clipGraph = graph;
            }

            return Result;
        }

        /// <summary>
        /// Checks shape a against polygon b under pattern c by building a graph of b, then testing
        /// the vertices of a's first part against it. When b is CurrentShape, the graph is taken
        /// from or stored in CachedOverlay. An exception while preparing the graph makes the result
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool TestPolygonRelation([In] TGIS_Shape a, [In] TGIS_ShapePolygon b, [In] string c)
        {
            bool Result = true;
            int lastPoint;
            TGIS_Point p;
            TGIS_ShapePolygon polygon;
            bool cached;
            // pattern is a working copy that AdjustPattern may rewrite by ref; c keeps the
            // caller's text and is still read for positions 7 to 9.
            string pattern = c;
            object graph;

            try
            {
                // On the reuse path, the cached overlay for CurrentShape becomes the subject graph
                // and clipGraph is cleared, since only one graph is used here.
                if (object.Equals(b, CurrentShape) && (CachedOverlay != null))
                {
                    subjectGraph = CachedOverlay;
                    clipGraph = null;
                    // An empty cached overlay aborts into the catch, which sees the IsCached flag,
                    // keeps the graph, and turns the call into false.
                    if ((CachedOverlay as Relations.PolygonGraph).PartCount == 0)
                    {
                        Borland.Vcl.Units.SysUtils.Abort();
                    }
                }
                else
                {
                    ResetCache();
                    if (object.Equals(b, CurrentShape))
                    {
                        // A graph built for CurrentShape is marked IsCached and kept in
                        // CachedOverlay, so the frees at the end of this and later calls skip it.
                        subjectGraph = new Relations.PolygonGraph(false, b, this, true);
                        (subjectGraph as Relations.PolygonGraph).IsCached = true;
                        CachedOverlay = subjectGraph;
                    }
                    else
                    {
                        subjectGraph = new Relations.PolygonGraph(false, b, this, false);
                    }

                    // A graph of b with no parts cannot serve as subject. It is freed even when
                    // cached, and the cached flag is saved first so that the cache slot, still
                    // pointing at the freed graph, can be cleared on both exits below.
                    if ((subjectGraph as Relations.PolygonGraph).PartCount == 0)
                    {
                        cached = (subjectGraph as Relations.PolygonGraph).IsCached;
                        graph = subjectGraph;
                        Units.GisDefs.FreeObject(ref graph);
                        subjectGraph = graph;
                        // If AdjustPattern returns false, the call ends with false before any
                        // graph is built from a or any vertex is tested.
                        Result = AdjustPattern(ref pattern);
                        if (!Result)
                        {
                            if (cached)
                            {
                                // Clearing CurrentShape and CachedOverlay drops the references to
                                // the freed graph, so a later call cannot reuse it.
                                CurrentShape = null;
                                CachedOverlay = null;
                            }

                            return Result;
                        }

                        // a is converted to a temporary polygon, a non-cached graph is built from
                        // it, and the temporary polygon is freed straight after.
                        polygon = ToPolygon(a);
                        subjectGraph = new Relations.PolygonGraph(false, polygon, this, false);
                        graph = polygon;
                        Units.GisDefs.FreeObject(ref graph);
                        polygon = graph as TGIS_ShapePolygon;
                        // The replacement graph depends on a, so it is not cached. The cache slot
                        // is cleared because the cached graph has been freed.
                        if (cached)
                        {
                            CurrentShape = null;
                            CachedOverlay = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Only a non-cached subject graph is freed here; a cached one stays owned by
                // CachedOverlay.
                if ((subjectGraph != null) && !(subjectGraph as Relations.PolygonGraph).IsCached)
                {
                    graph = subjectGraph;
                    Units.GisDefs.FreeObject(ref graph);
                    subjectGraph = graph;
                }

                Result = false;
            }

            if (Result)
            {
                // Only part 0 of a is tested, vertex by vertex; for a part of 4 points, lastPoint
                // is 3 and k runs from 0 to 3, and points between vertices are not sampled.
                lastPoint = a.GetPartSize(0) - 1;
                int first = Units.GisDefs.StringFirst();
                int last = Units.GisDefs.StringLast(pattern);
                for (int i = first; i <= last; i++)
                {
                    int position = i + 1 - Units.GisDefs.StringFirst();
                    switch (pattern[i - 1])
                    {
                        // For F, positions 1 to 3 fail as soon as one vertex lies strictly inside,
                        // on an edge of, or strictly outside the subject graph respectively; 7 to
                        // 9 always fail, and 4 to 6 leave Result unchanged.
                        case 'F':
                        case 'f':
                            switch (position)
                            {
                                case 1:
                                    for (int k = 0; k <= lastPoint; k++)
                                    {
                                        p = a.GetPoint(0, k);
                                        if (!(subjectGraph as Relations.PolygonGraph).IsOnEdge(p)
                                            && (subjectGraph as Relations.PolygonGraph).IsInside(p))
                                        {
                                            Result = false;
                                            // This break leaves only the vertex loop; the switch
                                            // break follows, and the check at the end of the
                                            // character loop then stops the pattern walk.
                                            break;
                                        }
                                    }
                                    break;
                                case 2:
                                    for (int k = 0; k <= lastPoint; k++)
                                    {
                                        p = a.GetPoint(0, k);
                                        if ((subjectGraph as Relations.PolygonGraph).IsOnEdge(p))
                                        {
                                            Result = false;
                                            break;
                                        }
                                    }
                                    break;
                                case 3:
                                    for (int k = 0; k <= lastPoint; k++)
                                    {
                                        p = a.GetPoint(0, k);
                                        if (!(subjectGraph as Relations.PolygonGraph).IsInside(p)
                                            && !(subjectGraph as Relations.PolygonGraph).IsOnEdge(p))
                                        {
                                            Result = false;
                                            break;
                                        }
                                    }
                                    break;
                                case 7:
                                case 8:
                                case 9:
                                    Result = false;
                                    break;
                            }
                            break;
                        // For 0, T and t, positions 1 to 3 start from false and pass once any
                        // vertex is strictly inside, on an edge, or strictly outside respectively;
                        // 4 to 6 fail.
                        case '0':
                        case 'T':
                        case 't':
                            switch (position)
                            {
                                case 1:
                                    Result = false;
                                    for (int k = 0; k <= lastPoint; k++)
                                    {
                                        p = a.GetPoint(0, k);
                                        if ((subjectGraph as Relations.PolygonGraph).IsInside(p)
                                            && !(subjectGraph as Relations.PolygonGraph).IsOnEdge(p))
                                        {
                                            Result = true;
                                            break;
                                        }
                                    }
                                    break;
                                case 2:
                                    Result = false;
                                    for (int k = 0; k <= lastPoint; k++)
                                    {
                                        p = a.GetPoint(0, k);
                                        if ((subjectGraph as Relations.PolygonGraph).IsOnEdge(p))
                                        {
                                            Result = true;
                                            break;
                                        }
                                    }
                                    break;
                                case 3:
                                    Result = false;
                                    for (int k = 0; k <= lastPoint; k++)
                                    {
                                        p = a.GetPoint(0, k);
                                        if (!(subjectGraph as Relations.PolygonGraph).IsOnEdge(p)
                                            && !(subjectGraph as Relations.PolygonGraph).IsInside(p))
                                        {
                                            Result = true;
                                            break;
                                        }
                                    }
                                    break;
                                case 4:
                                case 5:
                                case 6:
                                    Result = false;
                                    break;
                                case 7:
                                case 8:
                                case 9:
                                    // Positions 7 to 9 read c, not pattern: they fail only if the
                                    // caller's text held '0' there, which differs from the working
                                    // copy only when AdjustPattern changed it.
                                    if (c[i - 1] == '0')
                                    {
                                        Result = false;
                                    }
                                    break;
                            }
                            break;
                        case '1':
                            // '1' passes only as the eighth character; '2' passes only as the
                            // seventh or ninth.
                            Result = i == 8;
                            break;
                        case '2':
                            Result = (i == 7) || (i == 9);
                            break;
                    }

                    if (!Result)
                    {
                        break;
                    }
                }

                // This sits inside the block entered before the loop, so a non-cached graph is
                // freed whether the pattern passed or failed; when preparation failed, the catch
                // has already freed it.
                if (!(subjectGraph as Relations.PolygonGraph).IsCached)
                {
                    graph = subjectGraph;
                    Units.GisDefs.FreeObject(ref graph);
                    subjectGraph = graph;
                }
            }

            return Result;
        }

        /// <summary>
        /// Checks shape a against arc b under pattern c, using the same cache, empty-graph and
        /// cleanup steps as TestPolygonRelation. Here graphs are built with the first constructor
        /// argument true, clipGraph is left untouched on the reuse path, and the tests use the
        /// first point of every part of a through context-based helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool TestShapeArcRelation([In] TGIS_Shape a, [In] TGIS_ShapeArc b, [In] string c)
        {
            // context.Point is set before each helper call, because IsPointNearEndpoints and
            // IsPointOnEnd receive the point only through the context.
            var context = new ShapeArcs.ShapeArcContext();
            bool Result = true;
            int lastPart;
            TGIS_ShapeArc arc;
            bool cached;
            string pattern = c;
            object graph;

            try
            {
                if (object.Equals(b, CurrentShape) && (CachedOverlay != null))
                {
                    subjectGraph = CachedOverlay;
                    // An empty cached overlay aborts into the catch, which keeps the cached graph
                    // and yields false.
                    if ((CachedOverlay as Relations.PolygonGraph).PartCount == 0)
                    {
                        Borland.Vcl.Units.SysUtils.Abort();
                    }
                }
                else
                {
                    ResetCache();
                    if (object.Equals(b, CurrentShape))
                    {
                        subjectGraph = new Relations.PolygonGraph(true, b, this, true);
                        (subjectGraph as Relations.PolygonGraph).IsCached = true;
                        CachedOverlay = subjectGraph;
                    }
                    else
                    {
                        subjectGraph = new Relations.PolygonGraph(true, b, this, false);
                    }

                    if ((subjectGraph as Relations.PolygonGraph).PartCount == 0)
                    {
                        cached = (subjectGraph as Relations.PolygonGraph).IsCached;
                        graph = subjectGraph;
                        Units.GisDefs.FreeObject(ref graph);
                        subjectGraph = graph;
                        Result = AdjustPattern(ref pattern);
                        if (!Result)
                        {
                            if (cached)
                            {
                                CurrentShape = null;
                                CachedOverlay = null;
                            }

                            return Result;
                        }

                        // a is converted to a temporary arc, a non-cached graph is built from it,
                        // and the arc is freed; the cache slot is cleared next because its graph
                        // was freed above.
                        arc = ToArc(a);
                        subjectGraph = new Relations.PolygonGraph(true, arc, this, false);
                        graph = arc;
                        Units.GisDefs.FreeObject(ref graph);
                        arc = graph as TGIS_ShapeArc;
                        if (cached)
                        {
                            CurrentShape = null;
                            CachedOverlay = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
                if ((subjectGraph != null) && !(subjectGraph as Relations.PolygonGraph).IsCached)
                {
                    graph = subjectGraph;
                    Units.GisDefs.FreeObject(ref graph);
                    subjectGraph = graph;
                }

                Result = false;
            }

            if (Result)
            {
                // Counted starts false so that the first position-8 check calls CountFarEndpoints
                // before FarEndCount is read.
                context.Counted = false;
                // Each part of a contributes only its first point: for 3 parts, lastPart is 2, and
                // GetPoint(0,0), GetPoint(1,0) and GetPoint(2,0) are tested.
                lastPart = a.GetNumParts() - 1;
                int first = Units.GisDefs.StringFirst();
                int last = Units.GisDefs.StringLast(pattern);
                for (int i = first; i <= last; i++)
                {
                    int position = i + 1 - Units.GisDefs.StringFirst();
                    switch (pattern[i - 1])
                    {
                        // For F, position 1 fails on a first point lying on an edge away from the
                        // endpoints, 2 on one near an endpoint, and 3 on one off every edge; 7 and
                        // 9 always fail.
                        case 'F':
                        case 'f':
                            switch (position)
                            {
                                case 1:
                                    for (int k = 0; k <= lastPart; k++)
                                    {
                                        context.Point = a.GetPoint(k, 0);
                                        if ((subjectGraph as Relations.PolygonGraph).IsOnEdge(context.Point)
                                            && !IsPointNearEndpoints(ref context, this))
                                        {
                                            Result = false;
                                            break;
                                        }
                                    }
                                    break;
                                case 2:
                                    for (int k = 0; k <= lastPart; k++)
                                    {
                                        context.Point = a.GetPoint(k, 0);
                                        if (IsPointNearEndpoints(ref context, this))
                                        {
                                            Result = false;
                                            break;
                                        }
                                    }
                                    break;
                                case 3:
                                    for (int k = 0; k <= lastPart; k++)
                                    {
                                        context.Point = a.GetPoint(k, 0);
                                        if (!(subjectGraph as Relations.PolygonGraph).IsOnEdge(context.Point))
                                        {
                                            Result = false;
                                            break;
                                        }
                                    }
                                    break;
                                case 7:
                                case 9:
                                    Result = false;
                                    break;
                                case 8:
                                    // Position 8 fails when FarEndCount is above zero once
                                    // counting has run.
                                    if (!context.Counted)
                                    {
                                        CountFarEndpoints(this, ref context);
                                    }

                                    if (context.FarEndCount > 0)
                                    {
                                        Result = false;
                                    }
                                    break;
                            }
                            break;
                        case '0':
                        case 'T':
                        case 't':
                            // For 0, T and t, positions 1 to 3 need at least one first point
                            // meeting the same condition that makes F fail at that position; 4 to
                            // 6 fail.
                            switch (position)
                            {
                                case 1:
                                    Result = false;
                                    for (int k = 0; k <= lastPart; k++)
                                    {
                                        context.Point = a.GetPoint(k, 0);
                                        if ((subjectGraph as Relations.PolygonGraph).IsOnEdge(context.Point)
                                            && !IsPointNearEndpoints(ref context, this))
                                        {
                                            Result = true;
                                            break;
                                        }
                                    }
                                    break;
                                case 2:
                                    Result = false;
                                    for (int k = 0; k <= lastPart; k++)
                                    {
                                        context.Point = a.GetPoint(k, 0);
                                        if (IsPointNearEndpoints(ref context, this))
                                        {
                                            Result = true;
                                            break;
                                        }
                                    }
                                    break;
                                case 3:
                                    Result = false;
                                    for (int k = 0; k <= lastPart; k++)
                                    {
                                        context.Point = a.GetPoint(k, 0);
                                        if (!(subjectGraph as Relations.PolygonGraph).IsOnEdge(context.Point))
                                        {
                                            Result = true;
                                            break;
                                        }
                                    }
                                    break;
                                case 4:
                                case 5:
                                case 6:
                                    Result = false;
                                    break;
                                // Positions 7 and 9 read c, not the working pattern, and fail only
                                // where c held '0'.
                                case 7:
                                    if (c[i - 1] == '0')
                                    {
                                        Result = false;
                                    }
                                    break;
                                case 8:
                                    if (!context.Counted)
                                    {
                                        CountFarEndpoints(this, ref context);
                                    }

                                    // Position 8 needs a far endpoint and at least one first point
                                    // that IsPointOnEnd rejects; with FarEndCount at zero it fails
                                    // without scanning, and this break leaves only the inner
                                    // switch.
                                    if (context.FarEndCount == 0)
                                    {
                                        Result = false;
                                        break;
                                    }

                                    Result = false;
                                    for (int k = 0; k <= lastPart; k++)
                                    {
                                        context.Point = a.GetPoint(k, 0);
                                        if (!IsPointOnEnd(ref context, this))
                                        {
                                            Result = true;
                                            break;
                                        }
                                    }
                                    break;
                                case 9:
                                    if (c[i - 1] == '0')
                                    {
                                        Result = false;
                                    }
                                    break;
                            }
                            break;
                        case '1':
                            // '1' passes only as the seventh character; '2' passes only as the
                            // ninth.
                            Result = i == 7;
                            break;
                        case '2':
                            Result = i == 9;
                            break;
                    }

                    if (!Result)
                    {
                        break;
                    }
                }

                // As in TestPolygonRelation, a non-cached subject graph is freed after the loop,
                // whatever its outcome.
                if (!(subjectGraph as Relations.PolygonGraph).IsCached)
                {
                    graph = subjectGraph;
                    Units.GisDefs.FreeObject(ref graph);
                    subjectGraph = graph;
                }
            }

            return Result;
        }
    }
}
