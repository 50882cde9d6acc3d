/*
 * Keeps a lock-guarded list of coordinate system datums and finds the datum that fits a request
 * made of an EPSG code, a WKT text, an ellipsoid code, and either a transformation code or a full
 * set of transformation parameters. Prepare and PrepareEx first try an exact lookup by EPSG code
 * or WKT. They then check that hit against the requested ellipsoid and transformation, scan
 * non-alias entries for a better match, and finally create a user datum. PrepareEx also searches,
 * and may extend, the global transformation list before passing the work on to Prepare. Every
 * public lookup runs between LockThread and UnlockThread, and a result that is an alias is swapped
 * for its master entry before it is returned.
 */
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using LorlaRel.NDK;
    using LorlaRel.NDK.Units;
    using App.Entries;
    using ProjectionParameterSet;
    #region TGIS_CSDatumList

    /// <summary>
    /// <para>
    /// List of all available coordinate system Datums.
    /// </para>
    /// <para>
    /// List includes all predefined coordinate system Datums and all user defined
    /// coordinate system Datums.
    /// </para>
    /// <para>
    /// Predefined LorlaRel Developer Kernel CS Datums can be changed or rebuild
    /// and new user defined CS Datums can be composed (created) from predefined
    /// LorlaRel Developer Kernel CS Datums.
    /// </para>
    /// <para>
    /// After such changing CanonicalWKT property must be set!
    /// </para>
    /// </summary>
    [TUnitName("LorlaRel.NDK.GisCsBase")]
    public partial class TGIS_CSDatumList : TGIS_CSAbstractList
     {
        /// <summary>
        ///   Retrives a Datum from the list.
        /// </summary>
        /// <param name="_idx">index of the Datum</param>
        /// <returns>Datum defined by the index</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal TGIS_CSDatum getDatum( int   _idx ) {
            TGIS_CSDatum result ;
            LockThread() ;
            try {
               // The base indexer result is cast with as, so an entry at that index that is not a
               // TGIS_CSDatum gives null instead of an exception. The return inside try still runs
               // the finally block, so the lock is released on success and when the index fails.
               result = base[ _idx ] as TGIS_CSDatum ;
               return result ;
            }
            finally {
               UnlockThread() ;
            }
        }

        /// <summary>
        ///   Add a new Datum to the list. Added element is
        ///   exempted from automatic memory management by list.
        /// </summary>
        /// <param name="_epsg">datum EPSG code</param>
        /// <param name="_wkt">datum definition in WKT</param>
        /// <param name="_ellipsoid">Ellipsoid EPSG code</param>
        /// <param name="_transform">Transformation EPSG code</param>
        /// <returns>Added element</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        virtual public TGIS_CSDatum Add(
                    /* in */ int    _epsg,
                    /* in */ String _wkt,
                    /* in */ int    _ellipsoid,
                    /* in */ int    _transform
                               ) {
            TGIS_CSDatum result ;
            LockThread() ;
            try {
               result = null ;

               // The WKT goes through uniqueWkt with the EPSG code before the datum is built, so
               // the stored text is whatever uniqueWkt returns, not necessarily _wkt as given. The
               // new object is then passed to the base Add and returned.
               result = new TGIS_CSDatum( _epsg, uniqueWkt( _epsg, _wkt), _ellipsoid, _transform ) ;
               Add( result ) ;
            }
            finally {
               UnlockThread() ;
            }
            return result ;
        }

        /// <summary>
        ///   Fix (i.e. add if not exists, always) a new Datum to the list.
        ///   Added element is exempted from automatic memory management by list.
        /// </summary>
        /// <param name="_epsg">datum EPSG code</param>
        /// <param name="_wkt">datum definition in WKT</param>
        /// <param name="_ellipsoid">Ellipsoid EPSG code</param>
        /// <param name="_transform">Transformation EPSG code</param>
        /// <returns>Added element </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        virtual public TGIS_CSDatum Fix(
                    /* in */ int    _epsg,
                    /* in */ String _wkt,
                    /* in */ int    _ellipsoid,
                    /* in */ int    _transform
                               ) {
            TGIS_CSDatum result ;
            LockThread() ;
            try {
               result = null ;

               // Built exactly as in Add, but passed to the base Fix instead of the base Add; the
               // caller always receives this newly built object.
               result = new TGIS_CSDatum( _epsg, uniqueWkt( _epsg, _wkt), _ellipsoid, _transform ) ;
               Fix( result ) ;
            }
            finally {
               UnlockThread() ;
            }
            return result ;
        }

        /// <summary>
        ///   <para>
        ///     Find a Datum from the list by its EPSG code. If not found, then it is
        ///     created.
        ///   </para>
        ///   <para>
        ///     Datum is given by all its components, or by Well Known Text, or be its ID EPSG code.
        ///   </para>
        ///   <para>
        ///     If the found datum does not match the requested ellipsoid and transformation
        ///     an alternative datum may be returned.
        ///   </para>
        /// </summary>
        /// <param name="_epsg">Datum EPSG code</param>
        /// <param name="_wkt">datum definition in WKT</param>
        /// <param name="_ellipsoid">Ellipsoid EPSG code</param>
        /// <param name="_transform">Transformation EPSG code</param>
        /// <returns>searched item or null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        virtual public TGIS_CSDatum Prepare(
                    /* in */ int    _epsg,
                    /* in */ String _wkt,
                    /* in */ int    _ellipsoid,
                    /* in */ int    _transform
                               ) {
            TGIS_CSDatum result ;
            EntryDescriptor descr ;
            // The descriptor is only a carrier here: Length holds the requested transformation
            // code, Kind the ellipsoid code, and Label (set below) the canonical WKT.
            // MatchesDescriptor and AddUserDatum read these same fields.
            descr.Length = _transform ;
            descr.Kind   = _ellipsoid ;
            LockThread() ;
            try {
               int      pos    ;
               Boolean  compEPSG ;
               String   s1     ;

               // compEPSG stays true unless an exact hit is found and also passes
               // MatchesDescriptor; while it is true, the scan and creation steps below run.
               compEPSG = true ;
               descr.Label = GisCsBase.CanonicalWKT( _wkt ) ;
               result = null ;

               // A positive EPSG code wins. The ellipsoid-based default is tried only when _epsg
               // is not positive and the transformation code is exactly 0.
               if( _epsg > 0 ) {
                  result = ByEPSG( _epsg );
               }
               else
                  if ( descr.Length == 0 ) {
                     // Kind 7030 looks up datum 6326; any other Kind looks up Kind minus 1000, so
                     // Kind 7004 looks up 6004.
                     if( descr.Kind == 7030 ) {
                        result = ByEPSG(  6326 );
                     }
                     else {
                        result = ByEPSG( descr.Kind - 1000 );
                     }
                  }


               // WKT is tried only when text was supplied and nothing has been found yet. The
               // canonical text is tried first as it is; after that, an upper-cased copy is tested
               // for resource prefix 48834 at the first character position.
               if( !GisDefs.IsStringEmpty( _wkt )){
                  if( result == null ) result = ByWKT( descr.Label );
                  if( result == null ) {
                     if( System.String.Compare(descr.Label,null) != 0 )
                         s1 = descr.Label.ToUpper(); else s1 = "";
                     // When the label starts with that prefix, the lookup retries with the text
                     // gye returns for the label from two characters past StringFirst, with 8192
                     // as its last argument. Otherwise it retries with resource 48842 put in front
                     // of the label.
                     if( Borland.Delphi.Units.System.Pos( Resources2.Messages.GetString( 48834 ), s1) == GisDefs.StringFirst() )
                        result = ByWKT( Borland.Delphi.Units.System.gye( descr.Label, GisDefs.StringFirst()+2 , 8192 ) ) ;
                     else
                        result = ByWKT( Resources2.Messages.GetString( 48842 ) + descr.Label );
                  }
               }


               // A hit from the EPSG or WKT lookup is kept only if MatchesDescriptor accepts its
               // ellipsoid and transformation.
               if( result != null ) {
                  compEPSG = !MatchesDescriptor( ref descr, result ) ;
               }

               if ( compEPSG ) {
                  // The scan runs only for a non-negative transformation code and covers positions
                  // 1 to Count()-1, so position 0 is not examined. If the code is negative, or the
                  // list has one entry or none, an earlier mismatched hit stays in result and is
                  // returned.
                  if( descr.Length >=0 ) {
                     for ( pos = 1  ; pos < Count() ; pos++ ) {
                        // GetPrimaryDatum gives null for alias entries, so they are skipped
                        // without comparison. Every compared entry that does not match is reset to
                        // null, so finishing the loop without a break leaves result null.
                        result = GetPrimaryDatum( this, pos );
                        if ( result != null ) {
                           if ( MatchesDescriptor( ref descr, result ) ) break ;
                           result = null ;
                        }
                     }
                  }
                  // Only when nothing matched does the method fall back to a plain EPSG lookup.
                  // After that it calls AddUserDatum, which appends a new datum built from the
                  // descriptor with EPSG -1.
                  if( result == null ) {
                       result = ByEPSG( _epsg );
                       if( result == null ) {
                          result = AddUserDatum( this, ref descr ) ;
                       }
                  }
               }

               // An alias is replaced by its master entry. The final result is whatever ByEPSG
               // returns for the master code, and that can be null.
               if( ( result != null ) && ( result.MasterEPSG != 0 ) ) {
                  result = ByEPSG( result.MasterEPSG ) ;
               }
            }
            finally {
               UnlockThread() ;
            }
            return result ;
        }

        /// <summary>
        ///   Extended version to search Datum from the list using Datum parameters.
        /// </summary>
        /// <param name="_epsg">datum EPSG code</param>
        /// <param name="_wkt">datum definition in WKT</param>
        /// <param name="_ellipsoid">ellipsoid EPSG code</param>
        /// <param name="_method">transform method</param>
        /// <param name="_area">area in EPSG code for the transformation</param>
        /// <param name="_a">dx value for the transformation</param>
        /// <param name="_b">dy value for the transformation</param>
        /// <param name="_c">dz value for the transformation</param>
        /// <param name="_d">rotation x value for the transformation</param>
        /// <param name="_e">rotation y value for the transformation</param>
        /// <param name="_f">rotation z value for the transformation</param>
        /// <param name="_g">scale factor for the transformation</param>
        /// <param name="_h">x-axis translation</param>
        /// <param name="_i">y-axis translation</param>
        /// <param name="_j">z-axis translation</param>
        /// <returns>searched item or null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        virtual public TGIS_CSDatum PrepareEx(
                    /* in */ int    _epsg,
                    /* in */ String _wkt,
                    /* in */ int    _ellipsoid,
                    /* in */ int    _method,
                    /* in */ int    _area,
                    /* in */ double _a,
                    /* in */ double _b,
                    /* in */ double _c,
                    /* in */ double _d,
                    /* in */ double _e,
                    /* in */ double _f,
                    /* in */ double _g,
                    /* in */ double _h,
                    /* in */ double _i,
                    /* in */ double _j
                               ) {
            TGIS_CSDatum result ;
            LockThread() ;
            try {
               int               pos     ;
               String            s1      ;
               String            s2      ;
               Boolean           compEPSG ;
               TGIS_CSTransformAbstract   transform ;
               int               i       ;
               ProjectionParameters tp   ;

               // ProjectionParameters is only a carrier for the request. LatitudeOrigin through
               // Offset hold _a through _j in order, ZoneNumber holds the method code, and
               // Hemisphere holds the ellipsoid code. MatchesTransform reads them under these
               // field names. _area is not stored and is used only when a new transformation is
               // created.
               tp.Offset            = _j ;
               tp.RectifiedAngle    = _i ;
               tp.Azimuth           = _h ;
               tp.StandardParallel2 = _g ;
               tp.StandardParallel1 = _f ;
               tp.ScaleFactor       = _e ;
               tp.FalseNorthing     = _d ;
               tp.FalseEasting      = _c ;
               tp.LongitudeOrigin   = _b ;
               tp.LatitudeOrigin    = _a ;
               tp.ZoneNumber        = _method ;
               tp.Hemisphere        = _ellipsoid ;

               result = null ;

               // s1 keeps the canonical WKT for the lookups and for the final call to Prepare; the
               // raw _wkt is passed on only when a new transformation is created.
               s1 = GisCsBase.CanonicalWKT( _wkt ) ;
               compEPSG = true ;
               if( _epsg > 0 ) {
                  result = ByEPSG( _epsg );
               }

               // Same WKT fallback as in Prepare, with resource 48850 as the tested prefix and
               // resource 48858 as the text put in front.
               if( !GisDefs.IsStringEmpty( _wkt )) {
                  if( result == null ) result = ByWKT( s1 );
                  if( result == null ) {
                     if( System.String.Compare(s1,null) != 0 )
                         s2 = s1.ToUpper(); else s2 = "";
                     if( Borland.Delphi.Units.System.Pos( Resources2.Messages.GetString( 48850 ), s2) == GisDefs.StringFirst() )
                        result = ByWKT( Borland.Delphi.Units.System.gye( s1, GisDefs.StringFirst()+2 , 8192 ) ) ;
                     else
                        result = ByWKT( Resources2.Messages.GetString( 48858 ) + s1 );
                  }
               }

               // A hit is kept only if its transformation, read through cuo, matches the
               // parameters. When cuo is null, MatchesTransform instead requires all ten
               // parameters to be zero.
               if( result != null ) {
                  compEPSG = !MatchesTransform( ref tp, result.cuo ) ;
               }

               if ( compEPSG ) {
                  // When all parameters are zero, this scan is skipped and a found but mismatched
                  // datum stays in result. Otherwise positions 1 to Count()-1 are searched for a
                  // non-alias datum whose cuo matches, and result ends as null if none does.
                  if( !MatchesTransform( ref tp, null ) ) {
                     for ( pos = 1  ; pos < Count() ; pos++ ) {
                        result = GetPrimaryDatumEx( this, pos );
                        if ( result != null ) {
                           if ( ( result.cuo != null ) && MatchesTransform( ref tp, result.cuo ) ) break ;
                           result = null ;
                        }
                     }
                  }
                  // Plain EPSG lookup as the next fallback, reached only when the scan left result
                  // null.
                  if( result == null )
                       result = ByEPSG( _epsg );
                  if( result == null )
                  {
                     // transform records what this step finds. It ends on the first global
                     // transformation that matches, or null if none matches or all parameters are
                     // zero. A match stays in transform even when FindByTransform finds no datum
                     // for it, and the creation step below then reuses it.
                     transform = null ;
                     if( !MatchesTransform( ref tp, transform ) ) {
                        // Global transformations are tested in list order, and the first match
                        // ends the search.
                        for ( i = 0 ; i <= GisCsBase.CSTransformList().Count() - 1 ; i++ ) {
                           transform = GisCsBase.CSTransformList()[i] ;
                           if( MatchesTransform( ref tp, transform ) ) {
                              // Looks for a non-alias datum in this list that already uses the
                              // matched transformation's EPSG code.
                              result = FindByTransform( this, transform.EPSG );
                              break ;
                           }
                           transform = null ;
                        }
                     }
                     if( result == null )
                     {
                        // The creation path needs a label, so an empty canonical WKT is replaced
                        // by resource 48866.
                        if( GisDefs.IsStringEmpty( s1 ) ) s1 = Resources2.Messages.GetString( 48866 ) ;

                        // A new transformation is requested from the global list only when none
                        // matched and at least one parameter is non-zero. It gets EPSG -1, the raw
                        // WKT, the method and ellipsoid codes, the fixed value 1, the area and all
                        // ten parameters.
                        if( transform == null ) {
                           if( (tp.LatitudeOrigin != 0) ||
                               (tp.LongitudeOrigin != 0) ||
                               (tp.FalseEasting != 0) ||
                               (tp.FalseNorthing != 0) ||
                               (tp.FalseEasting != 0) ||
                               (tp.ScaleFactor != 0) ||
                               (tp.StandardParallel1 != 0) ||
                               (tp.StandardParallel2 != 0) ||
                               (tp.Azimuth != 0) ||
                               (tp.RectifiedAngle != 0) ||
                               (tp.Offset != 0) ) {
                              transform = GisCsBase.CSTransformList().Prepare(
                                 -1,
                                 _wkt,
                                 tp.ZoneNumber,
                                 tp.Hemisphere,
                                 1,
                                 _area,
                                 tp.LatitudeOrigin,
                                 tp.LongitudeOrigin,
                                 tp.FalseEasting,
                                 tp.FalseNorthing,
                                 tp.ScaleFactor,
                                 tp.StandardParallel1,
                                 tp.StandardParallel2,
                                 tp.Azimuth,
                                 tp.RectifiedAngle,
                                 tp.Offset
                              ) ;
                           }
                        }

                        // The datum itself is then found through Prepare with EPSG -1, the
                        // ellipsoid code, and either the transformation's EPSG code or 0. With 0,
                        // Prepare first tries the ellipsoid default. For example, ellipsoid 7004
                        // with all-zero parameters leads to Prepare(-1, s1, 7004, 0), which first
                        // looks up datum 6004.
                        if ( transform != null ) {
                           result = Prepare( -1, s1 , tp.Hemisphere, transform.EPSG  ) ;
                        }
                        else
                           result = Prepare( -1, s1 , tp.Hemisphere, 0 ) ;
                     }
                  }
                }


                // As in Prepare, an alias result is swapped for its master; a result that came
                // from the nested Prepare call has already been resolved this way.
                if( ( result != null ) && ( result.MasterEPSG != 0 ) ) {
                  result = ByEPSG( result.MasterEPSG ) ;
               }
            }
            finally {
               UnlockThread() ;
            }
            return result ;
        }

        /// <summary>
        ///  Find a Datum from the list by its EPSG code. Exact match reqired.
        /// </summary>
        /// <param name="_epsg">EPSG code</param>
        /// <returns>searched item or null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        virtual public TGIS_CSDatum ByEPSG( /* in */ int _epsg ) {
            TGIS_CSDatum result ;
            LockThread() ;
            try {
               // Passes the lookup to the base list under the lock; the as cast gives null when
               // the entry found is not a TGIS_CSDatum.
               result = base.ByEPSG( _epsg ) as TGIS_CSDatum ;
               return result;
            }
            finally {
               UnlockThread() ;
            }
        }

        /// <summary>
        ///   Find a Datum from the list by Well known text. Exact match reqired.
        /// </summary>
        /// <param name="_wkt">well known text</param>
        /// <returns>searched item or null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        virtual public TGIS_CSDatum ByWKT( /* in */ String _wkt      ) {
            TGIS_CSDatum result ;
            LockThread() ;
            try {
               // Same pattern as ByEPSG: base lookup under the lock, with null for an entry of
               // another type.
               result = base.ByWKT( _wkt ) as TGIS_CSDatum ;
               return result;
            }
            finally {
               UnlockThread() ;
            }
        }

        /// <summary>
        /// Rebuilds the list under one lock: it is cleared first, then the datum definitions are
        /// applied, and only after that are the aliases initialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Init()
        {
            LockThread() ;
            try {
               Clear() ;
               GisCsBase.ApplyDatumList( this ) ;
               GisCsBase.InitializeAliases( this ) ;
            }
            finally {
               UnlockThread() ;
            }
        }

        /// <summary>
        /// Hides the base indexer with a typed one named Datum and hidden from designers. Reads go
        /// through getDatum, so they take the lock and give null for entries that are not datums.
        /// </summary>
        [IndexerName("Datum")]
        [System.ComponentModel.Browsable(false)]
        public new TGIS_CSDatum this[int _idx]
        {
                   [MethodImpl(MethodImplOptions.NoInlining)]
                   get
                   {
                      TGIS_CSDatum result =  getDatum ( _idx ) ;
                      return result ;
                   }
        }

        /// <summary>
        ///   Checks whether a datum matches the requested ellipsoid and transformation.
        /// </summary>
        /// <param name="descriptor">requested ellipsoid, transformation and WKT</param>
        /// <param name="datum">datum to be checked</param>
        /// <returns>True if matching</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool MatchesDescriptor(
            /* in */    ref EntryDescriptor descriptor,
            /* in */    TGIS_CSDatum        datum
        ) {
            bool result;
            // The ellipsoid must exist, must not itself be an alias (MasterEPSG 0), and must carry
            // exactly the requested code held in Kind.
            result = ( datum.Ellipsoid != null ) && ( datum.Ellipsoid.MasterEPSG == 0 ) && ( datum.Ellipsoid.EPSG == descriptor.Kind ) ;

            // With a negative Length, only the ellipsoid decides. Otherwise a datum with cuo must
            // have cuo.EPSG equal to Length and cuo.Number equal to 1, and a datum without cuo
            // matches only when Length is 0. For example, Kind 7030 with Length 0 accepts a datum
            // on ellipsoid 7030 that has no cuo, but rejects one whose cuo is set.
            if ( descriptor.Length >= 0 ) {
               if ( datum.cuo != null )
                  result = result && (datum.cuo.EPSG == descriptor.Length ) && (datum.cuo.Number == 1) ;
               else
                  result = result && (descriptor.Length == 0 );
            }
            return result ;
        }


        /// <summary>
        ///   Datum at a given position, or null if it is an alias of another datum.
        /// </summary>
        /// <param name="list">datum list</param>
        /// <param name="index">position on the list</param>
        /// <returns>datum or null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TGIS_CSDatum GetPrimaryDatum(
            /* in */    TGIS_CSDatumList list,
            /* in */    int                 index
        ) {
            TGIS_CSDatum result;
            // Only a positive MasterEPSG marks an alias here; zero or a negative value returns the
            // entry, cast with as. The list indexer goes through getDatum, so each read takes the
            // lock.
            if( list[index].MasterEPSG > 0 ) {
                result = null;
            } else {
                result = list[index] as TGIS_CSDatum;
            }
            return result;
        }


        /// <summary>
        ///    Add new user datum
        /// </summary>
        /// <param name="list">datum list</param>
        /// <param name="descriptor">requested ellipsoid, transformation and WKT</param>
        /// <returns>added datum</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TGIS_CSDatum AddUserDatum(
            /* in */    TGIS_CSDatumList list,
            /* in */    ref EntryDescriptor descriptor
        ) {
            TGIS_CSDatum result;

            // An empty label is replaced by resource 48894 before the datum is added. The
            // descriptor is passed by ref, so the caller's Label changes as well. The datum is
            // added through Add with EPSG -1, Kind as the ellipsoid code and Length as the
            // transformation code, so its WKT also goes through uniqueWkt.
            if( GisDefs.IsStringEmpty( descriptor.Label ) ) descriptor.Label = Resources2.Messages.GetString( 48894 )  ;

            result = list.Add(
               -1,
               descriptor.Label,
               descriptor.Kind,
               descriptor.Length
            );
            return result;
        }


        /// <summary>
        ///   Checks whether a transformation matches the given parameters.
        /// </summary>
        /// <param name="prm">transformation parameters</param>
        /// <param name="transform">transformation to be checked or null</param>
        /// <returns>True if matching</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool MatchesTransform(
            /* in */    ref ProjectionParameters prm,
            /* in */    TGIS_CSTransformAbstract   transform
        ) {
            bool result;
            result = false;

            // With no transformation, the parameters match only when all ten are near zero: within
            // 0.0001 for LatitudeOrigin, LongitudeOrigin and FalseEasting, and within 1e-10 for
            // the other seven. ZoneNumber and Hemisphere are not checked in this case.
            if( transform ==null ) {
                if( ( Math.Abs( 0.0 - prm.LatitudeOrigin ) < 0.0001 ) &&
                    ( Math.Abs( 0.0 - prm.LongitudeOrigin ) < 0.0001 ) &&
                    ( Math.Abs( 0.0 - prm.FalseEasting ) < 0.0001 ) &&
                    ( Math.Abs( 0.0 - prm.FalseNorthing ) < 0.0000000001 ) &&
                    ( Math.Abs( 0.0 - prm.ScaleFactor ) < 0.0000000001 ) &&
                    ( Math.Abs( 0.0 - prm.StandardParallel1 ) < 0.0000000001 ) &&
                    ( Math.Abs( 0.0 - prm.StandardParallel2 ) < 0.0000000001 ) &&
                    ( Math.Abs( 0.0 - prm.Azimuth ) < 0.0000000001 ) &&
                    ( Math.Abs( 0.0 - prm.RectifiedAngle ) < 0.0000000001 ) &&
                    ( Math.Abs( 0.0 - prm.Offset ) < 0.0000000001 ) ) {
                    result = true ;
                }
            }
            else {
                // With the same method code, the ellipsoid codes must be equal and FParameterA to
                // FParameterJ must each lie within tolerance of the matching field. For example,
                // FParameterA 100.00005 against 100.0 differs by 0.00005, which is under 0.0001
                // and passes. FParameterD 0.5 against 0.5000001 differs by 1e-7 and fails.
                if ( transform.FMethodCode == prm.ZoneNumber ) {
                    if ( ( transform.FEllipsoidCode == prm.Hemisphere ) && // ellipsoid
                         ( Math.Abs( transform.FParameterA - prm.LatitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterB - prm.LongitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterC - prm.FalseEasting ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterD - prm.FalseNorthing ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterE - prm.ScaleFactor ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterF - prm.StandardParallel1 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterG - prm.StandardParallel2 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterH - prm.Azimuth ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterI - prm.RectifiedAngle ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterJ - prm.Offset ) < 0.0000000001 ) ) {
                        result = true ;
                    }
                }
                else
                if ( ( transform.FMethodCode == 9603 ) && ( prm.ZoneNumber == 9606 ) ) {
                    if ( ( transform.FEllipsoidCode == prm.Hemisphere ) && // ellipsoid
                         ( Math.Abs( transform.FParameterA - prm.LatitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterB - prm.LongitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterC - prm.FalseEasting ) < 0.0001 ) &&
                         ( Math.Abs( 0.0 - prm.FalseNorthing ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.ScaleFactor ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.StandardParallel1 ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.StandardParallel2 ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.Azimuth ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.RectifiedAngle ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.Offset ) < 0.0000000001 ) ) {
                        result = true ;
                    }
                }
                else
                if ( ( transform.FMethodCode == 9606 ) && ( prm.ZoneNumber == 9603 ) ) {
                    if ( ( transform.FEllipsoidCode == prm.Hemisphere ) && // ellipsoid
                         ( Math.Abs( transform.FParameterA - prm.LatitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterB - prm.LongitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterC - prm.FalseEasting ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterD - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterE - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterF - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterG - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterH - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterI - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterJ - 0.0 ) < 0.0000000001 ) ) {
                        result = true ;
                    }
                }
                else
                if ( ( transform.FMethodCode == 9603 ) && ( prm.ZoneNumber == 9607 ) ) {
                    if ( ( transform.FEllipsoidCode == prm.Hemisphere ) && // ellipsoid
                         ( Math.Abs( transform.FParameterA - prm.LatitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterB - prm.LongitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterC - prm.FalseEasting ) < 0.0001 ) &&
                         ( Math.Abs( 0.0 - prm.FalseNorthing ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.ScaleFactor ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.StandardParallel1 ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.StandardParallel2 ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.Azimuth ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.RectifiedAngle ) < 0.0000000001 ) &&
                         ( Math.Abs( 0.0 - prm.Offset ) < 0.0000000001 ) ) {
                        result = true ;
                    }
                }
                else
                if ( ( transform.FMethodCode == 9607 ) && ( prm.ZoneNumber == 9603 ) ) {
                    if ( ( transform.FEllipsoidCode == prm.Hemisphere ) && // ellipsoid
                         ( Math.Abs( transform.FParameterA - prm.LatitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterB - prm.LongitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterC - prm.FalseEasting ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterD - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterE - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterF - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterG - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterH - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterI - 0.0 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterJ - 0.0 ) < 0.0000000001 ) ) {
                        result = true ;
                    }
                }
                else
                if ( ( transform.FMethodCode == 9607 ) && ( prm.ZoneNumber == 9606 ) ) {
                    if ( ( transform.FEllipsoidCode == prm.Hemisphere ) && // ellipsoid
                         ( Math.Abs( transform.FParameterA - prm.LatitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterB - prm.LongitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterC - prm.FalseEasting ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterD + prm.FalseNorthing ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterE + prm.ScaleFactor ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterF + prm.StandardParallel1 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterG - prm.StandardParallel2 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterH - prm.Azimuth ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterI - prm.RectifiedAngle ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterJ - prm.Offset ) < 0.0000000001 ) ) {
                        result = true ;
                    }
                }
                else
                if ( ( transform.FMethodCode == 9606 ) && ( prm.ZoneNumber == 9607 ) ) {
                    if ( ( transform.FEllipsoidCode == prm.Hemisphere ) && // ellipsoid
                         ( Math.Abs( transform.FParameterA - prm.LatitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterB - prm.LongitudeOrigin ) < 0.0001 ) &&
                         ( Math.Abs( transform.FParameterC - prm.FalseEasting ) < 0.0001 ) &&
                         ( Math.Abs( -transform.FParameterD - prm.FalseNorthing ) < 0.0000000001 ) &&
                         ( Math.Abs( -transform.FParameterE - prm.ScaleFactor ) < 0.0000000001 ) &&
                         ( Math.Abs( -transform.FParameterF - prm.StandardParallel1 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterG - prm.StandardParallel2 ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterH - prm.Azimuth ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterI - prm.RectifiedAngle ) < 0.0000000001 ) &&
                         ( Math.Abs( transform.FParameterJ - prm.Offset ) < 0.0000000001 ) ) {
                        result = true ;
                    }
                }
            }

            // Any pair of method codes not listed above leaves result false.
            return result;
        }


        /// <summary>
        ///   Datum at a given position, or null if it is an alias of another datum.
        /// </summary>
        /// <param name="list">datum list</param>
        /// <param name="index">position on the list</param>
        /// <returns>datum or null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TGIS_CSDatum GetPrimaryDatumEx(
            /* in */    TGIS_CSDatumList list,
            /* in */    int                 index
        ) {
            // Same alias test as GetPrimaryDatum; PrepareEx uses this copy for its scan.
            TGIS_CSDatum result;
            if( list[index].MasterEPSG > 0 ) {
                result = null;
            } else {
                result = list[index] as TGIS_CSDatum;
            }
            return result;
        }


        /// <summary>
        /// Unlike the scans in Prepare and PrepareEx, this one starts at position 0 and covers the
        /// whole list. It skips entries whose MasterEPSG is non-zero and returns the first
        /// remaining datum whose cuo has the given EPSG code, or null when none does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TGIS_CSDatum FindByTransform(
            /* in */    TGIS_CSDatumList list,
            /* in */    int                 epsg
        ) {
            TGIS_CSDatum result;
            result = null;

            int i;
            int _stop_;
            _stop_ = list.Count() - 1;
            for ( i = 0; i <= _stop_; i++ )
            {
               TGIS_CSAbstract cs = list [i];

                if (cs.MasterEPSG == 0) {
                    result = list[i] as TGIS_CSDatum;
                    if (( result.cuo != null ) && ( result.cuo.EPSG == epsg ))
                        return result;
                    result = null;
                }
            }
            return result;
        }

        #region MetaClass
            /// <summary>
            ///   Class fabric.
            /// </summary>
            [CLSCompliant(false)]
            [ComVisible(false)]
            public class MetaClass : TGIS_CSAbstractList.ClassRef  {
            #region MetaClass.Create
                /// <summary>
                ///   Single instance of the class fabric.
                /// </summary>
                public static MetaClass Instance = new MetaClass() ;

                /// <summary>
                /// Records the TGIS_CSDatumList type handle and sets the base list's class
                /// reference as parent.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                public MetaClass()
                {
                      FInstanceTypeHandle = typeof( TGIS_CSDatumList ).TypeHandle ;
                      FClassParent = TGIS_CSAbstractList.ClassRef.Instance ;
                }

            /// <summary>
            ///   Creates a new list instance.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual Object CreateInstance(
            ) {
                      // Each call creates a separate new list; only the class reference itself is
                      // shared through Instance.
                      return new TGIS_CSDatumList() ;
            }
            #endregion MetaClass.Create
            }
        #endregion MetaClass
     }
    #endregion TGIS_CSDatumList

}
