/*
 * Keeps a list of datum transformations under a lock, and finds or creates the one that fits a
 * requested set of parameters. Add and Fix map a method code to one of six concrete transformation
 * classes, then store the new object through the base list's Add or Fix. Prepare looks for a match
 * in four steps: by EPSG code, then by canonical WKT name, then by scanning the list with
 * ParametersMatch. Only if all of those fail does it build a custom entry through
 * AddCustomTransform. ParametersMatch compares a stored transformation with a ProjectionParameters
 * value carrying the request, and also accepts some pairs of different method codes. Init rebuilds
 * the whole list from GisCsBase, and each public method takes the base thread lock around its
 * work.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;

using System.Drawing.Design;
using LorlaRel.NDK;
using Borland.Delphi.Units;
using LorlaRel.NDK.Units;
using Borland.Delphi;
using Projection.Parameters;

namespace LorlaRel.NDK
{
    /// <summary>
    ///   List of all transformations.
    /// </summary>
    public class TGIS_CSTransformList
            : TGIS_CSAbstractList
    {
        #region private

        /// <summary>
        /// Reads item _idx under the base list lock and casts it with as, so an item that is not a
        /// TGIS_CSTransformAbstract comes back as null instead of throwing; the public indexer
        /// forwards every read here.
        /// </summary>
        protected internal TGIS_CSTransformAbstract getDatumTransform(
           int _idx
        )
        {
            TGIS_CSTransformAbstract result;

            base.LockThread();
            try
            {
                result = base[_idx] as TGIS_CSTransformAbstract;
            }
            finally
            {
                // Released in finally, so an exception from the base indexer does not leave the
                // list locked for other threads.
                base.UnlockThread();
            }

            return result;
        }

        #endregion private

        #region Public

        /// <summary>
        ///   Add transformation to a list.
        /// </summary>
        /// <param name="_epsg">
        ///   EPSG code
        /// </param>
        /// <param name="_wkt">
        ///   WKT name
        /// </param>
        /// <param name="_method">
        ///   method defined by OGC
        /// </param>
        /// <param name="_ellipsoid">
        ///   ellipsoid code
        /// </param>
        /// <param name="_number">
        ///   number of parameter
        /// </param>
        /// <param name="_area">
        ///   area defined by OGC
        /// </param>
        /// <param name="_a">
        ///   parameter A
        /// </param>
        /// <param name="_b">
        ///   parameter B
        /// </param>
        /// <param name="_c">
        ///   parameter C
        /// </param>
        /// <param name="_d">
        ///   parameter D
        /// </param>
        /// <param name="_e">
        ///   parameter E
        /// </param>
        /// <param name="_f">
        ///   parameter F
        /// </param>
        /// <param name="_g">
        ///   parameter G
        /// </param>
        /// <param name="_h">
        ///   parameter H
        /// </param>
        /// <param name="_i">
        ///   parameter I
        /// </param>
        /// <param name="_j">
        ///   parameter J
        /// </param>
        public virtual TGIS_CSTransformAbstract Add(
           int _epsg  ,
           string _wkt  ,
           int _method  ,
           int _ellipsoid  ,
           int _number  ,
           int _area  ,
           double _a  ,
           double _b  ,
           double _c  ,
           double _d  ,
           double _e  ,
           double _f  ,
           double _g  ,
           double _h  ,
           double _i  ,
           double _j
       )        {
            string uwkt;
            TGIS_CSTransformAbstract result ;

            // The lock covers uniqueWkt, construction and base.Add together, so the list cannot
            // change between computing the stored name and inserting the entry.
            base.LockThread();
            try {
                // The stored name comes from uniqueWkt, which receives both the EPSG code and the
                // supplied name, so the WKT of the returned object may differ from _wkt.
                uwkt = uniqueWkt(
                           _epsg,
                           _wkt
                       );
                result = null;
                // Only six method codes are recognised; any other code leaves result null, nothing
                // is inserted and null is returned. Each branch passes the same fifteen values in
                // the same order and never passes _method itself, so the chosen class stands for
                // the method and decides what _a to _j mean.
                switch ( _method )
                {
                    case 9603: // Geocentric translations (geog2D domain)
                        result = new TGIS_CSTransformGeocentricTranslations(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9606: // Position Vector transformation (geog2D domain)
                        result = new TGIS_CSTransformPositionVector7Params(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9607: // Coordinate Frame rotation (geog2D domain)
                        result = new TGIS_CSTransformCoordinateFrameRotation(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9618: // Geographic offsets with height offset
                        result = new TGIS_CSTransformGeographicalAndHighOffsets(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9619: // Geographic offsets
                        result = new TGIS_CSTransformGeographicalOffsets(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9636: // Molodenski-Badekas (geocentric domain)
                        result = new TGIS_CSTransformMolodenskiBadekas(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                }
                // The null check keeps an unknown method code from inserting a null item into the
                // base list.
                if ( result != null )
                    base.Add( result ) ;
            }
            finally {
                base.UnlockThread();
            }

            // The object is returned after the lock has been released, so the caller works with it
            // unlocked.
            return result;
        }

        /// <summary>
        ///   Equivalent to Add() but does not add if item is already
        ///   on the list.
        /// </summary>
        /// <param name="_epsg">
        ///   EPSG code
        /// </param>
        /// <param name="_wkt">
        ///   WKT name
        /// </param>
        /// <param name="_method">
        ///   method defined by OGC
        /// </param>
        /// <param name="_ellipsoid">
        ///   ellipsoid code
        /// </param>
        /// <param name="_number">
        ///   number of parameter
        /// </param>
        /// <param name="_area">
        ///   area defined by OGC
        /// </param>
        /// <param name="_a">
        ///   parameter A
        /// </param>
        /// <param name="_b">
        ///   parameter B
        /// </param>
        /// <param name="_c">
        ///   parameter C
        /// </param>
        /// <param name="_d">
        ///   parameter D
        /// </param>
        /// <param name="_e">
        ///   parameter E
        /// </param>
        /// <param name="_f">
        ///   parameter F
        /// </param>
        /// <param name="_g">
        ///   parameter G
        /// </param>
        /// <param name="_h">
        ///   parameter H
        /// </param>
        /// <param name="_i">
        ///   parameter I
        /// </param>
        /// <param name="_j">
        ///   parameter J
        /// </param>
        /// <returns>
        ///   Transformation object
        /// </returns>
        public virtual TGIS_CSTransformAbstract Fix(
           int _epsg  ,
           string _wkt  ,
           int _method  ,
           int _ellipsoid  ,
           int _number  ,
           int _area  ,
           double _a  ,
           double _b  ,
           double _c  ,
           double _d  ,
           double _e  ,
           double _f  ,
           double _g  ,
           double _h  ,
           double _i  ,
           double _j
       )        {
            string uwkt;
            TGIS_CSTransformAbstract result ;

            // Same locking pattern as Add: uniqueWkt, construction and base.Fix all happen while
            // the list is held.
            base.LockThread();
            try {
                uwkt = uniqueWkt(
                           _epsg,
                           _wkt
                       );
                result = null;
                // Same dispatch as Add; the two switches list the same six codes and classes, so a
                // new method code has to be added to both.
                switch ( _method )
                {
                    case 9603: // Geocentric translations (geog2D domain)
                        result = new TGIS_CSTransformGeocentricTranslations(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9606: // Position Vector transformation (geog2D domain)
                        result = new TGIS_CSTransformPositionVector7Params(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9607: // Coordinate Frame rotation (geog2D domain)
                        result = new TGIS_CSTransformCoordinateFrameRotation(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9618: // Geographic offsets with height offset
                        result = new TGIS_CSTransformGeographicalAndHighOffsets(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9619: // Geographic offsets
                        result = new TGIS_CSTransformGeographicalOffsets(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                    case 9636: // Molodenski-Badekas (geocentric domain)
                        result = new TGIS_CSTransformMolodenskiBadekas(
                                     _epsg  ,
                                     uwkt  ,
                                     _ellipsoid  ,
                                     _number  ,
                                     _area  ,
                                     _a  ,
                                     _b  ,
                                     _c  ,
                                     _d  ,
                                     _e  ,
                                     _f  ,
                                     _g  ,
                                     _h  ,
                                     _i  ,
                                     _j
                                 ) ;
                        break ;
                }
                // base.Fix receives the new object but its return value is dropped, so callers get
                // the object built in this call whatever base.Fix does with it; Prepare, by
                // contrast, returns what base.Fix gives back.
                if ( result != null )
                    base.Fix( result ) ;
            }
            finally {
                base.UnlockThread();
            }

            return result;
        }

        /// <summary>
        ///   Prepare transformation.
        /// </summary>
        /// <param name="_epsg">
        ///   EPSG code
        /// </param>
        /// <param name="_wkt">
        ///   WKT name
        /// </param>
        /// <param name="_method">
        ///   method defined by OGC
        /// </param>
        /// <param name="_ellipsoid">
        ///   ellipsoid code
        /// </param>
        /// <param name="_number">
        ///   number of parameter
        /// </param>
        /// <param name="_area">
        ///   area defined by OGC
        /// </param>
        /// <param name="_a">
        ///   parameter A
        /// </param>
        /// <param name="_b">
        ///   parameter B
        /// </param>
        /// <param name="_c">
        ///   parameter C
        /// </param>
        /// <param name="_d">
        ///   parameter D
        /// </param>
        /// <param name="_e">
        ///   parameter E
        /// </param>
        /// <param name="_f">
        ///   parameter F
        /// </param>
        /// <param name="_g">
        ///   parameter G
        /// </param>
        /// <param name="_h">
        ///   parameter H
        /// </param>
        /// <param name="_i">
        ///   parameter I
        /// </param>
        /// <param name="_j">
        ///   parameter J
        /// </param>
        /// <returns>
        ///   Transformation object
        /// </returns>
        public virtual TGIS_CSTransformAbstract Prepare(
           int _epsg  ,
           string _wkt  ,
           int _method  ,
           int _ellipsoid  ,
           int _number  ,
           int _area  ,
           double _a  ,
           double _b  ,
           double _c  ,
           double _d  ,
           double _e  ,
           double _f  ,
           double _g  ,
           double _h  ,
           double _i  ,
           double _j
       )        {

            int first;
            int idx;
            int last;
            TGIS_CSTransformAbstract result ;
            // The request is packed into a ProjectionParameters value whose field names do not
            // follow the arguments: _method goes to ZoneNumber, _ellipsoid to Hemisphere, _number
            // to Code, _area to Precision, and _a to _j to CentralMeridian through Height.
            // ParametersMatch and AddCustomTransform read the fields back with this same mapping.
            ProjectionParameters prm;
            prm.Height = _j;
            prm.RectifiedAngle = _i;
            prm.Azimuth = _h;
            prm.SecondParallel = _g;
            prm.FirstParallel = _f;
            prm.ScaleFactor = _e;
            prm.FalseNorthing = _d;
            prm.FalseEasting = _c;
            prm.LatitudeOrigin = _b;
            prm.CentralMeridian = _a;
            prm.Precision = _area;
            prm.Code = _number;
            prm.Hemisphere = _ellipsoid;
            prm.ZoneNumber = _method;

            // All steps run under one lock, while ByEPSG, ByWKT, base.Fix and, through
            // AddCustomTransform, Add are called inside it and take the lock again, so this path
            // relies on LockThread allowing re-entry by the same thread.
            base.LockThread();
            try {
                // The canonical form of _wkt is used both for the name lookup and, if nothing
                // fits, as the name of the custom entry.
                prm.ProjectionName = GisCsBase.CanonicalWKT(
                                    _wkt
                                );
                result = null;
                // A code of zero or less skips the first EPSG lookup.
                if ( _epsg > 0 )
                    result = ByEPSG( _epsg );
                // The name lookup runs only when the EPSG lookup found nothing and a name was
                // given, and it searches by the canonical name, not by _wkt as passed.
                if ( (!GisDefs.IsStringEmpty(_wkt)) && ( result == null ) )
                    result = ByWKT( prm.ProjectionName );
                // A hit by code or name is accepted only if its parameters also agree with the
                // request; it is then passed through base.Fix and the result cast with as, so a
                // non-transformation return becomes null.
                if ( result != null && ParametersMatch(
                                              ref prm  ,
                                              result
                                          ))
                    result = base.Fix( result ) as TGIS_CSTransformAbstract ;
                else {
                    // Otherwise entries are tried in order from index 1 to Count()-1 and the first
                    // match wins; index 0 is never examined. For example with Count() = 4, last is
                    // 3, then 4 after the increment, and the loop visits 1, 2 and 3 before idx
                    // reaches 4.
                    first = 1;
                    last = Count() - 1;
                    idx = first;
                    // With fewer than two entries the loop is skipped and result keeps whatever
                    // the EPSG or name lookup returned, even if its parameters did not match.
                    if ( last >= idx ) {
                        last ++;
                        do
                        {
                            // TransformAt gives null for entries that name a positive MasterEPSG,
                            // so those are passed over without comparing parameters.
                            result = TransformAt(
                                         this,
                                         idx
                                     );
                            if ( result != null )
                            {
                                if (ParametersMatch(
                                            ref prm  ,
                                            result))
                                    break;
                                // A non-matching entry is cleared so that a loop ending with no
                                // match leaves result null and reaches the fallback below.
                                result = null;
                            }
                            idx ++;
                        } while( idx != last );
                    }
                    // When no entry matched, the code is looked up again by EPSG alone, without
                    // the _epsg > 0 test or any parameter check; only if that also fails is a new
                    // entry built from prm and added to this list.
                    if ( result == null )
                    {
                        result = ByEPSG( _epsg );
                        if ( result ==
                                              null )
                            result = AddCustomTransform(
                                         this,
                                         ref prm
                                     );
                    }
                }
                // An entry that names a non-zero master EPSG code is swapped for the entry with
                // that code, so callers get the master; if no entry carries that code, ByEPSG
                // yields null and so does Prepare.
                if ( ( result != null ) &&
                                      ( result.MasterEPSG != 0 ) )
                    result = ByEPSG( result.MasterEPSG );
            }
            finally {
                base.UnlockThread();
            }

            return result;
        }

        /// <summary>
        ///   Search for a transformation by its EPSG code.
        /// </summary>
        /// <param name="_epsg">
        ///   EPSG code
        /// </param>
        /// <returns>
        ///   Transformation; if not found NULL
        /// </returns>
        public virtual TGIS_CSTransformAbstract ByEPSG(
           int _epsg
        )
        {
            TGIS_CSTransformAbstract result;

            base.LockThread();
            try {
                // Delegates to the base search while holding the lock; the as cast turns a found
                // item that is not a transformation into null.
                result = base.ByEPSG(
                             _epsg  
                         ) as TGIS_CSTransformAbstract;
            }
            finally {
                base.UnlockThread();
            }

            return result;
        }

        /// <summary>
        ///   Search for a transformation by its name.
        /// </summary>
        /// <param name="_wkt">
        ///   name
        /// </param>
        /// <returns>
        ///   Transformation; if not found NULL
        /// </returns>
        public virtual TGIS_CSTransformAbstract ByWKT(
           string _wkt
        )
        {
            TGIS_CSTransformAbstract result;

            base.LockThread();
            try {
                // The name is matched by the base search exactly as given; Prepare passes the
                // canonical WKT here, so other callers should pass that form to get the same hits.
                result = base.ByWKT(
                             _wkt  
                         ) as TGIS_CSTransformAbstract;
            }
            finally {
                base.UnlockThread();
            }

            return result;
        }

        /// <summary>
        ///   Initialization.
        /// </summary>
        /// <exception cref="T:LorlaRel.NDK.EGIS_Exception">
        ///   when an error occurs.
        /// </exception>
        public override void Init(
        )
        {
            base.LockThread();
            try
            {
                // Clear runs first so a second Init rebuilds the list instead of appending another
                // copy. FillTransformList then fills it and FillTransformListExtra adds to it
                // afterwards, all under one lock, so callers that take the lock never see a
                // half-filled list.
                Clear();
                GisCsBase.FillTransformList(
                    this
                );
                GisCsBase.FillTransformListExtra(
                    this
                );
            }
            finally {
                base.UnlockThread();
            }
        }

        #endregion Public

        #region Properties

        /// <summary>
        /// Browsable(false) hides the indexer from design-time property grids, and IndexerName
        /// makes it appear as Transform to other .NET languages. It hides the base indexer, which
        /// is why TransformAt casts to TGIS_CSAbstractList to reach the untyped items.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.CompilerServices.IndexerName("Transform")]
        public TGIS_CSTransformAbstract this[int _idx]
        {
            // Each read takes the lock through getDatumTransform and returns null for an item of
            // another type.
            get
            {
                TGIS_CSTransformAbstract result;
                result = getDatumTransform(
                              _idx
                          );
                return result;
            }
        }

        #endregion Properties

        #region DelphiSyntaxSupport

        static TGIS_CSTransformList(
        )
        {
        }

        #endregion DelphiSyntaxSupport

        #region NonDocumented

        /// <summary>
        /// Class-reference descriptor for this list, chained to the base list's descriptor through
        /// FClassParent, whose CreateInstance builds a TGIS_CSTransformList.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class
        ClassDescriptor
                : TGIS_CSAbstractList.ClassRef        {
            /// <summary>
            /// One shared descriptor is created for the type when the class is first used.
            /// </summary>
            public static ClassDescriptor Instance = new ClassDescriptor(  );

            public ClassDescriptor(
            )
            {
                // Records the runtime type handle of the list class and links to the parent
                // descriptor instance.
                FInstanceTypeHandle = typeof( LorlaRel.NDK.TGIS_CSTransformList ).TypeHandle;
                FClassParent = TGIS_CSAbstractList.ClassRef.Instance;
            }

            public virtual object CreateInstance(
            )
            {
                // Uses the parameterless constructor and does not call Init here.
                object result = new TGIS_CSTransformList( );
                return result;
            }


        }

        #endregion NonDocumented

        /// <summary>
        /// Decides whether stored transformation xfm fits the request itm, reading itm with the
        /// field mapping set up in Prepare. Ellipsoid and area codes must be equal, the first three
        /// numeric parameters must agree within 0.0001 and the other seven within 0.0000000001.
        /// Method codes must be equal, except for six cross pairs among 9603, 9606 and 9607 handled
        /// below.
        /// </summary>
        private static bool ParametersMatch(
            ref ProjectionParameters itm  ,
            TGIS_CSTransformAbstract xfm
        )
        {
            bool result;

            result = false;
            // With no stored transformation, only a request whose ten numeric parameters are all
            // within tolerance of zero counts as a match; the ellipsoid, area and method codes are
            // not checked.
            if (xfm == null)
            {
                if(((Math.Abs(((double)0) - itm.CentralMeridian) < 0.0001)) &&
                    ((Math.Abs(((double)0) - itm.LatitudeOrigin) < 0.0001)) &&
                    ((Math.Abs(((double)0) - itm.FalseEasting) < 0.0001)) &&
                    ((Math.Abs(((double)0) - itm.FalseNorthing) < 0.0000000001)) &&
                    ((Math.Abs(((double)0) - itm.ScaleFactor) < 0.0000000001)) &&
                    ((Math.Abs(((double)0) - itm.FirstParallel) < 0.0000000001)) &&
                    ((Math.Abs(((double)0) - itm.SecondParallel) < 0.0000000001)) &&
                    ((Math.Abs(((double)0) - itm.Azimuth) < 0.0000000001)) &&
                    ((Math.Abs(((double)0) - itm.RectifiedAngle) < 0.0000000001)) &&
                    ((Math.Abs(((double)0) - itm.Height) < 0.0000000001)))
                    result = true;
                else
                    result = false;
            }
            else if (xfm.MethodCode == itm.ZoneNumber)
            {
                // Same method: all ten parameters are compared one to one. For example ParameterA
                // 100.00005 against CentralMeridian 100.0 differs by 0.00005 and passes, while
                // ParameterD 0.000000002 against FalseNorthing 0.0 exceeds 0.0000000001 and fails.
                if(((xfm.EllipsoidCode == itm.Hemisphere))
                    && ((xfm.AreaCode == itm.Precision))
                    && ((Math.Abs(xfm.ParameterA - itm.CentralMeridian) < 0.0001))
                    && ((Math.Abs(xfm.ParameterB - itm.LatitudeOrigin) < 0.0001))
                    && ((Math.Abs(xfm.ParameterC - itm.FalseEasting) < 0.0001))
                    && ((Math.Abs(xfm.ParameterD - itm.FalseNorthing) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterE - itm.ScaleFactor) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterF - itm.FirstParallel) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterG - itm.SecondParallel) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterH - itm.Azimuth) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterI - itm.RectifiedAngle) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterJ - itm.Height) < 0.0000000001)))
                    result = true;
                else
                    result = false;
            }
            else if (
                (xfm.MethodCode == 9603) // ct_GeocentricTranslations
                && (itm.ZoneNumber == 9606) // ct_PositionVector
            )
            {
                // Stored 9603 against requested 9606: the first three parameters must agree and
                // the request's seven later fields must be near zero; the stored ParameterD to
                // ParameterJ are not read at all.
                if(((xfm.EllipsoidCode == itm.Hemisphere))
                    && ((xfm.AreaCode == itm.Precision))
                    && ((Math.Abs(xfm.ParameterA - itm.CentralMeridian) < 0.0001))
                    && ((Math.Abs(xfm.ParameterB - itm.LatitudeOrigin) < 0.0001))
                    && ((Math.Abs(xfm.ParameterC - itm.FalseEasting) < 0.0001))
                    && ((Math.Abs(((double)0) - itm.FalseNorthing) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.ScaleFactor) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.FirstParallel) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.SecondParallel) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.Azimuth) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.RectifiedAngle) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.Height) < 0.0000000001)))
                    result = true;
                else
                    result = false;
            }
            else if (
                (xfm.MethodCode == 9606) // ct_PositionVector
                && (itm.ZoneNumber == 9603) // ct_GeocentricTranslations
            )
            {
                // Stored 9606 against requested 9603: the reverse case, so the stored ParameterD
                // to ParameterJ must be near zero, and the request's fields after FalseEasting are
                // not read.
                if(((xfm.EllipsoidCode == itm.Hemisphere))
                    && ((xfm.AreaCode == itm.Precision))
                    && ((Math.Abs(xfm.ParameterA - itm.CentralMeridian) < 0.0001))
                    && ((Math.Abs(xfm.ParameterB - itm.LatitudeOrigin) < 0.0001))
                    && ((Math.Abs(xfm.ParameterC - itm.FalseEasting) < 0.0001))
                    && ((Math.Abs(xfm.ParameterD - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterE - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterF - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterG - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterH - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterI - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterJ - ((double)0)) < 0.0000000001)))
                    result = true;
                else
                    result = false;
            }
            else if (
                (xfm.MethodCode == 9603) // ct_GeocentricTranslations
                && (itm.ZoneNumber == 9607) // ct_CoordinateFrame
            )
            {
                // Stored 9603 against requested 9607 follows the same rule as the 9606 request
                // above: three shared values, the rest of the request near zero.
                if(((xfm.EllipsoidCode == itm.Hemisphere))
                    && ((xfm.AreaCode == itm.Precision))
                    && ((Math.Abs(xfm.ParameterA - itm.CentralMeridian) < 0.0001))
                    && ((Math.Abs(xfm.ParameterB - itm.LatitudeOrigin) < 0.0001))
                    && ((Math.Abs(xfm.ParameterC - itm.FalseEasting) < 0.0001))
                    && ((Math.Abs(((double)0) - itm.FalseNorthing) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.ScaleFactor) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.FirstParallel) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.SecondParallel) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.Azimuth) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.RectifiedAngle) < 0.0000000001))
                    && ((Math.Abs(((double)0) - itm.Height) < 0.0000000001)))
                    result = true;
                else
                    result = false;
            }
            else if (
                (xfm.MethodCode == 9607) // ct_CoordinateFrame
                && (itm.ZoneNumber == 9603) // ct_GeocentricTranslations
            )
            {
                // Stored 9607 against requested 9603 mirrors the 9606 case above: the stored
                // ParameterD to ParameterJ must be near zero.
                if(((xfm.EllipsoidCode == itm.Hemisphere))
                    && ((xfm.AreaCode == itm.Precision))
                    && ((Math.Abs(xfm.ParameterA - itm.CentralMeridian) < 0.0001))
                    && ((Math.Abs(xfm.ParameterB - itm.LatitudeOrigin) < 0.0001))
                    && ((Math.Abs(xfm.ParameterC - itm.FalseEasting) < 0.0001))
                    && ((Math.Abs(xfm.ParameterD - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterE - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterF - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterG - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterH - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterI - ((double)0)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterJ - ((double)0)) < 0.0000000001)))
                    result = true;
                else
                    result = false;
            }
            else if (
                (xfm.MethodCode == 9607) // ct_CoordinateFrame
                && (itm.ZoneNumber == 9606) // ct_PositionVector
            )
            {
                // Stored 9607 against requested 9606: ParameterD, E and F must agree with the
                // request's values negated, and G to J directly. For example stored ParameterD
                // 0.35 matches FalseNorthing -0.35 but not FalseNorthing 0.35.
                if(((xfm.EllipsoidCode == itm.Hemisphere))
                    && ((xfm.AreaCode == itm.Precision))
                    && ((Math.Abs(xfm.ParameterA - itm.CentralMeridian) < 0.0001))
                    && ((Math.Abs(xfm.ParameterB - itm.LatitudeOrigin) < 0.0001))
                    && ((Math.Abs(xfm.ParameterC - itm.FalseEasting) < 0.0001))
                    && ((Math.Abs(xfm.ParameterD - (-itm.FalseNorthing)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterE - (-itm.ScaleFactor)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterF - (-itm.FirstParallel)) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterG - itm.SecondParallel) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterH - itm.Azimuth) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterI - itm.RectifiedAngle) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterJ - itm.Height) < 0.0000000001)))
                    result = true;
                else
                    result = false;
            }
            else if (
                (xfm.MethodCode == 9606) // ct_PositionVector
                && (itm.ZoneNumber == 9607) // ct_CoordinateFrame
            )
            {
                // Stored 9606 against requested 9607: the same sign rule written the other way,
                // negating the stored D, E and F.
                if(((xfm.EllipsoidCode == itm.Hemisphere))
                    && ((xfm.AreaCode == itm.Precision))
                    && ((Math.Abs(xfm.ParameterA - itm.CentralMeridian) < 0.0001))
                    && ((Math.Abs(xfm.ParameterB - itm.LatitudeOrigin) < 0.0001))
                    && ((Math.Abs(xfm.ParameterC - itm.FalseEasting) < 0.0001))
                    && ((Math.Abs((-xfm.ParameterD) - itm.FalseNorthing) < 0.0000000001))
                    && ((Math.Abs((-xfm.ParameterE) - itm.ScaleFactor) < 0.0000000001))
                    && ((Math.Abs((-xfm.ParameterF) - itm.FirstParallel) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterG - itm.SecondParallel) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterH - itm.Azimuth) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterI - itm.RectifiedAngle) < 0.0000000001))
                    && ((Math.Abs(xfm.ParameterJ - itm.Height) < 0.0000000001)))
                    result = true;
                else
                    result = false;
            }

            // Method pairs not covered above, such as stored 9618 against requested 9619, keep the
            // initial false.
            return result;
        }

        /// <summary>
        /// Reads entry nx through the base indexer and takes no lock itself; Prepare calls it while
        /// holding the lock. Entries with MasterEPSG above zero give null. A negative MasterEPSG is
        /// not skipped here, although Prepare still redirects any non-zero value at its end.
        /// </summary>
        private static TGIS_CSTransformAbstract TransformAt(
            TGIS_CSTransformList self  ,
            int nx
        )
        {
            TGIS_CSTransformAbstract result;

            if(((TGIS_CSAbstractList)self)[nx].MasterEPSG > 0)
                result = null;
            else
                result = ((TGIS_CSAbstractList)self)[nx] as TGIS_CSTransformAbstract;

            return result;
        }

        /// <summary>
        /// Builds and adds a new entry for a request that nothing in the list matched. prm comes by
        /// ref, so the name changes made here reach the caller's value.
        /// </summary>
        private static TGIS_CSTransformAbstract AddCustomTransform(
            TGIS_CSTransformList self  ,
            ref ProjectionParameters prm
        )
        {
            TGIS_CSTransformAbstract result;
            string S;
            string S1;

            // An empty name is replaced with a resource string, so the entry has a name before the
            // suffix test below.
            if(GisDefs.IsStringEmpty(prm.ProjectionName))
                prm.ProjectionName = Resources2.Messages.GetString(
                                    48956
                                );
            // The marker text is taken from resource 49026, uppercased, only when resource 49002
            // is non-empty; otherwise it is the empty string.
            if(!string.IsNullOrEmpty(Resources2.Messages.GetString(49002)))
                S = Resources2.Messages.GetString(49026).ToUpper();
            else
                S = "";
            // Uppercasing both the marker and the name makes the containment test below ignore
            // case.
            if(!string.IsNullOrEmpty(prm.ProjectionName))
                S1 = prm.ProjectionName.ToUpper();
            else
                S1 = "";
            // When Pos reports a position below GisDefs.StringFirst(), the marker counts as absent
            // and a resource suffix is appended. A name that already contains the marker is left
            // unchanged, so the suffix is not added twice.
            if(Borland.Delphi.Units.System.Pos(S, S1) < GisDefs.StringFirst())
                prm.ProjectionName = prm.ProjectionName + Resources2.Messages.GetString(
                                    49050
                                );
            // The entry is added with EPSG code -1 rather than the requested code, and the prm
            // fields are passed back in the order Prepare packed them, so the method code held in
            // ZoneNumber picks the class inside Add.
            result = self.Add(
                         -1  ,
                         prm.ProjectionName  ,
                         prm.ZoneNumber  ,
                         prm.Hemisphere  ,
                         prm.Code  ,
                         prm.Precision  ,
                         prm.CentralMeridian  ,
                         prm.LatitudeOrigin  ,
                         prm.FalseEasting  ,
                         prm.FalseNorthing  ,
                         prm.ScaleFactor  ,
                         prm.FirstParallel  ,
                         prm.SecondParallel  ,
                         prm.Azimuth  ,
                         prm.RectifiedAngle  ,
                         prm.Height  
                     );
            // Add returns null for a method code outside its six cases; nothing was added and null
            // goes back to Prepare.
            if(result == null)
                return result;
            // The same marker test is repeated on the WKT of the created entry, using a separate
            // pair of resource strings.
            if(!string.IsNullOrEmpty(Resources2.Messages.GetString(49074)))
                S = Resources2.Messages.GetString(49098).ToUpper();
            else
                S = "";
            if(!string.IsNullOrEmpty(result.WKT))
                S1 = result.WKT.ToUpper();
            else
                S1 = "";
            // When the marker is missing from the entry's WKT, WktText is set to that WKT with
            // another resource suffix appended; otherwise the entry is returned as Add built it.
            if(Borland.Delphi.Units.System.Pos(S, S1) < GisDefs.StringFirst())
                result.WktText = result.WKT + Resources2.Messages.GetString(
                                       49122
                                   );

            return result;
        }

    }
}
