/*
 * Keeps a list of projected coordinate systems and finds or creates one that matches a requested
 * EPSG code, WKT text, geographic system, units, projection and parameter set. Prepare holds the
 * list lock while it tries an EPSG lookup, then WKT lookups, then a scan of the list. A hit counts
 * only if its geographic, unit and projection codes and its flagged parameters match the request,
 * and when nothing matches a new entry with EPSG -1 is added. A ProjectionState struct carries the
 * requested values by reference through the static helpers. Other helpers build parameter records
 * (all NaN, projection defaults, or UTM zone values), Init refills the list, and ClassInfo2
 * supplies a factory.
 */
using System;
using System.Web;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
namespace LorlaRel.NDK
{
	using System ;
	using Borland.Delphi ;
	using LorlaRel.NDK ;
	using LorlaRel.NDK.Units ;
	// unit GisCsSystems
	public class TGIS_CSProjectedCoordinateSystemList : TGIS_CSAbstractList
	{
		// state shared by the helpers of Prepare
		private struct ProjectionState
		{
			/// <summary>
			/// Requested parameters; function_cmpprj compares them against each candidate's
			/// projection.
			/// </summary>
			public TGIS_CSProjParameters pr ;
			/// <summary>
			/// Requested projection, unit and geographic-system EPSG codes; function_ckrg requires
			/// a candidate's related objects to carry exactly these codes.
			/// </summary>
			public int pj ;
			public int un ;
			public int gc ;
			/// <summary>
			/// Canonical form of the requested WKT; function_cprjp may replace it with a synthetic
			/// name when it is empty.
			/// </summary>
			public String wkt ;
		}

		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		public virtual TGIS_CSProjectedCoordinateSystem Add (
			[In]int _epsg ,
			[In]String _wkt ,
			[In]int _geogcs ,
			[In]int _units ,
			[In]int _projection ,
			[In]TGIS_CSProjParameters _parameters
		)
		{
			TGIS_CSProjectedCoordinateSystem result ;
			// The WKT is passed through uniqueWkt together with the EPSG code before the object is
			// built; the new object is appended to the list and also returned.
			result = new TGIS_CSProjectedCoordinateSystem( _epsg, uniqueWkt( _epsg, _wkt ), _geogcs, _units, _projection, _parameters ) ;
			base.Add( result );
			return result ;
		}
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		public virtual TGIS_CSProjectedCoordinateSystem Prepare (
			[In]     int                        _epsg ,
			[In]     String                     _wkt ,
			[In]     int                        _geogcs ,
			[In]     int                        _units ,
			[In]     int                        _projection ,
			[In]     TGIS_CSProjParameters      _parameters
		)
		{
			TGIS_CSProjectedCoordinateSystem result ;

			// Bundles the inputs so the static helpers can read them, and so function_cprjp can
			// rewrite wkt, through one ref argument.
			ProjectionState prrp1 = new ProjectionState() ;
			prrp1.pr = _parameters ;
			prrp1.pj = _projection ;
			prrp1.un = _units ;
			prrp1.gc = _geogcs ;
			// function locals
			String verflag ;
			int i ;
			int num ;

			// The lock covers every lookup and the possible Add; the finally block releases it on
			// every return path, including the early return inside the try.
			LockThread() ;
            try
            {
                // Canonicalised once so all ByWKT lookups use the same form; the emptiness check
                // below still tests the raw _wkt.
                prrp1.wkt = GisCsBase.CanonicalWKT( _wkt );

                // obtain from EPSG
                result = null ;
                // Codes of zero or below skip the EPSG lookup and rely only on the WKT.
                if( _epsg > 0 )
                {
                    result = ByEPSG(_epsg);
                }
                // obtain from WKT
                if( !GisDefs.IsStringEmpty( _wkt ) )
                {
				    if( result == null )
				    {
						result = ByWKT( prrp1.wkt ) ;
				    }
					if( result == null )
				    {
						// Comparing ordinally with null is non-zero only for a non-null string, so
						// a null canonical WKT yields an empty flag string instead of a call on
						// null.
						if( System.String.CompareOrdinal (prrp1.wkt,null) != 0 )
						{
							// Uppercased so the PROJCS prefix test ignores case.
							verflag = prrp1.wkt.ToUpper();
						}
						else
						{
							verflag = "";
						}
						if( verflag.StartsWith( "PROJCS", StringComparison.Ordinal ) )
						{
							// Text already starting with PROJCS is looked up again by the part
							// from index 4 on, capped at 8192 characters.
							result = ByWKT( prrp1.wkt.Substring( 4, System.Math.Min( 8192, prrp1.wkt.Length - 4 ) ) ) ;
						}
						else
						{
							// Otherwise the text is retried with a PROJCS[ prefix added.
							result = ByWKT( "PROJCS[" + prrp1.wkt ) ;
						}
				    }
				}
				// verify CS
				if( result != null )
				{
                    // A lookup hit is returned only if its related codes match (ckrg) and then its
                    // parameters match (cmpprj); ckrg must run first because cmpprj reads
                    // _cs.Projection without a null check. A failed check falls through to the
                    // list scan.
                    if ( function_ckrg( ref prrp1, result ) )
					{
						if( function_cmpprj( ref prrp1, result ) )
						{
							return result ;
						}
					}
				}
				// verify neighbours before adding manually
                i = 1;
				// The scan covers indices 1 through Count()-1, so index 0 is never visited. For
				// example, Count 4 gives num 3, then 4, and i takes 1, 2, 3. With Count of 1 or
				// less the loop does not run.
				num = ( Count() - 1 ) ;
				if( i <= num )
				{
					num += 1;
					do
					{
                        // Entries that are derived from a master EPSG, or that are not projected
                        // systems, come back as null and are skipped.
                        result = function_bbe( this, i );
						if( result != null )
						{
							if( function_ckrg( ref prrp1, result ) )
							{
                                if (function_cmpprj( ref prrp1, result ))
                                {
                                    // Leaves the loop with result pointing at the first matching
                                    // entry.
                                    break;
                                }
						    }
							// Clearing here means result is null after the loop whenever no entry
							// matched.
							result =  null  ;
						}
                        i = i + 1;
					} while( !( i == num )) ;
				}
				// as need to create new one
				if( result == null )
				{
                    // This EPSG hit is returned without the code and parameter checks applied
                    // above.
                    result = ByEPSG(_epsg);
                    if (result == null)
				    {
                        // Last resort: a new entry is created from the request and added to the
                        // list.
                        result = function_cprjp( this, ref prrp1 );
					}
				}
				return result ;
            }
            finally
            {
                UnlockThread() ;
            }
		}
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		public virtual TGIS_CSProjectedCoordinateSystem ByEPSG (
			[In]int _epsg
		)
		{
			TGIS_CSProjectedCoordinateSystem result ;
			// The 'as' cast gives null both when nothing is found and when the found entry is not
			// a projected system.
			result = base.ByEPSG( _epsg ) as TGIS_CSProjectedCoordinateSystem ;
			return result ;
		}
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		public virtual TGIS_CSProjectedCoordinateSystem ByWKT (
			[In]String _wkt
		)
		{
			TGIS_CSProjectedCoordinateSystem result ;
			result = base.ByWKT( _wkt ) as TGIS_CSProjectedCoordinateSystem ;
			return result ;
		}
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		public TGIS_CSProjParameters EmptyParams (
		)
		{
			TGIS_CSProjParameters result ;
			// NaN marks a parameter as unset. Because comparisons with NaN are false, a NaN value
			// in a flagged slot makes function_cmpprj report a mismatch. Zone is an integer and
			// uses 0 instead.
			result.CentralMeridian = double.NaN ;
			result.LatitudeOfOrigin = double.NaN ;
			result.FalseEasting = double.NaN ;
			result.FalseNorthing = double.NaN ;
			result.StandardParallel_1 = double.NaN ;
			result.StandardParallel_2 = double.NaN ;
			result.PseudoStandardParallel_1 = double.NaN ;
			result.Zone = 0 ;
			result.ScaleFactor = double.NaN ;
			result.LongitudeOfCenter = double.NaN ;
			result.LatitudeOfCenter = double.NaN ;
			result.Azimuth = double.NaN ;
			result.LongitudeOfPoint_1 = double.NaN ;
			result.LatitudeOfPoint_1 = double.NaN ;
			result.LongitudeOfPoint_2 = double.NaN ;
			result.LatitudeOfPoint_2 = double.NaN ;
			result.XScale = double.NaN ;
			result.YScale = double.NaN ;
			result.XYPlaneRotation = double.NaN ;
			return result ;
		}
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		public TGIS_CSProjParameters DefaultParams (
			[In]int _proj_epsg
		)
		{
			TGIS_CSProjParameters result ;

			// function locals
			TGIS_CSProjAbstract projabs ;

			// Starts from all-unset values so an unknown projection code still returns a full
			// record.
			result = EmptyParams();
			projabs = GisCsProjections.CSProjList().ByEPSG(_proj_epsg);
			if( projabs != null )
			{
				// Replaces the whole record with the projection's own defaults when the code is
				// found in the projection list.
				result = projabs.Parameters ;
			}
			return result ;
		}
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		public TGIS_CSProjParameters DefaultParamsForUTM (
			[In]int _zone
		)
		{
			TGIS_CSProjParameters result ;
			// function locals
			int i ;
			bool south ;

			// Zones outside ±1..60, and zone 0, return these defaults unchanged.
			result = DefaultParams( 9807 );
			if( ( System.Math.Abs( _zone ) <= 60 ) && ( _zone != 0 ) )
			{
				i =  System.Math.Abs( _zone )  - 1 ;
				// A negative zone selects the southern hemisphere, which uses a false northing of
				// 10,000,000; the northern hemisphere uses 0.
				south =  ( _zone < 0 ) ;
				if( south )
				{
					result.FalseNorthing = 10000000.0 ;
				}
				else
				{
					result.FalseNorthing = 0.0 ;
				}
				result.FalseEasting = 500000.0 ;
				// Central meridian in radians, halfway across the 6° zone. For zone 33: i = 32,
				// (32.5)·π/30 − π = π/12, which is 15°. Zone −33 gives the same meridian.
				result.CentralMeridian = ( ( (double)(i) + 0.5 ) * System.Math.PI / 30d - System.Math.PI ) ;
				result.LatitudeOfOrigin = 0.0 ;
				result.ScaleFactor = 0.9996 ;
			}

			return result ;
		}
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // procedure
		public override void Init (
		)
		{
			// Clearing first keeps entries from an earlier Init from remaining next to the newly
			// added ones.
			Clear() ;
			GisCsSystems.AddProjected( this );
			GisCsSystems.AddGeographic( this );
			GisCsSystems.AddOther( this );
		} // Init

		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		private static bool function_ckrg (
			[In] ref ProjectionState prrp1 ,
			[In] TGIS_CSProjectedCoordinateSystem _cs
		)
		{
			// All three related objects must exist and their EPSG codes must equal the requested
			// ones exactly.
			return  (
				( _cs.Geocs != null )
				&& ( _cs.Units != null )
				&& ( _cs.Projection != null )
				&& ( _cs.Geocs.EPSG == prrp1.gc )
				&& ( _cs.Units.EPSG == prrp1.un )
				&& ( _cs.Projection.EPSG == prrp1.pj ) 
			) ;
		} // function ckrg

		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		private static bool function_cmpprj (
			[In] ref ProjectionState prrp1 ,
			[In] TGIS_CSProjectedCoordinateSystem _cs
		)
		{
			TGIS_CSProjAbstract master ;
			TGIS_CSProjAbstract projected ;

			// obtain prj master ccordinate system
			master = GisCsProjections.CSProjList().ByEPSG( prrp1.pj ) ;
			// compare parameters
			if( master == null )
			{
				return false ;
			}
			projected = _cs.Projection ;
			// The candidate must flag exactly the same parameter set as the reference projection;
			// only flagged parameters are compared below.
			if( projected.ParametersSet != master.ParametersSet )
			{
				return false ;
			}
			// Angular and scale values must agree within 1e-7.
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppCentralMeridian) ) != 0 )
			{
				if( !( System.Math.Abs( projected.CentralMeridian - prrp1.pr.CentralMeridian ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppLatitudeOfOrigin) ) != 0 )
			{
				if( !( System.Math.Abs( projected.LatitudeOfOrigin - prrp1.pr.LatitudeOfOrigin ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppFalseEasting) ) != 0 )
			{
				// Easting and northing use a looser tolerance of 0.01.
				if( !( System.Math.Abs( projected.FalseEasting - prrp1.pr.FalseEasting ) < 0.01 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppFalseNorthing) ) != 0 )
			{
				if( !( System.Math.Abs( projected.FalseNorthing - prrp1.pr.FalseNorthing ) < 0.01 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppStandardParallel_1) ) != 0 )
			{
				if( !( System.Math.Abs( projected.StandardParallel_1 - prrp1.pr.StandardParallel_1 ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppStandardParallel_2) ) != 0 )
			{
				if( !( System.Math.Abs( projected.StandardParallel_2 - prrp1.pr.StandardParallel_2 ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppPseudoStandardParallel_1) ) != 0 )
			{
				if( !( System.Math.Abs( projected.PseudoStandardParallel_1 - prrp1.pr.PseudoStandardParallel_1 ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppZone) ) != 0 )
			{
				// Zone is compared with the same tolerance; for whole-number zones this amounts to
				// equality.
				if( !( System.Math.Abs( projected.Zone - prrp1.pr.Zone ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppScaleFactor) ) != 0 )
			{
				if( !( System.Math.Abs( projected.ScaleFactor - prrp1.pr.ScaleFactor ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppLongitudeOfCenter) ) != 0 )
			{
				if( !( System.Math.Abs( projected.LongitudeOfCenter - prrp1.pr.LongitudeOfCenter ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppLatitudeOfCenter) ) != 0 )
			{
				if( !( System.Math.Abs( projected.LatitudeOfCenter - prrp1.pr.LatitudeOfCenter ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppAzimuth) ) != 0 )
			{
				if( !( System.Math.Abs( projected.Azimuth - prrp1.pr.Azimuth ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppLongitudeOfPoint_1) ) != 0 )
			{
				if( !( System.Math.Abs( projected.LongitudeOfPoint_1 - prrp1.pr.LongitudeOfPoint_1 ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppLatitudeOfPoint_1) ) != 0 )
			{
				if( !( System.Math.Abs( projected.LatitudeOfPoint_1 - prrp1.pr.LatitudeOfPoint_1 ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppLongitudeOfPoint_2) ) != 0 )
			{
				if( !( System.Math.Abs( projected.LongitudeOfPoint_2 - prrp1.pr.LongitudeOfPoint_2 ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppLatitudeOfPoint_2) ) != 0 )
			{
				if( !( System.Math.Abs( projected.LatitudeOfPoint_2 - prrp1.pr.LatitudeOfPoint_2 ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppXScale) ) != 0 )
			{
				if( !( System.Math.Abs( projected.XScale - prrp1.pr.XScale ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppYScale) ) != 0 )
			{
				if( !( System.Math.Abs( projected.YScale - prrp1.pr.YScale ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			if( ( Convert.ToInt32(projected.ParametersSet) & Convert.ToInt32(TGIS_CSProjParameterSet.gppXYPlaneRotation) ) != 0 )
			{
				if( !( System.Math.Abs( projected.XYPlaneRotation - prrp1.pr.XYPlaneRotation ) < 0.0000001 ) )
				{
					return false ;
				}
			}
			return true ;
		} // function cmpprj

		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		private static TGIS_CSProjectedCoordinateSystem function_bbe (
			[In] TGIS_CSProjectedCoordinateSystemList _list ,
			[In] int _i
		)
		{
			// Entries with a positive MasterEPSG are not offered as match candidates.
			if( _list[_i].MasterEPSG > 0 )
			{
				return null ;
			}
			return  _list[_i] as TGIS_CSProjectedCoordinateSystem  ;
		} // function bbe

		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
		private static TGIS_CSProjectedCoordinateSystem function_cprjp (
			[In] TGIS_CSProjectedCoordinateSystemList _list ,
			[In] ref ProjectionState prrp1
		)
		{
			TGIS_CSProjectedCoordinateSystem result ;

			if( GisDefs.IsStringEmpty( prrp1.wkt ) )
			{
				// Without WKT, a name is built from the codes. For example, pj 1, gc 2 and un 3
				// give PROJCS["EPSG:1/2/3"]. The change is written back through the ref parameter.
				prrp1.wkt = "PROJCS[\"EPSG:" + prrp1.pj.ToString() + "/" + prrp1.gc.ToString() + "/" + prrp1.un.ToString() + "\"]" ;
			}
			// Added with EPSG -1, so the new entry is known only by its WKT and codes.
			result = _list.Add( -1, prrp1.wkt, prrp1.gc, prrp1.un, prrp1.pj, prrp1.pr ) ;
			return result ;
		} // function cprjp

		/// <summary>
		///   For internal use only.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class ClassInfo2 : TGIS_CSAbstractList.ClassRef
		{
			/// <summary>
			/// Singleton set up by the static constructor.
			/// </summary>
			public static TGIS_CSProjectedCoordinateSystemList.ClassInfo2 Instance ;

			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
			public ClassInfo2() {
				FInstanceTypeHandle = typeof( TGIS_CSProjectedCoordinateSystemList ).TypeHandle;
				// Links this class record to the parent list's record, forming the parent chain.
				FClassParent = TGIS_CSAbstractList.ClassRef.Instance;
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
			static ClassInfo2() {
				Instance = new TGIS_CSProjectedCoordinateSystemList.ClassInfo2();
				// Forces the list type's static initialisation to run as soon as this class record
				// is created.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjectedCoordinateSystemList ).TypeHandle );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )] // function
			public virtual Object CreateInstance(
			)
			{
				Object result ;

				// Factory used through the class record to build an empty list.
				result = new TGIS_CSProjectedCoordinateSystemList() ;
				return result ;
			}
		} // class ClassInfo2
	} // TGIS_CSProjectedCoordinateSystemList
} // namespace
