/*
 * Combines point-type shapes (point, multipoint) with an arc, a multipoint or another point under
 * the union, intersection, difference and symmetrical-difference modes, and checks a character
 * pattern against two polygons. Two points count as matching when GisDefs.GisPoint2Point gives a
 * distance of at most Tolerance3. Most builders create a new shape on the source's layer, lock its
 * extent while points are added, and unlock it at the end. An empty result is passed to
 * GisDefs.FreeObject and whatever that leaves in the reference is returned. CombinePointWithArc
 * and MatchesRelationMask work through the shared subjectGraph and clipGraph fields and release
 * them before returning.
 */
using System;
using App.ShapeState;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
    public partial class TGIS_Topology : TGIS_BaseObjectDisposable
    {
        #region Combine Shape

        // Combine TGIS_ShapePoint and TGIS_ShapeArc.
        //
        // @param src   Source shape of TGIS_ShapePoint or TGIS_ShapeMultiPoint type.
        // @param ovr   Overlay shape of TGIS_ShapeArc type.
        // @param combineType
        //              Defines TGIS_Shape combination mode.
        // @return      Combined shapes.
        internal TGIS_Shape CombinePointWithArc( TGIS_ShapePoint src, // as source
                                                 TGIS_ShapeArc    ovr, // as overlay
                                                 TGIS_TopologyCombineType combineType
                                               )
        {
            // State handed by reference to FlushWriterPoint: the output shape, one reusable anchor
            // vertex and the IsSelected flag.
            ah.ShapeBuildState state = default(ah.ShapeBuildState);
            int ip, ir, F ;
            TGIS_Shape Result = null;

            // Only intersection and difference are handled; any other mode returns null before
            // anything is allocated.
            if ( !(
                   (combineType == TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection )
                   ||
                   (combineType == TGIS_TopologyCombineType.gisTopologyCombineTypeDifference   )
                 )
               )
               return Result ;

            // The output keeps the source's kind, so a multipoint source yields a multipoint
            // result and anything else a single point.
            if (src.ShapeType == TGIS_ShapeType.gisShapeTypeMultiPoint)
                state.Shape = new TGIS_ShapeMultiPoint( null, null, false, 0, src.Layer );
            else
                state.Shape = new TGIS_ShapePoint( null, null, false, 0, src.Layer );

            // The extent stays locked while points are flushed and is unlocked at the end only
            // when the result is not empty.
            state.Shape.Lock( TGIS_Lock.gisLockExtent );

            // The arc is wrapped in a PolygonGraph kept in the shared subjectGraph field, so that
            // checkPoint can test each source point against it within Tolerance3.
            subjectGraph = new Relations.PolygonGraph( true, ovr, this );
            // One vertex is reused for every source point; only Point and StartPoint are
            // overwritten on each pass.
            state.AnchorPoint = new GraphVertices.GraphVertex();

            for ( ir = 0 ; ir < src.GetNumParts() ; ir++ )
            {
                F = src.GetPartSize( ir ) ;
                // Reset at the start of every part, because FlushWriterPoint takes the state by
                // reference and may have changed the flag while writing the previous part.
                state.IsSelected = true;
                for ( ip = 0 ; ip < F ; ip++ )
                {
                    state.AnchorPoint.Point = src.GetPoint( ir, ip ) ;
                    state.AnchorPoint.StartPoint = state.AnchorPoint.Point;

                    // Intersection keeps the source points that checkPoint accepts against the
                    // arc, and difference keeps the ones it rejects. A source point the graph
                    // accepts is therefore written in intersection mode and dropped in difference
                    // mode.
                    if ( combineType == TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection )
                    {
                        if ( ( subjectGraph as Relations.PolygonGraph ).checkPoint( state.AnchorPoint , Tolerance3 ) )
                        {
                            FlushWriterPoint( ref state );
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else {
                        // we are here only for gisTopologyCombineTypeDifference
                        if ( !( subjectGraph as Relations.PolygonGraph ).checkPoint( state.AnchorPoint , Tolerance3 ) )
                        {
                            FlushWriterPoint( ref state );
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            // The anchor vertex and the arc graph are used only inside the loop and are released
            // once every point has been tested. The graph field is written back with what
            // FreeObject leaves.
            Object oFreeObject_AnchorPoint = state.AnchorPoint;
            GisDefs.FreeObject( ref oFreeObject_AnchorPoint );
            state.AnchorPoint = oFreeObject_AnchorPoint as GraphVertices.GraphVertex;

            Object oFreeObject_subjectGraph = subjectGraph;
            GisDefs.FreeObject( ref oFreeObject_subjectGraph );
            subjectGraph = oFreeObject_subjectGraph;

            Result = state.Shape;

            // empty, then exit
            if ( Result.IsEmpty )
            {
                // An empty result is released rather than handed back locked, so the caller
                // receives what FreeObject leaves in the reference.
                Object oFreeObject_Result = Result;
                GisDefs.FreeObject( ref oFreeObject_Result );
                Result = oFreeObject_Result as TGIS_Shape;
            }
            else
            {
                Result.Unlock();
            }
            return Result;
        }

        // Combine two TGIS_ShapeMultiPoint.
        //
        // @param src   Source shape of TGIS_ShapeMultiPoint type.
        // @param ovr   Overlay shape of TGIS_ShapeMultiPoint type.
        // @param combineType
        //              Defines TGIS_Shape combination mode.
        // @return      Combined shapes.
        internal TGIS_Shape CombineMultiPoints( TGIS_ShapeMultiPoint src, // as source
                                                TGIS_ShapeMultiPoint ovr, // as overlay
                                                TGIS_TopologyCombineType combineType
                                              )
        {
            Double dist;
            int ip, ir, p, F, T;
            Double mTolxy ;
            int i;
            // Cursor state handed by reference to FlushCursorPoint: the output multipoint, the
            // current anchor point and the IsSelected flag.
            ShapeState2 TStack = default(ShapeState2);
            TGIS_Shape Result;
            TGIS_Shape srcShp;
            TGIS_Shape ovrShp;
            TGIS_Point bPnt;
            TGIS_Point aPnt = default( TGIS_Point ) ;

            TStack.Shape = new TGIS_ShapeMultiPoint( null, null, false, 0, src.Layer );
            TStack.Shape.Lock( TGIS_Lock.gisLockExtent );

            // two loops in case of Union and Symmetrical Difference
            if ( ( combineType == TGIS_TopologyCombineType.gisTopologyCombineTypeSymmetricalDifference ) ||
                 ( combineType == TGIS_TopologyCombineType.gisTopologyCombineTypeUnion ) )
                F = 2 ;
            else
                F = 1 ;

            // The working pair starts as given and is swapped at the end of each pass, so a second
            // pass tests the overlay's points against the source.
            srcShp = src;
            ovrShp = ovr;

            // One pass for intersection and difference, two for union and symmetrical difference,
            // so that unmatched overlay points can also be added.
            for ( i = 1 ; i <= F ; i++ )
            {
                for ( ir = 0 ; ir < srcShp.GetNumParts() ; ir++ )
                {
                    // Reset for every part before any of its points are flushed, since
                    // FlushCursorPoint receives the state by reference.
                    TStack.IsSelected = true;
                    for ( ip = 0 ; ip < srcShp.GetPartSize( ir ) ; ip++ )
                    {
                        TStack.AnchorPoint = srcShp.GetPoint( ir, ip ) ;
                        // A value of -1 means no overlay point within Tolerance3 has been found
                        // yet; otherwise dist holds the smallest matching distance and aPnt the
                        // overlay point at that distance.
                        dist = -1 ;
                        // Finds the nearest overlay point within tolerance. For example, anchor
                        // (0,0), Tolerance3 0.5 and overlay points (0.3,0) then (0.1,0) end with
                        // dist 0.1 and aPnt (0.1,0). A distance of exactly 0 cannot be improved
                        // on, so SameX stops both loops.
                        for ( p = 0 ; p < ovrShp.GetNumParts() ; p++ )
                        {
                            Boolean SameX = false;
                            for ( T = 0 ; T < ovrShp.GetPartSize( p ) ; T++ )
                            {
                                bPnt = ovrShp.GetPoint( p, T );

                                mTolxy = GisDefs.GisPoint2Point( TStack.AnchorPoint, bPnt );
                                if ( mTolxy <= Tolerance3 )
                                {
                                    if ( ( dist < 0 ) ||
                                         ( mTolxy < dist ) )
                                    {
                                        dist = mTolxy;
                                        aPnt = bPnt;

                                        if ( mTolxy == 0 )
                                        {
                                            SameX = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            if ( SameX )
                                break;
                        }

                        // Union adds every point in pass 1 and only the unmatched overlay points
                        // in pass 2, so a matched pair appears once, as the source point.
                        // Difference adds the unmatched source points. Symmetrical difference adds
                        // the unmatched points of both shapes across its two passes.
                        switch ( combineType )
                        {
                            case TGIS_TopologyCombineType.gisTopologyCombineTypeUnion:
                                if ( dist < 0 )    // add if having no correspondence in an other layer
                                {
                                    FlushCursorPoint( ref TStack );
                                }
                                else
                                if ( i == 1 )      // base layer
                                {
                                    // we are checking all
                                    FlushCursorPoint( ref TStack );
                                }
                                break;

                            case TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
                                if ( dist >= 0 )  // overview for point of correspondence
                                {
                                    // Intersection writes the matching overlay coordinate rather
                                    // than the source point. With source (0,0) and overlay (0.1,0)
                                    // inside tolerance, the output holds (0.1,0).
                                    TStack.AnchorPoint = aPnt;

                                    FlushCursorPoint( ref TStack );
                                }
                                break;

                            case TGIS_TopologyCombineType.gisTopologyCombineTypeDifference:
                                if ( dist < 0  )  // add if having NO correspondence in an other layer
                                {
                                    FlushCursorPoint( ref TStack );
                                }
                                break ;

                            case TGIS_TopologyCombineType.gisTopologyCombineTypeSymmetricalDifference:
                                if ( dist < 0  )  // add if having NO correspondence in an other layer
                                {
                                    FlushCursorPoint( ref TStack );
                                }
                                break ;
                        }
                    }
                }

                // swap the shapes for the second pass
                srcShp = ovr;
                // The pair is swapped after every pass; after the final pass the swap has no
                // further effect.
                ovrShp = src;
            }

            Result = TStack.Shape;

            // empty, then exit
            if ( Result.IsEmpty )
            {
                // An empty result is released instead of returned, so the caller gets what
                // FreeObject leaves in the reference.
                Object oFreeObject_Result = Result;
                GisDefs.FreeObject( ref oFreeObject_Result );
                Result = oFreeObject_Result as TGIS_Shape;
            }
            else
            {
                Result.Unlock();
            }
            return Result;
        }

        // Combine TGIS_ShapePoint and TGIS_ShapeMultiPoint.
        //
        // @param src   Source shape of TGIS_ShapePoint type.
        // @param ovr   Overlay shape of TGIS_ShapeMultiPoint type.
        // @param combineType
        //              Defines TGIS_Shape combination mode.
        // @return      Combined shapes.
        internal TGIS_Shape CombinePointWithMultiPoint( TGIS_ShapePoint src, // as source
                                                        TGIS_ShapeMultiPoint ovr, // as overlay
                                                        TGIS_TopologyCombineType combineType
                                                      )
        {
            int p, T ;
            Boolean SameXYforAll;
            Double mTolxy;
            TGIS_Point bPnt;
            TGIS_Shape Result;
            TGIS_Point oPnt;

            // Built as a multipoint first; a result that ends up holding exactly one point is
            // rebuilt below as a TGIS_ShapePoint.
            Result = new TGIS_ShapeMultiPoint( null, null, false, 0, src.Layer ) ;
            Result.Lock( TGIS_Lock.gisLockExtent );

            // Only the first vertex of the source point shape takes part in any mode.
            oPnt = src.GetPoint(0, 0);
            switch( combineType )
            {
                // Union copies every overlay point and appends the source point only when no
                // overlay point lies within Tolerance3. With source (0,0) and overlay
                // {(0,0.1),(4,4)}, the source point is dropped because (0,0.1) already covers it.
                case TGIS_TopologyCombineType.gisTopologyCombineTypeUnion:
                    SameXYforAll = true;
                    Result.AddPart();
                    for ( p = 0 ; p < ovr.GetNumParts() ; p++ )
                    {
                        for ( T = 0 ; T < ovr.GetPartSize( p ) ; T++ )
                        {
                            bPnt = ovr.GetPoint(p, T);
                            Result.AddPoint( bPnt );

                            mTolxy = GisDefs.GisPoint2Point( oPnt, bPnt );
                            if ( mTolxy <= Tolerance3 )
                            {
                                SameXYforAll = false;
                            }
                        }
                    }

                    if ( SameXYforAll )
                    {
                        Result.AddPoint( oPnt );
                    }
                    break;

                // Intersection adds the first overlay point found within tolerance and then leaves
                // both loops, so the result holds at most that one overlay coordinate.
                case TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
                    SameXYforAll = false;
                    Result.AddPart();
                    for ( p = 0 ; p < ovr.GetNumParts() ; p++ )
                    {
                        for ( T = 0 ; T < ovr.GetPartSize( p ) ; T++ )
                        {
                            bPnt = ovr.GetPoint(p, T);

                            mTolxy = GisDefs.GisPoint2Point( oPnt, bPnt );
                            if ( mTolxy <= Tolerance3 )
                            {
                                Result.AddPoint( bPnt );
                                SameXYforAll = true;
                                break;
                            }
                        }

                        if ( SameXYforAll )
                            break ;
                    }
                    break;

                // Difference only searches for a match; the part and the source point are added
                // only when none is found, so a matched source point leaves the result empty.
                case TGIS_TopologyCombineType.gisTopologyCombineTypeDifference:
                    SameXYforAll = false;
                    for ( p = 0 ; p < ovr.GetNumParts() ; p++ )
                    {
                        for ( T = 0 ; T < ovr.GetPartSize( p ) ; T++ )
                        {
                            bPnt = ovr.GetPoint(p, T);
                            mTolxy = GisDefs.GisPoint2Point( oPnt, bPnt );
                            if ( mTolxy <= Tolerance3 )
                            {
                                SameXYforAll = true;
                                break;
                            }
                        }
                        if ( SameXYforAll )
                            break;
                    }

                    if ( !SameXYforAll )
                    {
                        Result.AddPart();
                        Result.AddPoint( oPnt );
                    }
                    break;

                // Every other mode keeps the overlay points farther than Tolerance3 and appends
                // the source point only if no overlay point matched it. With source (0,0) and
                // overlay {(0,0),(5,5)}, the result is {(5,5)}.
                default :
                    SameXYforAll = true;
                    Result.AddPart();
                    for ( p = 0 ; p < ovr.GetNumParts() ; p++ )
                    {
                        for ( T = 0 ; T < ovr.GetPartSize( p ) ; T++ )
                        {
                            bPnt = ovr.GetPoint(p, T);
                            mTolxy = GisDefs.GisPoint2Point( oPnt, bPnt );
                            if ( mTolxy > Tolerance3 )
                            {
                                Result.AddPoint( bPnt );
                            }
                            else
                            {
                                SameXYforAll = false;
                            }
                        }
                    }

                    if ( SameXYforAll )
                    {
                        Result.AddPoint( oPnt );
                    }
                    break ;
            }

            // empty, then exit
            if ( Result.IsEmpty )
            {
                Object oFreeObject_Result = Result;
                GisDefs.FreeObject( ref oFreeObject_Result );
                Result = oFreeObject_Result as TGIS_Shape;
            }
            else
            {
                // A multipoint holding a single point is released and replaced by a
                // TGIS_ShapePoint at the same coordinate on the source layer. The following Unlock
                // then applies to the new shape.
                if ((Result.ShapeType == TGIS_ShapeType.gisShapeTypeMultiPoint) && (Result.GetNumPoints() == 1))
                {
                    oPnt = Result.GetPoint(0, 0);
                    Object oFreeObject_Result = Result;
                    GisDefs.FreeObject( ref oFreeObject_Result );
                    Result = oFreeObject_Result as TGIS_Shape;

                    Result = new TGIS_ShapePoint( null, null, false, 0, src.Layer ) ;
                    Result.Lock( TGIS_Lock.gisLockExtent );
                    Result.AddPart();
                    Result.AddPoint( oPnt );
                }

                Result.Unlock();
            }

            return Result;
        }

        // Combine TGIS_ShapeMultiPoint and TGIS_ShapePoint.
        //
        // @param src   Source shape of TGIS_ShapeMultiPoint type.
        // @param ovr   Overlay shape of TGIS_ShapePoint type.
        // @return      Source shape with points in overlay extracted.
        internal TGIS_Shape SubtractPointFromMultiPoint( TGIS_ShapeMultiPoint src, // as source
                                                         TGIS_ShapePoint      ovr  // as overalay
                                                       )
        {
            int ip, ir;
            bool sP;
            Double dist;
            TGIS_Shape Result = new TGIS_ShapeMultiPoint( null, null, false, 0, src.Layer ) ;
            Result.Lock( TGIS_Lock.gisLockExtent );

            // Only the overlay's first vertex is subtracted.
            TGIS_Point sPnt = ovr.GetPoint(0, 0);
            TGIS_Point bPnt ;
            for ( ir = 0 ; ir < src.GetNumParts() ; ir++ )
            {
                // A part is opened lazily, on the first kept point of each source part, so a
                // source part whose points all match the overlay leaves no empty part behind.
                sP = true;
                for ( ip = 0 ; ip < src.GetPartSize( ir ) ; ip++ )
                {
                    bPnt = src.GetPoint(ir, ip);
                    dist = GisDefs.GisPoint2Point( sPnt, bPnt );

                    // Source points within Tolerance3 of the overlay point are dropped. With parts
                    // [(0,0)] and [(0,0),(3,3)] and overlay (0,0), only one part [(3,3)] is built.
                    if ( dist <= Tolerance3 )
                    {
                        continue;
                    }

                    if ( sP )
                    {
                        Result.AddPart();
                        sP = false;
                    }
                    Result.AddPoint( bPnt );
                }
            }

            // empty, then exit
            if ( Result.IsEmpty )
            {
                Object oFreeObject_Result = Result;
                GisDefs.FreeObject( ref oFreeObject_Result );
                Result = oFreeObject_Result as TGIS_Shape;
            }
            else
            {
                // A single remaining point is returned as a TGIS_ShapePoint rather than a
                // one-point multipoint. The (3,3) case above comes back as a point shape.
                if ((Result.ShapeType == TGIS_ShapeType.gisShapeTypeMultiPoint) && (Result.GetNumPoints() == 1))
                {
                    sPnt = Result.GetPoint(0, 0);
                    Object oFreeObject_Result = Result;
                    GisDefs.FreeObject( ref oFreeObject_Result );
                    Result = oFreeObject_Result as TGIS_Shape;

                    Result = new TGIS_ShapePoint( null, null, false, 0, src.Layer ) ;
                    Result.Lock( TGIS_Lock.gisLockExtent );
                    Result.AddPart();
                    Result.AddPoint( sPnt );
                }

                Result.Unlock();
            }

            return Result;
        }

        // Combine two TGIS_ShapePoint.
        //
        // @param src   Source shape of TGIS_ShapePoint type.
        // @param ovr   Overlay shape of TGIS_ShapePoint type.
        // @param combineType
        //              Defines TGIS_Shape combination mode.
        // @return      Combined shapes.
        internal TGIS_Shape CombinePoints( TGIS_ShapePoint src, // as source
                                           TGIS_ShapePoint ovr, // as overlay
                                           TGIS_TopologyCombineType combineType
                                         )
        {
            TGIS_Point sPnt;
            TGIS_Point oPnt;
            Double d;
            Boolean someResult;
            TGIS_Shape Result;

            // Only the first vertex of each shape is compared.
            oPnt = ovr.GetPoint(0, 0);
            sPnt = src.GetPoint(0, 0);

            d = GisDefs.GisPoint2Point( sPnt, oPnt ) ;
            // The match test is inclusive: a distance exactly equal to Tolerance3 still counts as
            // the same point.
            if ( d <= Tolerance3 )
            {
                someResult = true;
            }
            else
            {
                someResult = false;
            }

            // Stays null unless a mode builds a shape. Shapes built here are returned without
            // being locked or unlocked.
            Result = null;
            switch( combineType )
            {
                // Matching points collapse to one point shape at the source coordinate; distinct
                // points become a two-point multipoint, source first.
                case TGIS_TopologyCombineType.gisTopologyCombineTypeUnion:
                    // union
                    if ( someResult )
                    {
                        // point is the same for this pair
                        Result = new TGIS_ShapePoint( null, null, false, 0, src.Layer ) ;
                        Result.AddPart();
                        Result.AddPoint( sPnt ) ;
                    }
                    else
                    {
                        // add two points into Result
                        Result = new TGIS_ShapeMultiPoint( null, null, false, 0, src.Layer);
                        Result.AddPart();
                        Result.AddPoint( sPnt ) ;
                        Result.AddPoint( oPnt ) ;
                    }
                    break;

                // Intersection returns the source coordinate when the points match, otherwise
                // null.
                case TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection:
                    // intersection
                    if ( !someResult )
                    {
                        break;
                    }

                    Result = new TGIS_ShapePoint( null, null, false, 0, src.Layer ) ;
                    Result.AddPart();
                    Result.AddPoint( sPnt );
                    break;

                // Difference returns the source point only when the points do not match, otherwise
                // null.
                case TGIS_TopologyCombineType.gisTopologyCombineTypeDifference:
                    // source - overlay
                    if ( someResult )
                    {
                        break;
                    }

                    Result = new TGIS_ShapePoint( null, null, false, 0, src.Layer ) ;
                    Result.AddPart();
                    Result.AddPoint( sPnt ) ;
                    break;

                // Every remaining mode returns both points as a multipoint when they are apart,
                // and null when they match.
                default :
                    // symetrical difference
                    if ( !someResult )
                    {
                        Result = new TGIS_ShapeMultiPoint( null, null, false, 0, src.Layer ) ;
                        Result.AddPart();
                        Result.AddPoint( sPnt ) ;
                        Result.AddPoint( oPnt ) ;
                    }
                    break ;
            }

            return Result;
        }

        // Check whether two TGIS_ShapePolygon match a relation pattern.
        //
        // @param src   Source shape of TGIS_ShapePolygon type.
        // @param ovr   Overlay shape of TGIS_ShapePolygon type.
        // @param result
        //              Relation pattern, one character for each matrix cell.
        // @return      True if the shapes match the pattern.
        internal Boolean MatchesRelationMask( TGIS_ShapePolygon src, // as source
                                              TGIS_ShapePolygon ovr, // as overlay
                                              String result
                                            )
        {
            // Carries the two polygons and the pattern into ProcessIntersection by reference.
            TopologyOverlayStates.OverlayState TStack = default(TopologyOverlayStates.OverlayState);
            Boolean Result;
            int i, ei, pos;
            Boolean ok;
            char code;
            Relations.PolygonGraph subject;
            Relations.PolygonGraph clip;

            TStack.ovr = ovr;
            TStack.src = src;
            TStack.result = result;

            // The pattern is checked only when ProcessIntersection returns true; otherwise the
            // method returns false after releasing the graphs. The checks read the shared
            // subjectGraph and clipGraph fields as polygon graphs after this call.
            Result = ProcessIntersection( this, ref TStack );

            if ( Result )
            {
                subject = subjectGraph as Relations.PolygonGraph;
                clip    = clipGraph    as Relations.PolygonGraph;

                // pos numbers the cells from 1, counting from GisDefs.StringFirst(), so the first
                // character is checked against cell 1 and the ninth against cell 9.
                ei = GisDefs.StringLast( TStack.result );
                for ( i = GisDefs.StringFirst() ; i <= ei ; i++ )
                {
                    code = TStack.result[ i - 1 ];
                    pos  = i + 1 - GisDefs.StringFirst();
                    // Defaults to accepting, so any character other than F, T, 2, 0 or 1 places no
                    // constraint on its cell.
                    ok   = true;

                    switch ( code )
                    {
                        // For F, each cell maps to graph flags that must be false. Cell 1 fails
                        // when either polygon has inside, or when the subject has neither inside
                        // nor outside. Cell 9 can never be F.
                        case 'F':
                        case 'f':
                            // cell must be empty
                            switch ( pos )
                            {
                                case 1:
                                    ok = !( subject.HasInside || clip.HasInside ||
                                            ( !subject.HasInside && !subject.HasOutside ) );
                                    break;
                                case 2:
                                    ok = !clip.HasInside;
                                    break;
                                case 3:
                                case 6:
                                    ok = !subject.HasOutside;
                                    break;
                                case 4:
                                    ok = !subject.HasInside;
                                    break;
                                case 5:
                                    // Cell 5 is non-empty when SharedPointCount is positive or the
                                    // subject reports boundary contact.
                                    ok = !( ( SharedPointCount > 0 ) || subject.HasBoundaryContact );
                                    break;
                                case 7:
                                case 8:
                                    ok = !clip.HasOutside;
                                    break;
                                case 9:
                                    ok = false;
                                    break;
                            }
                            break;

                        // For T or 2 the cell must be non-empty. A '2' is rejected outright at
                        // cells 2, 4, 5, 6 and 8, and cell 9 has no case here, so it accepts
                        // anything.
                        case 'T':
                        case 't':
                        case '2':
                            // cell must not be empty
                            switch ( pos )
                            {
                                case 1:
                                    ok = clip.HasInside || subject.HasInside ||
                                         ( !subject.HasInside && !subject.HasOutside );
                                    break;
                                case 2:
                                    ok = clip.HasInside && ( code != '2' );
                                    break;
                                case 3:
                                    ok = subject.HasOutside;
                                    break;
                                case 4:
                                    ok = subject.HasInside && ( code != '2' );
                                    break;
                                case 5:
                                    ok = ( code != '2' ) &&
                                         ( ( SharedPointCount > 0 ) || subject.HasBoundaryContact );
                                    break;
                                case 6:
                                    ok = subject.HasOutside && ( code != '2' );
                                    break;
                                case 7:
                                    ok = clip.HasOutside;
                                    break;
                                case 8:
                                    ok = ( code != '2' ) && clip.HasOutside;
                                    break;
                            }
                            break;

                        // An explicit 0 or 1 is accepted only at cell 5, where shared points must
                        // exist and boundary contact must be absent for 0 and present for 1. At
                        // cells 1 to 9 other than 5 the range test gives false, so a pattern with
                        // '0' in cell 2 always fails.
                        case '0':
                        case '1':
                            // dimension given explicitly
                            if ( pos == 5 )
                            {
                                ok = ( SharedPointCount > 0 ) &&
                                     !( ( code == '0' ) &&  subject.HasBoundaryContact ) &&
                                     !( ( code == '1' ) && !subject.HasBoundaryContact );
                            }
                            else
                            {
                                ok = ( pos < 1 ) || ( pos > 9 );
                            }
                            break;
                    }

                    // The first cell that fails decides the answer, and the remaining characters
                    // are not examined.
                    if ( !ok )
                    {
                        Result = false;
                        break;
                    }
                }
            }

            // Each graph is released only when its swapData_ flag is false; otherwise it stays in
            // its shared field after the call.
            if ( ( subjectGraph != null ) &&
                 ( !(subjectGraph as Relations.PolygonGraph).swapData_ ) )
            {
                Object oFreeObject_subjectGraph = subjectGraph;
                GisDefs.FreeObject( ref oFreeObject_subjectGraph );
                subjectGraph = oFreeObject_subjectGraph;
            }
            if ( ( clipGraph != null ) &&
                 ( !(clipGraph as Relations.PolygonGraph).swapData_ ) )
            {
                Object oFreeObject_clipGraph = clipGraph;
                GisDefs.FreeObject( ref oFreeObject_clipGraph );
                clipGraph = oFreeObject_clipGraph;
            }

            return Result;
        }

        #endregion
    }
}
