/*
 * Snaps together the vertices and edges of two polygon graphs, subjectGraph and clipGraph,
 * wherever they come within snapDistance of each other. It walks every segment AB of each subject
 * part against every segment EF of the clip parts. Edges that coincide are merged. A vertex lying
 * close to the other edge, or a crossing of the two edges, becomes a shared point, and a new
 * vertex is inserted on either side when needed. The matching vertices are then linked with
 * JoinRings. Any change to the vertex lists restarts the scan from saved resume indices, progress
 * is reported through FOnBusy, and the two graphs are swapped for the scan when the subject sits
 * inside the clip extent or has fewer items, then swapped back at the end.
 */
using System;
using LorlaRel.NDK.Units;

using Layer = TopologyGraphs.PolygonGraph;
using TopoPart = TopologyParts.Ring;
using TopoVertex = Topology.TopologyNode;
using ArcFlag = TopologyEdgeStates.EdgeState;
namespace LorlaRel.NDK
{
    partial class TGIS_Topology : TGIS_BaseObjectDisposable
    {
        /// <summary>
        /// Remove too close vertices.
        /// </summary>
        internal void _removeTooClose()
        {
            // iPt is the 2D shared point. ppt is its 3D form carrying the subject side's Z and M,
            // and inPt3D is its 3D form carrying the clip side's Z and M.
            TGIS_Point iPt = default(TGIS_Point);
            TGIS_Point3D ppt = default(TGIS_Point3D);
            TGIS_Point3D inPt3D = default(TGIS_Point3D);
            TGIS_Extent aExt = default(TGIS_Extent);
            TGIS_Line l1 = default(TGIS_Line);
            TGIS_Line l2 = default(TGIS_Line);
            Layer subject;
            Layer clip;
            TopoPart partA;
            TopoPart partB;
            TopoVertex aPt, bPt, ePt, fPt;
            TopoVertex sP, sC, sD;
            UInt16 rv;
            bool found;
            bool testable;
            bool proceed;
            bool unchanged;
            bool swapped;
            int iA, iB;
            int idxA, idxB;
            int nxtA, nxtB;
            int partCountA, partCountB;
            int countA, countB;
            int startA, startB;
            int resumeA, resumeB, resumePartB;
            double pE, pA, pF, pB, pMin;
            double dAE, dBF, dAF, dBE;
            double distA, distB, distE, distF;
            long doneCount;
            long totalCount;
            int progress;
            object g;
            object freed;
            TGIS_BusyEventArgs ehe;

            // Both graphs must be PolygonGraph instances. With any other type, `as` yields null
            // and the first extent access below throws a NullReferenceException.
            subject = subjectGraph as Layer;
            clip = clipGraph as Layer;

            // Swaps when the subject extent lies strictly inside the clip extent, or when the
            // subject has fewer items. For example, subject X and Y 2..8 against clip 0..10 swaps,
            // and so does 50 subject items against 80 clip items.
            swapped = (
                    (subject.Extent.YMin > clip.Extent.YMin) &&
                    (subject.Extent.YMax < clip.Extent.YMax) &&
                    (subject.Extent.XMin > clip.Extent.XMin) &&
                    (subject.Extent.XMax < clip.Extent.XMax)
                ) ||
                (subject.ItemCount < clip.ItemCount);

            // Both the fields and the local views are exchanged, so the rest of the method works
            // on the swapped roles. The same exchange is undone at the end.
            if (swapped)
            {
                g = subjectGraph;
                subjectGraph = clipGraph;
                clipGraph = g;
                subject = subjectGraph as Layer;
                clip = clipGraph as Layer;
            }

            // Clears the shape counter, the urgent flag and the progress counters before the scan
            // starts.
            curShape = 0;
            _urgent = false;
            doneCount = 0;
            progress = 0;
            // totalCount is the denominator of the progress ratio reported to FOnBusy.
            totalCount = subject.CountVertices();

            partCountA = subject.PartCount;
            for (iA = 0; iA < partCountA; iA++)
            {
                // take each part from main layer
                subject.CurrentIndex = iA;
                // CurrentIndex stays at iA for this part. New subject vertices are inserted later
                // through subject.CurrentRing.
                partA = subject.Parts[iA] as TopoPart;
                // This skips whole parts whose extent, widened by searchMargin, cannot reach the clip layer.
                if (partA.Extent.YMin > clip.Extent.YMax + searchMargin) continue;
                if (partA.Extent.YMax < clip.Extent.YMin - searchMargin) continue;
                if (partA.Extent.XMin > clip.Extent.XMax + searchMargin) continue;
                if (partA.Extent.XMax < clip.Extent.XMin - searchMargin) continue;

                // prepare priority cache
                if (partA.CachedExtents == null) partA.AddCache(searchMargin);

                // The resume indices let the do-while restart at the segment, clip part and clip
                // segment where the last change was made, instead of rescanning from the start.
                resumeA = 0;
                resumeB = 0;
                resumePartB = 0;
                // Each pass that changes a vertex list ends with unchanged false and runs again.
                // The part is finished only after a full pass with no change, or on abort.
                do
                {
                    // Starts each pass as unchanged. Any branch that deletes or inserts vertices
                    // clears the flag to force another pass.
                    unchanged = true;
                    // Deletions can shrink Items below the saved resume index. In that case the
                    // part is treated as done.
                    if (resumeA >= partA.Items.Count) break;
                    startA = resumeA;
                    // Segment AB runs from a vertex to its Head. Later segments are reached by
                    // following Head links while idxA counts positions in Items.
                    aPt = partA.Items[startA] as TopoVertex;
                    bPt = aPt.Head;

                    // take each segment from main part
                    countA = partA.Items.Count;
                    // countA is captured once per pass. A change always breaks out before any
                    // later index is used, so the stale count is not reached.
                    for (idxA = startA; idxA < countA; idxA++)
                    {
                        // Saves the current segment so that a restart after a change resumes here.
                        resumeA = idxA;
                        // next point
                        if (idxA < partA.Items.Count - 1)
                            nxtA = idxA + 1;
                        else
                            nxtA = 0;

                        if (idxA > startA)
                        {
                            aPt = bPt;
                            bPt = aPt.Head;
                        }

                        // The scan of this part stops at the first segment whose cached extent
                        // misses the clip extent. Segments after it are not visited in this pass.
                        if (partA.CachedExtents[idxA].YMin > clip.Extent.YMax) break;
                        if (partA.CachedExtents[idxA].YMax < clip.Extent.YMin) break;
                        if (partA.CachedExtents[idxA].XMin > clip.Extent.XMax) break;
                        if (partA.CachedExtents[idxA].XMax < clip.Extent.XMin) break;

                        // calculate extent
                        aExt.YMin = Math.Min(aPt.StartPoint.Y, bPt.StartPoint.Y) - searchMargin;
                        if (clip.Extent.YMax < aExt.YMin) continue;
                        aExt.YMax = Math.Max(aPt.StartPoint.Y, bPt.StartPoint.Y) + searchMargin;
                        if (clip.Extent.YMin > aExt.YMax) continue;
                        aExt.XMin = Math.Min(aPt.StartPoint.X, bPt.StartPoint.X) - searchMargin;
                        if (clip.Extent.XMax < aExt.XMin) continue;
                        aExt.XMax = Math.Max(aPt.StartPoint.X, bPt.StartPoint.X) + searchMargin;
                        if (clip.Extent.XMin > aExt.XMax) continue;

                        // Reports progress on every 1000th segment index. With busyStep 100, idxA
                        // 2000, doneCount 3000 and totalCount 10000, progress is 100 * 5000 /
                        // 10000 = 50.
                        if (busyEnabled && idxA % 1000 == 0)
                        {
                            if (busyStep != 0)
                                progress = (int)(busyStep * (idxA + doneCount) / totalCount);
                            // The handler receives busyTotal plus this stage's share, and it can
                            // set Abort on the event args.
                            ehe = new TGIS_BusyEventArgs(busyTotal + progress, busyStage, busyAborted);
                            try
                            {
                                FOnBusy(this, ehe);
                            }
                            finally
                            {
                                // The abort flag is read back in the finally block, so it is kept
                                // even when the handler throws. The args object is then passed to
                                // GisDefs.FreeObject.
                                busyAborted = ehe.Abort;
                                freed = ehe;
                                GisDefs.FreeObject(ref freed);
                                ehe = freed as TGIS_BusyEventArgs;
                            }
                            // Leaving the segment loop with busyAborted set also ends the do-while
                            // and, further down, the loop over subject parts.
                            if (busyAborted) break;
                        }

                        // take each part from other layer
                        partCountB = clip.PartCount;
                        // Starts at resumePartB so that a restart returns to the clip part where
                        // the last change was made.
                        for (iB = resumePartB; iB < partCountB; iB++)
                        {
                            // Saves the current clip part and makes it the clip graph's current
                            // index. New clip vertices are inserted through clip.CurrentRing.
                            resumePartB = iB;
                            clip.CurrentIndex = iB;
                            partB = clip.Parts[iB] as TopoPart;

                            // skip while not in the same extent window
                            if ((clip.PartCount > 1) &&
                                ((partA.Extent.YMin > partB.Extent.YMax + searchMargin) || (partA.Extent.YMax < partB.Extent.YMin - searchMargin) ||
                                (partA.Extent.XMin > partB.Extent.XMax + searchMargin) || (partA.Extent.XMax < partB.Extent.XMin - searchMargin))
                                )
                                continue;

                            // A saved segment index past the end of this clip part is reset, and
                            // the part is skipped for this segment of A.
                            if (resumeB >= partB.Items.Count)
                            {
                                resumeB = 0;
                                continue;
                            }

                            // prepare priority cache
                            if (partB.CachedExtents == null) partB.AddCache(searchMargin);

                            // EF starts at the resumed index and advances along Head links, in the
                            // same way as AB.
                            startB = resumeB;
                            ePt = partB.Items[startB] as TopoVertex;
                            fPt = ePt.Head;

                            // take each segment from second part
                            countB = partB.Items.Count;
                            // Saves each EF index, so that after a change the next pass restarts
                            // at this same pair of segments.
                            for (idxB = startB; idxB < countB; idxB++)
                            {
                                resumeB = idxB;
                                // nxtB is F's index in partB.Items and wraps to 0 for the closing
                                // segment of the clip part.
                                if (idxB < partB.Items.Count - 1)
                                    nxtB = idxB + 1;
                                else
                                    nxtB = 0;

                                if (idxB > startB)
                                {
                                    ePt = fPt;
                                    fPt = ePt.Head;
                                }

                                // The scan of this clip part stops at the first segment whose
                                // cached extent misses AB's widened box.
                                if ((partB.CachedExtents[idxB].YMin > aExt.YMax) ||
                                    (partB.CachedExtents[idxB].YMax < aExt.YMin) ||
                                    (partB.CachedExtents[idxB].XMin > aExt.XMax) ||
                                    (partB.CachedExtents[idxB].XMax < aExt.XMin))
                                    break;

                                // Skips EF when both ends lie beyond the same side of aExt, or
                                // when E already carries a destroyed state from an earlier merge.
                                if (((ePt.StartPoint.X < aExt.XMin) && (fPt.StartPoint.X < aExt.XMin)) ||
                                    ((ePt.StartPoint.X > aExt.XMax) && (fPt.StartPoint.X > aExt.XMax)) ||
                                    ((ePt.StartPoint.Y < aExt.YMin) && (fPt.StartPoint.Y < aExt.YMin)) ||
                                    ((ePt.StartPoint.Y > aExt.YMax) && (fPt.StartPoint.Y > aExt.YMax)) ||
                                    (ePt.OnDestroyed != ArcFlag.None))
                                {
                                    resumeB++;
                                    continue;
                                }

                                // Distances between AB and EF in opposite direction (A to F, B to
                                // E) come first. If both are below snapDistance, the two edges coincide
                                // reversed.
                                dAF = GisDefs.GisPoint2Point(aPt.StartPoint, fPt.StartPoint);
                                dBE = GisDefs.GisPoint2Point(bPt.StartPoint, ePt.StartPoint);

                                // On a reversed match, A and B take F's and E's 2D and 3D
                                // coordinates. All four vertices are marked Reversed so that the
                                // pair is not merged again.
                                if ((dAF < snapDistance) && (dBE < snapDistance))
                                {
                                    // An A already marked Reversed is left as it is, and the scan
                                    // moves on to the next EF.
                                    if (aPt.OnDestroyed == ArcFlag.Reversed) continue;
                                    JoinRings(this, aPt, fPt);
                                    JoinRings(this, bPt, ePt);
                                    aPt.StartPoint = fPt.StartPoint;
                                    bPt.StartPoint = ePt.StartPoint;
                                    aPt.StartPoint3D = fPt.StartPoint3D;
                                    bPt.StartPoint3D = ePt.StartPoint3D;
                                    aPt.OnDestroyed = ArcFlag.Reversed;
                                    bPt.OnChanged = ArcFlag.Reversed;
                                    ePt.OnDestroyed = ArcFlag.Reversed;
                                    fPt.OnChanged = ArcFlag.Reversed;
                                    // Ends the scan of this clip part after the merge. unchanged
                                    // stays true, so the loops continue with the next clip part
                                    // and no pass restarts.
                                    break;
                                }

                                dAE = GisDefs.GisPoint2Point(aPt.StartPoint, ePt.StartPoint);
                                dBF = GisDefs.GisPoint2Point(bPt.StartPoint, fPt.StartPoint);

                                // Same-direction match: A lies within snapDistance of E and B
                                // within snapDistance of F. A and B take E's and F's coordinates,
                                // and the four vertices are marked Same.
                                if ((dAE < snapDistance) && (dBF < snapDistance))
                                {
                                    if (aPt.OnDestroyed == ArcFlag.Same) continue;
                                    JoinRings(this, aPt, ePt);
                                    JoinRings(this, bPt, fPt);
                                    aPt.StartPoint = ePt.StartPoint;
                                    aPt.StartPoint3D = ePt.StartPoint3D;
                                    bPt.StartPoint = fPt.StartPoint;
                                    bPt.StartPoint3D = fPt.StartPoint3D;
                                    aPt.OnDestroyed = ArcFlag.Same;
                                    bPt.OnChanged = ArcFlag.Same;
                                    ePt.OnDestroyed = ArcFlag.Same;
                                    fPt.OnChanged = ArcFlag.Same;
                                    break;
                                }

                                // pB and pF start at maxDistance, so an endpoint that is not
                                // tested can never win the minimum choice below.
                                found = false;
                                sP = null;      // vertex to snap to
                                rv = 0; // bitwise for vertices E,F,A,B
                                proceed = true;
                                pB = maxDistance;
                                pF = maxDistance;

                                // vertice E of EF on AB ?
                                if (ePt.Next == null)
                                    testable = true;
                                else if ((!AreInSameRing(ePt, aPt)) && (!AreInSameRing(ePt, bPt)))
                                    testable = true;
                                else
                                {
                                    testable = false;
                                    proceed = false;
                                }

                                if (testable)
                                {
                                    // pE is E's distance to line AB. E counts as lying on AB when
                                    // pE is below snapDistance and is zero or no larger than E's
                                    // distance to both A and B.
                                    pE = GisDefs.GisLine2Point(aPt.StartPoint, bPt.StartPoint, ePt.StartPoint);
                                    if (pE < snapDistance)
                                        if ((pE == 0) || ((pE <= dAE) && (pE <= dBE)))
                                            rv = 1;
                                }
                                else
                                    pE = maxDistance;

                                // vertice A of AB on EF ?
                                if (aPt.Next == null)
                                    testable = true;
                                else if ((!AreInSameRing(aPt, ePt)) && (!AreInSameRing(aPt, fPt)))
                                    testable = true;
                                else
                                {
                                    testable = false;
                                    proceed = false;
                                }

                                if (testable)
                                {
                                    // A is tested against line EF in the same way. A hit sets bit
                                    // 4, so rv can hold both the E bit and the A bit.
                                    pA = GisDefs.GisLine2Point(ePt.StartPoint, fPt.StartPoint, aPt.StartPoint);
                                    if (pA < snapDistance)
                                        if ((pA == 0) || ((pA <= dAE) && (pA <= dAF)))
                                            rv |= 4;
                                }
                                else
                                    pA = maxDistance;

                                // F and B are tested only when neither E nor A matched. Bits 2 and
                                // 8 therefore combine only with each other.
                                if (rv == 0)
                                {
                                    // vertice F of EF on AB ?
                                    if (fPt.Next == null)
                                        testable = true;
                                    else if ((!AreInSameRing(fPt, aPt)) && (!AreInSameRing(fPt, bPt)))
                                        testable = true;
                                    else
                                    {
                                        testable = false;
                                        proceed = false;
                                    }

                                    if (testable)
                                    {
                                        // F counts as lying on AB under the same rule, with dAF
                                        // and dBF as the limits.
                                        pF = GisDefs.GisLine2Point(aPt.StartPoint, bPt.StartPoint, fPt.StartPoint);
                                        if (pF < snapDistance)
                                            if ((pF == 0) || ((pF <= dAF) && (pF <= dBF)))
                                            {
                                                // When nxtB is below the last index, F is passed
                                                // over if F's Head lies closer to line AB than F
                                                // does, or if F lies closer to the segment ending at
                                                // A than to AB. The continue moves to the next EF
                                                // without setting any bit.
                                                if (((nxtB < partB.Items.Count - 1) &&
                                                     (GisDefs.GisLine2Point(aPt.StartPoint, bPt.StartPoint, fPt.Head.StartPoint) < pF)) ||
                                                    ((nxtB < partB.Items.Count - 1) &&
                                                     (GisDefs.GisLine2Point(aPt.Container.StartPoint, aPt.StartPoint, fPt.StartPoint) < pF)))
                                                    continue;
                                                rv |= 2;
                                            }
                                    }

                                    // vertice B of AB on EF ?
                                    if (object.Equals(bPt.Head, bPt))
                                    {
                                        if (bPt.Next == null)
                                            testable = true;
                                        else if ((!AreInSameRing(bPt, ePt)) && (!AreInSameRing(bPt, fPt)))
                                            testable = true;
                                        else
                                        {
                                            testable = false;
                                            proceed = false;
                                        }

                                        if (testable)
                                        {
                                            pB = GisDefs.GisLine2Point(ePt.StartPoint, fPt.StartPoint, bPt.StartPoint);
                                            if (pB < snapDistance)
                                                if ((pB == 0) || ((pB <= dBE) && (pB <= dBF)))
                                                {
                                                    // Mirrors the F rule for B. B is passed over when
                                                    // B's Head lies closer to EF than B does, or B lies
                                                    // closer to the segment ending at E than to EF.
                                                    if (((nxtA < partA.Items.Count - 1) &&
                                                         (GisDefs.GisLine2Point(ePt.StartPoint, fPt.StartPoint, bPt.Head.StartPoint) < pB)) ||
                                                        ((nxtA < partA.Items.Count - 1) &&
                                                         (GisDefs.GisLine2Point(ePt.Container.StartPoint, ePt.StartPoint, bPt.StartPoint) < pB)))
                                                        continue;
                                                    rv |= 8;
                                                }
                                        }
                                    }
                                }

                                // Picks the matched vertex with the smallest distance as sP. Each
                                // set of coordinates taken over keeps the Z and M of A's side in
                                // ppt and of E's side in inPt3D. For rv 10 with pF 0.3 and pB 0.2,
                                // F is chosen first, then B replaces it.
                                if (rv != 0)
                                {
                                    if ((rv & 1) != 0)
                                    {
                                        iPt = ePt.StartPoint;
                                        inPt3D = ePt.StartPoint3D;
                                        ppt = inPt3D;
                                        ppt.Z = aPt.StartPoint3D.Z;
                                        ppt.M = aPt.StartPoint3D.M;
                                        sP = ePt;
                                        pMin = pE;
                                    }
                                    else pMin = maxDistance;
                                    if ((rv & 2) != 0)
                                    {
                                        if (pF < pMin)
                                        {
                                            iPt = fPt.StartPoint;
                                            inPt3D = fPt.StartPoint3D;
                                            ppt = inPt3D;
                                            ppt.Z = aPt.StartPoint3D.Z;
                                            ppt.M = aPt.StartPoint3D.M;
                                            sP = fPt;
                                            // 65534 clears bit 1 (E), so an E that lost to F no
                                            // longer counts. 65533 clears bit 2 when F loses.
                                            rv &= 65534;
                                            pMin = pF;
                                        }
                                        else rv &= 65533;
                                    }
                                    if ((rv & 4) != 0)
                                    {
                                        if (pA < pMin)
                                        {
                                            iPt = aPt.StartPoint;
                                            ppt = aPt.StartPoint3D;
                                            inPt3D = ppt;
                                            inPt3D.Z = ePt.StartPoint3D.Z;
                                            inPt3D.M = ePt.StartPoint3D.M;
                                            sP = aPt;
                                            // 65532 clears bits 1 and 2 when A wins, and 65531
                                            // clears bit 4 when A loses to the current minimum.
                                            rv &= 65532;
                                            pMin = pA;
                                        }
                                        else rv &= 65531;
                                    }
                                    // B is chosen only if it beats whichever of the earlier
                                    // candidates is kept in pMin.
                                    if (((rv & 8) != 0) && (pB < pMin))
                                    {
                                        iPt = bPt.StartPoint;
                                        ppt = bPt.StartPoint3D;
                                        inPt3D = ppt;
                                        inPt3D.Z = ePt.StartPoint3D.Z;
                                        inPt3D.M = ePt.StartPoint3D.M;
                                        sP = bPt;
                                    }

                                    found = true;
                                }

                                // With no vertex match, and with none of the tested vertices
                                // already ringed with the other edge, the two segments are tested
                                // for a proper crossing.
                                if ((!found) && (proceed))
                                {
                                    l1.A = aPt.StartPoint;
                                    l1.B = bPt.StartPoint;
                                    l2.A = ePt.StartPoint;
                                    l2.B = fPt.StartPoint;

                                    // GisGetLinesCrossing reports through its return value whether
                                    // AB and EF cross, and writes the crossing into iPt.
                                    if (GisLayerVector.GisGetLinesCrossing(l1, l2, ref iPt))
                                    {
                                        // If B is not its own head and the crossing lies within
                                        // snapDistance of B, B is moved onto the crossing and becomes sP.
                                        // Otherwise a new 3D point carrying A's Z and M is built.
                                        if (!object.Equals(bPt.Head, bPt))
                                        {
                                            distB = GisDefs.GisPoint2Point(iPt, bPt.StartPoint);
                                            if (distB < snapDistance)
                                            {
                                                sP = bPt;
                                                bPt.StartPoint = iPt;
                                                bPt.StartPoint3D.X = iPt.X;
                                                bPt.StartPoint3D.Y = iPt.Y;
                                                ppt = bPt.StartPoint3D;
                                            }
                                            else
                                            {
                                                ppt = GisDefs.GisPoint3DFrom2D(iPt);
                                                ppt.Z = aPt.StartPoint3D.Z;
                                                ppt.M = aPt.StartPoint3D.M;
                                            }
                                        }
                                        else
                                        {
                                            ppt = GisDefs.GisPoint3DFrom2D(iPt);
                                            ppt.Z = aPt.StartPoint3D.Z;
                                            ppt.M = aPt.StartPoint3D.M;
                                        }
                                        // inPt3D copies the 3D crossing point and replaces Z and M
                                        // with E's values, for use on the clip side.
                                        inPt3D = ppt;
                                        inPt3D.Z = ePt.StartPoint3D.Z;
                                        inPt3D.M = ePt.StartPoint3D.M;
                                        found = true;
                                    }
                                }

                                if (found)
                                {
                                    // The subject side needs its own vertex sC at the shared point
                                    // unless sP is already A or B.
                                    if ((!object.Equals(sP, aPt)) && (!object.Equals(sP, bPt)))
                                    {
                                        sC = null;
                                        // A sP that is already linked into a ring may already be
                                        // joined to A's neighbours. Those cases remove a vertex
                                        // from AB instead of inserting one.
                                        if ((sP != null) && (sP.Next != null))
                                        {
                                            if ((AreInSameRing(sP, aPt)) || (AreInSameRing(sP, bPt)))
                                                continue;//no merge if double is made (gap is 0)
                                            // sP is already joined to the vertex before A. A is
                                            // unlinked and removed from the part, and B is
                                            // attached directly to that predecessor. The previous
                                            // container reference is passed to GisDefs.FreeObject
                                            // before being overwritten.
                                            if ((!object.Equals(aPt.Container, aPt)) && (!object.Equals(bPt, bPt.Head)) && (AreInSameRing(sP, aPt.Container)))
                                            {
                                                if (aPt.OnChanged == ArcFlag.None)
                                                {
                                                    if (aPt.Next != null)
                                                        RemoveFromRing(aPt);

                                                    aPt = aPt.Container;
                                                    freed = bPt.Container;
                                                    GisDefs.FreeObject(ref freed);
                                                    bPt.Container = freed as TopoVertex;
                                                    bPt.Container = aPt;
                                                    aPt.Head = bPt;
                                                    unchanged = false;
                                                    // Deleting idxA shifts later items down by one, so
                                                    // the segment's cached extent is recalculated from
                                                    // idxA.
                                                    partA.Items.Delete(idxA);
                                                    partA.RecalcExtent(searchMargin, idxA, false);
                                                    // If B now lies within snapDistance of the predecessor, B is
                                                    // dropped as well. When A was the closing segment
                                                    // (nxtA 0), B is the first item, so index 0 is
                                                    // deleted.
                                                    if (GisDefs.GisPoint2Point(bPt.StartPoint, aPt.StartPoint) < snapDistance)
                                                    {
                                                        if (bPt.Next != null) RemoveFromRing(bPt);
                                                        bPt = bPt.Head;
                                                        freed = bPt.Container;
                                                        GisDefs.FreeObject(ref freed);
                                                        bPt.Container = freed as TopoVertex;
                                                        bPt.Container = aPt;
                                                        aPt.Head = bPt;
                                                        if (nxtA != 0)
                                                        {
                                                            partA.Items.Delete(idxA);
                                                            partA.RecalcExtent(searchMargin, idxA, false);
                                                        }
                                                        else
                                                        {
                                                            partA.Items.Delete(nxtA);
                                                            partA.RecalcExtent(searchMargin, nxtA, false);
                                                        }
                                                    }
                                                    // Steps the resume point back one segment, clamped
                                                    // at 0, so that the new segment ending at B is
                                                    // rechecked on the next pass.
                                                    resumeA--;
                                                    if (resumeA < 0) resumeA = 0;
                                                }
                                                // Breaks even when A had an OnChanged state and
                                                // nothing was removed. In that case unchanged stays
                                                // true and the scan moves on to the next clip part.
                                                break;
                                            }
                                            // sP is already joined to the vertex after B. The
                                            // unringed one of B or A is removed: item nxtA for B,
                                            // item idxA for A. If both are ringed, nothing
                                            // changes.
                                            if ((!object.Equals(bPt.Head, bPt)) && (!object.Equals(aPt, aPt.Container)) && (AreInSameRing(sP, bPt.Head)))
                                            {
                                                if (bPt.Next == null)
                                                {
                                                    bPt = bPt.Head;
                                                    freed = bPt.Container;
                                                    GisDefs.FreeObject(ref freed);
                                                    bPt.Container = freed as TopoVertex;
                                                    bPt.Container = aPt;
                                                    aPt.Head = bPt;
                                                    unchanged = false;
                                                    partA.Items.Delete(nxtA);
                                                    partA.RecalcExtent(searchMargin, nxtA, false);
                                                }
                                                else if (aPt.Next == null)
                                                {
                                                    aPt = aPt.Container;
                                                    freed = aPt.Head;
                                                    GisDefs.FreeObject(ref freed);
                                                    aPt.Head = freed as TopoVertex;
                                                    aPt.Head = bPt;
                                                    bPt.Container = aPt;
                                                    unchanged = false;
                                                    partA.Items.Delete(idxA);
                                                    partA.RecalcExtent(searchMargin, idxA, false);
                                                }
                                                else
                                                    unchanged = true;
                                            }
                                            // After a removal the pass restarts, because the
                                            // indices in partA no longer match the segment being
                                            // examined.
                                            if (!unchanged) break;
                                        }

                                        // Reuses the endpoint distances already measured when sP
                                        // is E or F. Otherwise the distances are measured from the
                                        // shared point iPt.
                                        if (object.Equals(sP, ePt))
                                        {
                                            distA = dAE;
                                            distB = dBE;
                                        }
                                        else if (object.Equals(sP, fPt))
                                        {
                                            distA = dAF;
                                            distB = dBF;
                                        }
                                        else
                                        {
                                            distA = GisDefs.GisPoint2Point(iPt, aPt.StartPoint);
                                            distB = GisDefs.GisPoint2Point(iPt, bPt.StartPoint);
                                        }

                                        // The shared point is taken over by the nearer end of AB
                                        // when it lies within snapDistance. The other layer's vertex is
                                        // moved onto that end, or that end becomes sP.
                                        if (distA < distB)
                                        {
                                            if (distA < snapDistance)
                                            {
                                                if (sP != null)
                                                {
                                                    sP.StartPoint = aPt.StartPoint;
                                                    sP.StartPoint3D = aPt.StartPoint3D;
                                                }
                                                else
                                                {
                                                    iPt = aPt.StartPoint;
                                                    ppt = aPt.StartPoint3D;
                                                    inPt3D = ppt;
                                                    inPt3D.Z = ePt.StartPoint3D.Z;
                                                    inPt3D.M = ePt.StartPoint3D.M;
                                                    sP = aPt;
                                                }
                                                // sC is the subject vertex that will be joined with
                                                // the clip side.
                                                sC = aPt;
                                            }
                                        }
                                        else if (distB < snapDistance)
                                        {
                                            if (sP != null)
                                            {
                                                sP.StartPoint = bPt.StartPoint;
                                                sP.StartPoint3D = bPt.StartPoint3D;
                                            }
                                            else
                                            {
                                                iPt = bPt.StartPoint;
                                                ppt = bPt.StartPoint3D;
                                                inPt3D = ppt;
                                                inPt3D.Z = ePt.StartPoint3D.Z;
                                                inPt3D.M = ePt.StartPoint3D.M;
                                                sP = bPt;
                                            }
                                            sC = bPt;
                                        }

                                        // When neither end of AB is close enough, a new vertex at
                                        // iPt is linked between A and B. Its 3D point carries the
                                        // Z and M of A's end point.
                                        if (sC == null)
                                        {
                                            sC = new TopoVertex();
                                            sC.EndPoint = iPt;
                                            ppt.Z = aPt.EndPoint3D.Z;
                                            ppt.M = aPt.EndPoint3D.M;
                                            inPt3D.Z = ePt.EndPoint3D.Z;
                                            inPt3D.M = ePt.EndPoint3D.M;
                                            sC.EndPoint3D = ppt;
                                            sC.StartPoint = sC.EndPoint;
                                            sC.StartPoint3D = sC.EndPoint3D;
                                            sC.Group = subject;
                                            sC.Container = aPt;
                                            sC.Head = bPt;
                                            aPt.Head = sC;
                                            bPt.Container = sC;
                                            // When A is the last item (nxtA 0), the new vertex is
                                            // appended instead of inserted at index 0, which keeps
                                            // the closing segment in order.
                                            if (nxtA != 0)
                                                subject.CurrentRing.Items.Insert(nxtA, sC);
                                            else
                                                subject.CurrentRing.Items.Add(sC);

                                            // The cached extents from nxtA on are updated for the
                                            // inserted vertex, and the pass restarts.
                                            subject.CurrentRing.UpdateExtent(searchMargin, nxtA);
                                            unchanged = false;
                                        }
                                    }
                                    else
                                        sC = sP;

                                    // Mirrors the subject-side handling for the clip side and
                                    // produces sD, the clip vertex at the shared point.
                                    if ((!object.Equals(sP, ePt)) && (!object.Equals(sP, fPt)))
                                    {
                                        sD = null;
                                        if ((sP != null) && (sP.Next != null))
                                        {
                                            if ((AreInSameRing(sP, ePt)) || (AreInSameRing(sP, fPt)))
                                                continue;//no merge if double is made (gap is 0)
                                            // sP is already merged with the vertex before E. E is
                                            // removed and its predecessor is joined to F. F is
                                            // also dropped when it falls within snapDistance of that
                                            // predecessor.
                                            if ((!object.Equals(ePt.Container, ePt)) && (!object.Equals(fPt, fPt.Head)) && (AreInSameRing(sP, ePt.Container)))
                                            {
                                                // Only an E with no OnChanged state is removed.
                                                // Otherwise the break below still ends this clip
                                                // part's scan.
                                                if (ePt.OnChanged == ArcFlag.None)
                                                {
                                                    if (ePt.Next != null) RemoveFromRing(ePt);
                                                    ePt = ePt.Container;
                                                    freed = fPt.Container;
                                                    GisDefs.FreeObject(ref freed);
                                                    fPt.Container = freed as TopoVertex;
                                                    fPt.Container = ePt;
                                                    ePt.Head = fPt;
                                                    unchanged = false;
                                                    partB.Items.Delete(idxB);
                                                    partB.RecalcExtent(searchMargin, idxB, false);
                                                    // F is dropped only when F is not its own Head and
                                                    // now lies within snapDistance of E's predecessor.
                                                    // Deleting at index nxtB 0 covers the case where F
                                                    // is the first item.
                                                    if ((!object.Equals(fPt, fPt.Head)) && (GisDefs.GisPoint2Point(fPt.StartPoint, ePt.StartPoint) < snapDistance))
                                                    {
                                                        if (fPt.Next != null) RemoveFromRing(fPt);
                                                        fPt = fPt.Head;
                                                        freed = fPt.Container;
                                                        GisDefs.FreeObject(ref freed);
                                                        fPt.Container = freed as TopoVertex;
                                                        fPt.Container = ePt;
                                                        ePt.Head = fPt;
                                                        if (nxtB != 0)
                                                        {
                                                            partB.Items.Delete(idxB);
                                                            partB.RecalcExtent(searchMargin, idxB, false);
                                                        }
                                                        else
                                                        {
                                                            partB.Items.Delete(nxtB);
                                                            partB.RecalcExtent(searchMargin, nxtB, false);
                                                        }
                                                    }
                                                    // Steps the clip resume point back one segment,
                                                    // clamped at 0, so that the segment ending at F is
                                                    // revisited.
                                                    resumeB--;
                                                    if (resumeB < 0) resumeB = 0;
                                                }
                                                break;
                                            }
                                            // sP is already joined to the vertex after F. F or E
                                            // is removed, whichever is not ringed, and the pass
                                            // restarts. If both are ringed, nothing changes.
                                            if ((!object.Equals(fPt.Head, fPt)) && (!object.Equals(ePt, ePt.Container)) && (AreInSameRing(sP, fPt.Head)))
                                            {
                                                if (fPt.Next == null)
                                                {
                                                    fPt = fPt.Head;
                                                    freed = fPt.Container;
                                                    GisDefs.FreeObject(ref freed);
                                                    fPt.Container = freed as TopoVertex;
                                                    fPt.Container = ePt;
                                                    ePt.Head = fPt;
                                                    unchanged = false;
                                                    partB.Items.Delete(nxtB);
                                                    partB.RecalcExtent(searchMargin, nxtB, false);
                                                }
                                                else if (ePt.Next == null)
                                                {
                                                    ePt = ePt.Container;
                                                    freed = ePt.Head;
                                                    GisDefs.FreeObject(ref freed);
                                                    ePt.Head = freed as TopoVertex;
                                                    ePt.Head = fPt;
                                                    fPt.Container = ePt;
                                                    unchanged = false;
                                                    partB.Items.Delete(idxB);
                                                    partB.RecalcExtent(searchMargin, idxB, false);
                                                }
                                                else
                                                    unchanged = true;
                                            }
                                            if (!unchanged) break;
                                        }

                                        // Reuses the distances measured earlier when sP is A or B.
                                        // Otherwise E and F are measured against iPt.
                                        if (object.Equals(sP, aPt))
                                        {
                                            distE = dAE;
                                            distF = dAF;
                                        }
                                        else if (object.Equals(sP, bPt))
                                        {
                                            distE = dBE;
                                            distF = dBF;
                                        }
                                        else
                                        {
                                            distE = GisDefs.GisPoint2Point(iPt, ePt.StartPoint);
                                            distF = GisDefs.GisPoint2Point(iPt, fPt.StartPoint);
                                        }

                                        // The nearer end of EF within snapDistance moves onto sP,
                                        // or onto iPt when there is no sP. For E, only X and Y of
                                        // the 3D point change, so E keeps its own Z and M.
                                        if (distE < distF)
                                        {
                                            if (distE < snapDistance)
                                            {
                                                if (sP != null)
                                                {
                                                    ePt.StartPoint = sP.StartPoint;
                                                    ePt.StartPoint3D.X = sP.StartPoint3D.X;
                                                    ePt.StartPoint3D.Y = sP.StartPoint3D.Y;
                                                }
                                                else
                                                {
                                                    ePt.StartPoint = iPt;
                                                    inPt3D.Z = ePt.EndPoint3D.Z;
                                                    inPt3D.M = ePt.EndPoint3D.M;
                                                    ppt.Z = aPt.EndPoint3D.Z;
                                                    ppt.M = aPt.EndPoint3D.M;
                                                    ePt.StartPoint3D.X = inPt3D.X;
                                                    ePt.StartPoint3D.Y = inPt3D.Y;
                                                }
                                                sD = ePt;
                                            }
                                        }
                                        else if (distF < snapDistance)
                                        {
                                            // F takes sP's full 3D point, or iPt with F's own end
                                            // Z and M, and F becomes sD.
                                            if (sP != null)
                                            {
                                                fPt.StartPoint = sP.StartPoint;
                                                fPt.StartPoint3D = sP.StartPoint3D;
                                            }
                                            else
                                            {
                                                fPt.StartPoint = iPt;
                                                inPt3D.Z = fPt.EndPoint3D.Z;
                                                inPt3D.M = fPt.EndPoint3D.M;
                                                fPt.StartPoint3D = inPt3D;
                                            }
                                            sD = fPt;
                                        }

                                        // The new clip vertex copies sC's 2D position and 3D X and
                                        // Y. Z and M come from inPt3D, the clip side's values.
                                        if (sD == null)
                                        {
                                            sD = new TopoVertex();
                                            sD.EndPoint = sC.EndPoint;
                                            ppt = sC.EndPoint3D;
                                            ppt.Z = inPt3D.Z;
                                            ppt.M = inPt3D.M;
                                            sD.EndPoint3D = ppt;
                                            sD.StartPoint = sC.StartPoint;
                                            ppt = sC.StartPoint3D;
                                            ppt.Z = inPt3D.Z;
                                            ppt.M = inPt3D.M;
                                            sD.StartPoint3D = ppt;
                                            sD.Group = clip;
                                            sD.Container = ePt;
                                            sD.Head = fPt;
                                            ePt.Head = sD;
                                            fPt.Container = sD;
                                            // When E is the last item (nxtB 0), the new vertex is
                                            // appended rather than inserted at the front.
                                            if (nxtB != 0)
                                                clip.CurrentRing.Items.Insert(nxtB, sD);
                                            else
                                                clip.CurrentRing.Items.Add(sD);

                                            // Updates partB's cached extents from nxtB on, and the
                                            // pass restarts.
                                            partB.UpdateExtent(searchMargin, nxtB);
                                            unchanged = false;
                                        }
                                    }
                                    else
                                        sD = sP;

                                    // Links the subject-side and clip-side vertices so that both
                                    // graphs share the point. When sP is an endpoint on both
                                    // sides, sC and sD are the same vertex.
                                    JoinRings(this, sD, sC);
                                }

                                // Any change ends the scan of this clip part. The loops unwind to
                                // the do-while, which restarts at the saved indices.
                                if (!unchanged) break;
                            }// check all segments in the other part

                            // A clip part finished without change resets the segment index, so the
                            // next clip part starts at its first segment.
                            if (unchanged)
                                resumeB = 0;
                            else
                                break;
                        }// cycle throughout other layer

                        // After a clip scan with no change, the next segment of A starts again at
                        // the first clip part.
                        if (!unchanged) break; // break if vertices are changed
                        resumePartB = 0;
                    } // for each segment of main part
                } while (!busyAborted && !unchanged);

                // On abort the remaining subject parts are left unprocessed. The extents are still
                // recalculated and the graphs swapped back below.
                if (busyAborted) break;
                // Adds this part's current vertex count to the progress base.
                doneCount += partA.Items.Count;
            }// for each part of main layer

            // Adds this stage's full share to the running total once, so that the next stage
            // starts from it.
            if (busyStep != 0)
            {
                busyTotal += busyStep;
                busyStep = 0;
            }

            // Vertices were moved, inserted and removed, so both graphs' extents are rebuilt.
            clip.RecalcExtents();
            subject.RecalcExtents();
            // Restores the caller's subject and clip roles. The local views are not needed after
            // this point.
            if (swapped)
            {
                g = subjectGraph;
                subjectGraph = clipGraph;
                clipGraph = g;
            }
        }
    }
}
