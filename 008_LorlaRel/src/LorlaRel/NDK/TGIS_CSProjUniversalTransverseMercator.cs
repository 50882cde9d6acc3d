/*
 * Defines five map projections that share one pattern. Each constructor sets the projection kind,
 * the parameters users may set and its flags, then calls datumChanged, which derives cached
 * constants from FParameters. Project3D_Ref and Unproject3D_Ref convert a point by getting values
 * from projectPre/unprojectPre, doing the projection math on them and handing the result to
 * projectPost/unprojectPost. Failures set FError instead of throwing. Each class has a nested
 * factory whose static constructor creates a singleton and forces the projection class's static
 * constructor; CreateInstance builds a new projection from an EPSG code and WKT.
 */
#region TGIS_CSProjUniversalTransverseMercator

using System;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
	#region TGIS_CSProjUniversalTransverseMercator
	
	/// <summary>
	///   Universal Transverse Mercator.
	/// </summary>
	[Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
	public class TGIS_CSProjUniversalTransverseMercator
		: TGIS_CSProjTransverseMercator
	{
	    /// <summary>
	    ///   New projection class.
	    /// </summary>
	    /// <param name="_epsg">
	    ///   EPSG Code
	    /// </param>
	    /// <param name="_wkt">
	    ///   WKT definition
	    /// </param>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public TGIS_CSProjUniversalTransverseMercator(
	        [In] int _epsg,
	        [In] String _wkt
	    )
	      : base( _epsg, _wkt )
	    {
		    // Only the zone is exposed as a parameter; false easting and northing, central
		    // meridian, origin latitude and scale factor are all derived from it in datumChanged.
		    FSubtype             = TGIS_CSProjType.gisProjectionTypeCylindrical;
		    FParametersSet       = TGIS_CSProjParameterSet.gppZone
		                         ;

		    FIsRevertible        = true;
		    FIsEllipsoid         = true;
		    FIsSpheroid          = true;

		    FDescription         = GetStrResource(
		                               TGIS_NDKUtilsMessages._SUBTYPE_GISPROJECTIONCYLINDRICAL
		                           );

		    // Derives the Transverse Mercator parameters from the current zone at once, so a new
		    // instance is usable without a separate setup call.
		    datumChanged(  ) ;                                
	    }

	    [MethodImpl(MethodImplOptions.NoInlining)]
	    static TGIS_CSProjUniversalTransverseMercator(
	    )
	    {
		    // Forces the GisCsProjections unit's static constructor to run before this class is
		    // first used.
		    RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
	    }

	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    protected internal override void datumChanged(
	    )
	    {
		    // Zone is signed: negative values mean the southern hemisphere. Magnitudes over 60 are
		    // clamped to ±60. Zone 0 sets FError and returns without touching the other
		    // parameters, so Project3D_Ref can pick a zone from the first point.
		    if (Math.Abs(FParameters.Zone) > 60 )
		    {
			    if ( FParameters.Zone > 0 )
				    FParameters.Zone = 60;
			    else
				    FParameters.Zone = -60;
		    }else if (FParameters.Zone == 0) {
			    FError = TGIS_CSProjectionErrorType.NO_ERROR_95;
			    return;
		    }

		    // Zero-based zone index, 0..59 after the clamp above.
		    int l = Math.Abs(FParameters.Zone)-1;

		    // Southern zones get a 10,000,000 m false northing so that northings south of the
		    // equator stay positive.
		    if (FParameters.Zone < 0)
			    FParameters.FalseNorthing = 10000000.0;
		    else
			    FParameters.FalseNorthing = 0.0;
		
		    FParameters.FalseEasting = 500000.0;
		    // Each zone is π/30 rad (6°) wide, and the meridian sits at its centre. Example: zone
		    // 33 gives l = 32 and (32.5)·6° − 180° = 15°; zone 1 gives −177°.
		    FParameters.CentralMeridian = (l + 0.5) * Math.PI / 30.0 - Math.PI;
		    FParameters.LatitudeOfOrigin = 0.0;
		    FParameters.ScaleFactor = 0.9996;

		    // The base class computes its Transverse Mercator constants from the values just set,
		    // so this call must come after them.
		    base.datumChanged(  );
		    // The validity area is centred on the zone's central meridian; the other fixed values
		    // are radians just short of π/2 and π.
		    setValidity(
		      FParameters.CentralMeridian,
		      1.5706217938696971,
		      -3.1414181206645937,
		      3.1414181206645937,
		      0,
		      1.5706217938696971,
		      -1.5706217938696971,
		      1.5706217938696971
		    );
	    }

	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public override void Project3D_Ref
	     (
	       ref TGIS_Point3D _coords
	     )
	    {
			// Zone 0 means no zone has been chosen yet, so this point's longitude (in radians)
			// picks one. Example: X = 15° gives l = (0.2618 + π)·30/π = 32.5, floor 32, zone 33,
			// or −33 if Y < 0. The chosen zone is stored, so later calls on this instance reuse
			// it.
			if (FParameters.Zone == 0) {
				double l = (utAdjlon(_coords.X) + Math.PI)*30.0/Math.PI;
				int iz = System.Convert.ToInt32(Math.Floor(l));
				FParameters.Zone = iz + 1;
				if (FParameters.Zone < 1)
					FParameters.Zone = 1;
				else if (FParameters.Zone > 60)
					FParameters.Zone = 60;
				if (_coords.Y < 0)
					FParameters.Zone = -FParameters.Zone;
				datumChanged();
			}

			// Projects with the Transverse Mercator math using the zone-derived parameters.
			base.Project3D_Ref(ref _coords);

    	}

	    /// <summary>
	    /// Factory for UTM instances. It derives from the Transverse Mercator factory type and
	    /// links its parent to that type's cyv member.
	    /// </summary>
	    [CLSCompliant(false)]
	    [ComVisible(false)]
	    public class UtmFactory
	        : TGIS_CSProjTransverseMercator.vx
	    {
	        public static UtmFactory Instance;

	        [MethodImpl(MethodImplOptions.NoInlining)]
	        public UtmFactory(
	        )
	        {
		        FInstanceTypeHandle = typeof( TGIS_CSProjUniversalTransverseMercator ).TypeHandle;
		        FClassParent        = TGIS_CSProjTransverseMercator.vx.cyv ;
	        }

	        [MethodImpl(MethodImplOptions.NoInlining)]
	        static UtmFactory(
	        )
	        {
		        // Creates the singleton before forcing the projection class's static constructor,
		        // so Instance is set however the factory is first reached.
		        Instance = new UtmFactory() ;
		        RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjUniversalTransverseMercator ).TypeHandle );
	        }

	        /// <inheritdoc/>
	        [MethodImpl(MethodImplOptions.NoInlining)]
	        public override  Object  CreateInstance(
	            [In] int _epsg,
	            [In] String _wkt
	        )
	        {
		        // Each call returns a new, independent projection.
		        Object RESULT = new TGIS_CSProjUniversalTransverseMercator( _epsg, _wkt ) ;
		        return RESULT;             
	        }

	    }
	}
	
	#endregion
}
#endregion

#region TGIS_CSProjEquidistantTwoPoint

namespace LorlaRel.NDK
{
	#region TGIS_CSProjEquidistantTwoPoint
	
	
	/// <summary>
	///   Geodetics as Azimuthal Equidistant from two given points.
	/// </summary>
	[Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
	public class TGIS_CSProjEquidistantTwoPoint
		: TGIS_CSProjAbstract
	{
	    /// <summary>
	    /// Cosine and sine of point 1's latitude, set in datumChanged.
	    /// </summary>
	    protected internal double Q_cp1;
	    
	    protected internal double Q_sp1;
	    
	    /// <summary>
	    /// Cosine and sine of point 2's latitude.
	    /// </summary>
	    protected internal double Q_cp2;
	    
	    protected internal double Q_sp2;
	    
	    /// <summary>
	    /// cos p1 · cos p2 · sin of the full longitude difference; Project3D_Ref uses it to pick
	    /// the sign of s.
	    /// </summary>
	    protected internal double Q_ccs;
	    
	    /// <summary>
	    /// Mixed products cos p1·sin p2 and sin p1·cos p2, used in the same sign test.
	    /// </summary>
	    protected internal double Q_cs;
	    
	    protected internal double Q_sc;
	    
	    /// <summary>
	    /// 0.5 divided by the angular distance z0 between the two points.
	    /// </summary>
	    protected internal double Q_r2z0;
	    
	    /// <summary>
	    /// Holds z0 during datumChanged, and its square afterwards.
	    /// </summary>
	    protected internal double Q_z02;
	    
	    /// <summary>
	    /// Half the longitude difference between the two points once datumChanged finishes.
	    /// </summary>
	    protected internal double Q_dlam2;
	    
	    /// <summary>
	    /// Half of z0, used as the planar offset of each control point.
	    /// </summary>
	    protected internal double Q_hz0;
	    
	    /// <summary>
	    /// Tangent of Q_hz0, used in Unproject3D_Ref.
	    /// </summary>
	    protected internal double Q_thz0;
	    
	    /// <summary>
	    /// 0.5 / sin(Q_hz0), used in Unproject3D_Ref.
	    /// </summary>
	    protected internal double Q_rhshz0;
	    
	    /// <summary>
	    /// Cosine and sine of the auxiliary angle faa, used in Unproject3D_Ref to rotate back to
	    /// geographic latitude.
	    /// </summary>
	    protected internal double Q_ca;
	    
	    protected internal double Q_sa;
	    
	    /// <summary>
	    /// Longitude offsets that Unproject3D_Ref subtracts and adds to turn its rotated frame back
	    /// into geographic longitude.
	    /// </summary>
	    protected internal double Q_lp;
	    
	    protected internal double Q_lamc;
	    
	    
	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    protected internal override void datumChanged(
	    )
	    {
		    double p1,p2,lab;

		    base.datumChanged(  ) ;                                

		    double longc = FParameters.LongitudeOfPoint_1;
		    p1 = FParameters.LatitudeOfPoint_1;
		    double lamb = FParameters.LongitudeOfPoint_2;
		    p2 = FParameters.LatitudeOfPoint_2;

			// Identical points would make z0 zero and the reciprocals below divide by it. In that
			// case only FError is set, and every cached constant keeps its earlier value.
			if (p1 == p2 && longc == lamb)
				FError = TGIS_CSProjectionErrorType.NO_ERROR_95;
			else {
			// The central longitude is the midpoint of the two points. Q_dlam2 holds the full
			// difference until it is halved further down.
			P_lam0 = utAdjlon(.5 * (longc + lamb));
			Q_dlam2 = utAdjlon(lamb - longc);
			Q_cp1 = Borland.Delphi.Units.System.Cos(p1);
			Q_cp2 = Borland.Delphi.Units.System.Cos(p2);
			Q_sp1 = Borland.Delphi.Units.System.Sin(p1);
			Q_sp2 = Borland.Delphi.Units.System.Sin(p2);
			Q_cs = Q_cp1 * Q_sp2;
			Q_sc = Q_sp1 * Q_cp2;
			Q_ccs = Q_cp1 * Q_cp2 * Borland.Delphi.Units.System.Sin(Q_dlam2);
			// Angular distance between the points by the spherical law of cosines. Example: two
			// points on the equator 90° apart give acos(0) = π/2.
			Q_z02 = utAacos(Q_sp1 * Q_sp2 + Q_cp1 * Q_cp2 * Borland.Delphi.Units.System.Cos(Q_dlam2));
			Q_hz0 = .5 * Q_z02;

			
			double fap1 = Q_cp2 * Borland.Delphi.Units.System.Sin(Q_dlam2);
			double fbp1  = Q_cp1 * Q_sp2 - Q_sp1 * Q_cp2 * Borland.Delphi.Units.System.Cos(Q_dlam2);
			// Initial bearing from point 1 to point 2.
			double result_1 = Math.Atan2(fap1 , fbp1 ) ;
			lab = result_1 ;
						   
			double faa = utAasin(Q_cp1 * Borland.Delphi.Units.System.Sin(lab));
			Q_ca = Borland.Delphi.Units.System.Cos(faa);
			Q_sa = Borland.Delphi.Units.System.Sin(faa);

			
			double fap2 = Q_cp1 * Borland.Delphi.Units.System.Cos(lab);
			double fbp2  = Q_sp1;
			double result_2 = Math.Atan2(fap2 , fbp2 ) ;
			Q_lp = utAdjlon(result_2 - Q_hz0);
			// Halved only here, because Q_ccs, Q_z02 and the bearing above needed the full
			// difference.
			Q_dlam2 *= .5;
			
			double fap3 = Borland.Delphi.Units.System.Sin(lab) * Q_sp1;
			double fbp3  = Borland.Delphi.Units.System.Cos(lab);
			double result_3 = Math.Atan2(fap3 , fbp3 ) ;
			Q_lamc = Math.PI / 2 - result_3 - Q_dlam2;
			

			
			double fap4 = Q_hz0;
			double result_4 = Math.Tan(fap4 ) ;
			Q_thz0 = result_4 ;
			
			// Both reciprocals are taken before Q_z02 is squared on the next line, since Q_r2z0
			// needs the unsquared distance.
			Q_rhshz0 = .5 / Borland.Delphi.Units.System.Sin(Q_hz0);
			Q_r2z0 = .5 / Q_z02;
			Q_z02 *= Q_z02;

			// The validity area is centred on the midpoint. It spans all longitudes and the
			// hemisphere of the mean latitude.
			FValidityOrigin.X = P_lam0;
			FValidityOrigin.Y = (p1+p2)/2;

			FValidityExtent.XMin = -3.1414181206645937;
			FValidityExtent.XMax = 3.1414181206645937;

			if (FValidityOrigin.Y >= 0) {
				FValidityExtent.YMin =  0.0;
				FValidityExtent.YMax =  1.5706217938696971;
			}else {
				FValidityExtent.YMin = -1.5706217938696971;
				FValidityExtent.YMax =  0.0;
			}
	        }
	    }
	    
	    
	    /// <summary>
	    ///   New projection class.
	    /// </summary>
	    /// <param name="_epsg">
	    ///   EPSG Code
	    /// </param>
	    /// <param name="_wkt">
	    ///   WKT definition
	    /// </param>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public TGIS_CSProjEquidistantTwoPoint(
	        [In] int _epsg,
	        [In] String _wkt
	    )
	      : base( _epsg, _wkt )
	    {
		    FSubtype  = TGIS_CSProjType.gisProjectionTypeMiscellanous;
		    FParametersSet  = TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing | TGIS_CSProjParameterSet.gppLongitudeOfPoint_1 | TGIS_CSProjParameterSet.gppLatitudeOfPoint_1
		                               | TGIS_CSProjParameterSet.gppLongitudeOfPoint_2 | TGIS_CSProjParameterSet.gppLatitudeOfPoint_2
		                               ;

		    FIsRevertible  = true;
		    FIsEllipsoid   = false;
		    FIsSpheroid    = true;

		    FDescription    = "";
		    // Default points in radians, set before datumChanged. Their longitudes differ, so the
		    // identical-point error is not hit on construction.
		    FParameters.LatitudeOfOrigin = 0.7853981633974483;
		    FParameters.LongitudeOfPoint_1 = 3.1415926535897931;
		    FParameters.LatitudeOfPoint_1 = 1.3962634015954636;
		    FParameters.LongitudeOfPoint_2 = 0;
		    FParameters.LatitudeOfPoint_2 = 1.0471975511965979;

		    datumChanged(  ) ;                                
	    }

	    [MethodImpl(MethodImplOptions.NoInlining)]
	    static TGIS_CSProjEquidistantTwoPoint(
	    )
	    {
		    RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
	    }

	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public override void Project3D_Ref
	     (
	       ref TGIS_Point3D _coords
	     )
	    {
		    double a;
		    double c;
		    double e,f;
			double y;
			double h,i;
			double dlam = 0, dphi = 0;
			
		    projectPre(_coords,
			       ref dlam,
			       ref dphi);

			// e and i are the sine and cosine of the latitude. f and h are the longitude offsets
			// from point 1 and point 2, which lie at ∓Q_dlam2 from the central longitude.
			e = Borland.Delphi.Units.System.Sin(dphi);
			i = Borland.Delphi.Units.System.Cos(dphi);
			f = dlam + Q_dlam2;
			h = dlam - Q_dlam2;

			// c and y are the angular distances from the point to point 1 and point 2, squared on
			// the next two lines.
			c = utAacos(Q_sp1 * e + Q_cp1 * i * Borland.Delphi.Units.System.Cos(f));
			y = utAacos(Q_sp2 * e + Q_cp2 * i * Borland.Delphi.Units.System.Cos(h));
			c *= c;
			y *= y;
			// Places the control points on the x axis at ±z0/2. Then x = (c² − y²)/(2·z0), and s
			// is the height from the two distances. Example: the point equals point 1, so c = 0
			// and y = z0, giving x = −z0/2 and s = 0.
			a = c - y;
			double x = Q_r2z0 * a;
			a = Q_z02 - a;
			double s = Q_r2z0 * utAsqrt(4.0*Q_z02 * y - a * a);
			// The sign of this spherical triple product tells which side of the great circle
			// through the points the input lies on; points on the negative side get negative s.
			if (Q_ccs * e - i * (Q_cs * Borland.Delphi.Units.System.Sin(f) - Q_sc * Borland.Delphi.Units.System.Sin(h)) < 0)
				s = -s;
			projectPost(ref _coords,
			            x,
			            s);
			
	    }
	
	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public override void Unproject3D_Ref
	     (
	       ref TGIS_Point3D _coords
	     )
	    {
		    double a, b, c, e, f, h, i, n;
		    double My = 0;
		    double Mx = 0;
		    unprojectPre(_coords,
			        ref My,
			        ref Mx);
			// unprojectPre's first value goes into My and its second into Mx. The control points
			// sit at My = ∓Q_hz0, and f and h are the cosines of the planar distances to them.
			f = Borland.Delphi.Units.System.Cos(Borland.Vcl.Units.Math.Hypot(Mx,My+Q_hz0));
			h = Borland.Delphi.Units.System.Cos(Borland.Vcl.Units.Math.Hypot(Mx,My-Q_hz0));
			c = f + h;
			i = f - h;

			
			double fap1 = i;
			double fbp1  = c * Q_thz0 ;
			double result_1 = Math.Atan2(fap1 , fbp1 ) ;
			// The angle a and the distance b are in a frame aligned with the two points. The sign
			// of b follows the sign of Mx.
			a = -result_1;
			b = utAacos(Borland.Vcl.Units.Math.Hypot(Q_thz0 * c, i) * Q_rhshz0);
			if (Mx < 0)
				b = -b;
			n = Borland.Delphi.Units.System.Sin(b);
			e = Borland.Delphi.Units.System.Cos(b);
			// Rotates back using Q_lp and the auxiliary angle: b becomes geographic latitude, then
			// a, shifted by Q_lamc, becomes longitude.
			a -= Q_lp;
			c = Borland.Delphi.Units.System.Cos(a);
			b = utAasin(Q_sa * n + Q_ca * e * c);
			
			double fap2 = e * Borland.Delphi.Units.System.Sin(a);
			double fbp2  = Q_sa * e * c - Q_ca * n;
			double result_2 = Math.Atan2(fap2 , fbp2 ) ;
			a = result_2 + Q_lamc;
			
			unprojectPost(ref _coords,
				        a,
				        b);
	    }

	    /// <summary>
	    /// Factory for two-point equidistant instances, with the abstract factory's singleton as
	    /// its parent.
	    /// </summary>
	    [ComVisible(false)]
	    [CLSCompliant(false)]
	    public class EquidistantTwoPointFactory
	        : TGIS_CSProjAbstract.AbstractFactory
	    {
	        public static EquidistantTwoPointFactory Instance;

	        [MethodImpl(MethodImplOptions.NoInlining)]
	        public EquidistantTwoPointFactory(
	        )
	        {
		        FInstanceTypeHandle = typeof( TGIS_CSProjEquidistantTwoPoint ).TypeHandle;
		        FClassParent        = TGIS_CSProjAbstract.AbstractFactory.Instance ;
	        }

	        [MethodImpl(MethodImplOptions.NoInlining)]
	        static EquidistantTwoPointFactory(
	        )
	        {
		        // Creates the singleton, then runs the projection class's static constructor so
		        // the unit is initialised before CreateInstance.
		        Instance = new EquidistantTwoPointFactory() ;
		        RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjEquidistantTwoPoint ).TypeHandle );
	        }

	        /// <inheritdoc/>
	        [MethodImpl(MethodImplOptions.NoInlining)]
	        public override  Object  CreateInstance(
	            [In] int _epsg,
	            [In] String _wkt
	        )
	        {
		        // Each call builds a new projection, whose constructor runs datumChanged with the
		        // default points.
		        Object RESULT = new TGIS_CSProjEquidistantTwoPoint( _epsg, _wkt ) ;
		        return RESULT;             
	        }
	    }
	}
	
	#endregion
}
#endregion

#region TGIS_CSProjVanDerGrinten_I

namespace LorlaRel.NDK
{
	#region TGIS_CSProjVanDerGrinten_I
	/// <summary>
	///   Van der Grinten I projection.
	/// </summary>
	[Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
	public class TGIS_CSProjVanDerGrinten_I
		: TGIS_CSProjAbstract
	{
	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    protected internal override void datumChanged(
	    )
	    {
			base.datumChanged(  );
			// The validity area is centred on the central meridian; the fixed values are radians
			// just short of π and π/2.
			setValidity(	FParameters.CentralMeridian,
							3.1414181206645937,
							0,
							1.5706217938696971
						);
	    }

	    /// <summary>
	    ///   New projection class.
	    /// </summary>
	    /// <param name="_epsg">
	    ///   EPSG Code
	    /// </param>
	    /// <param name="_wkt">
	    ///   WKT definition
	    /// </param>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public TGIS_CSProjVanDerGrinten_I(
	        [In] int _epsg,
	        [In] String _wkt
	    )
	      : base( _epsg, _wkt )
	    {
		    FSubtype  = TGIS_CSProjType.gisProjectionTypeMiscellanous;
		    FParametersSet  = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing
		                               ;

		    FIsRevertible  = true;
		    FIsEllipsoid   = false;
		    FIsSpheroid    = true;

		    FDescription    = "";

		    datumChanged(  ) ;                                
	    }

	    [MethodImpl(MethodImplOptions.NoInlining)]
	    static TGIS_CSProjVanDerGrinten_I(
	    )
	    {
		    RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
	    }

	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public override void Project3D_Ref
	     (
	       ref TGIS_Point3D _coords
	     )
	    {
		    double y;
		    double x;
			double F,G,M,P,S;
			double dlam = 0,
				   dphi = 0;
		    projectPre(_coords,
			       ref dlam,
			       ref dphi);

			// Normalised latitude |φ|/(π/2). Anything above 1 by more than 1e-10 sets FError and
			// outputs (0, 0); a slight excess within the tolerance is clamped to 1.
			y = Math.Abs(dphi/1.5707963267948966);
			if (y-1e-10 > 1) {
				FError = TGIS_CSProjectionErrorType.NO_ERROR_94;
				projectPost(ref _coords,
				            0,
				            0);
				}
			else {
				if (y > 1)
					y = 1;
				// On the equator the mapping is linear: x = dlam and y = 0. Example: dlam = π
				// gives x = π.
				if (Math.Abs(dphi) <= 1e-10) {
					x = dlam;
					y = 0;
				}else if (Math.Abs(dlam) <= 1e-10 || Math.Abs(y-1) < 1e-10) {
					x = 0;
					y = 3.141592653589793*System.Math.Tan(0.5 * Borland.Vcl.Units.Math.ArcSin(y));
					if (dphi < 0)
						y = -y;
				}else {
					// General case. F is half of |π/λ − λ/π|, which is 0 at λ = ±π. P, S and G
					// feed the root that gives x; its sign is restored from dlam afterwards.
					F = 0.5 * Math.Abs(3.141592653589793 / dlam - dlam / 3.141592653589793);
					G = F * F;
					P = Borland.Delphi.Units.System.Sqrt(1 - y * y);
					P /= y + P - 1;
					S = P * P;
					y = P * (2 / y - 1);
					y *= y;
					x = P - y;
					P = y + G;
					x = 3.141592653589793 * (F * x + Borland.Delphi.Units.System.Sqrt(G*x*x - P*(S-y))) / P;
					if (dlam < 0)
						x = -x;
					// y comes from π·sqrt(1 − M(M + 2F)), where M = |x|/π. A value below −1e-10 is
					// an error, and a small negative value is clamped to 0.
					M = Math.Abs(x/3.141592653589793);
					M = 1 - M * (M + 2 * F);
					if (M < -1e-10) {
						FError = TGIS_CSProjectionErrorType.NO_ERROR_94;
						projectPost(ref _coords,
				            		0,
				            		0);
						return;
					}else if (M < 0)
						M = 0;
					else if (dphi < 0)
						M = -(Borland.Delphi.Units.System.Sqrt(M)) * 3.141592653589793;
					else 
						M = Borland.Delphi.Units.System.Sqrt(M) * 3.141592653589793;
					y = M;
				}
				projectPost(ref _coords,
				            x,
				            y);
				}
	    }

	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public override void Unproject3D_Ref
	     (
	       ref TGIS_Point3D _coords
	     )
	    {
		    double x = 0;
		    double y = 0;
		    unprojectPre(_coords,
			        ref x,
			        ref y);
		    // S is x². Near the equator φ = 0 and P = (S + π²)², so λ = (S − π² + S + π²)/(2x) =
		    // x, which undoes the forward equator case.
		    double S = x*x;
		    double P, Q, X, XX, z;
		    double lam, phi;
			Q = Math.Abs(y);
		    if (Q < 1e-10) {
				phi = 0;
				P = S*S + 19.739208802178716*(S+4.934802200544679);
				if (Math.Abs(x) <= 1e-10) {
					lam = 0;
				}else
					lam = 0.5 * (S - 9.869604401089358  + Borland.Delphi.Units.System.Sqrt(P)) / x;
		    }else {
				// Off the equator, latitude is a root of a cubic with coefficients C1..C3 over C2,
				// solved by the trigonometric method: D and M scale it, and H is the cosine
				// argument.
				z = y * y;
				X = S + z;
				XX = X*X;
				double C3 = -3.141592653589793 * Q*(X + 9.869604401089358);
				double C2 = XX + 6.283185307179586*(Q*X+3.141592653589793*(z+3.141592653589793*(Q+1.5707963267948966)));
				double C1 = C3 + 9.869604401089358*(X - 3*z);
				double Dky = 3.141592653589793 * Q;
				C1 /= C2;
				double D = C3/C2 - 0.3333333333333333*C1*C1;
				double M = 2*Borland.Delphi.Units.System.Sqrt(-0.3333333333333333*D);
				double H = 0.07407407407407407*C1*C1*C1 + (Dky*Dky-0.3333333333333333*C1*C3) / C2;
				H = 3*H / (D*M);
				P = Math.Abs(H);
				// arccos needs |H| ≤ 1. An excess within 1e-10 is clamped to angle 0 or π, and a
				// larger one sets FError and outputs (0, 0).
				if (P-1e-10 <= 1) {
					if (P > 1) {
						if (H > 0)
							H = 0;
						else
							H = 3.141592653589793;
					}else
						H = Borland.Vcl.Units.Math.ArcCos(H);
					phi = 3.141592653589793*(M*Borland.Delphi.Units.System.Cos(H*0.3333333333333333+4.188790204786391)-0.3333333333333333*C1);
					if (y < 0)
						phi = -phi;
					// Longitude comes from a quadratic in λ. When its discriminant P is not
					// positive, the square root term is dropped.
					P = XX + 19.739208802178716*(S-z+4.934802200544679);
					if (Math.Abs(x) < 1e-10)
						lam = 0;
					else if (P <= 0)
						lam = 0.5 * (X - 9.869604401089358) / x;
					else 
						lam = 0.5 * (X - 9.869604401089358  + Borland.Delphi.Units.System.Sqrt(P)) / x;
				}else {
					FError = TGIS_CSProjectionErrorType.NO_ERROR_94;
					unprojectPost(ref _coords,
				            		0,
				            		0);
					return;
				}
		    }
		    unprojectPost(ref _coords,
				        lam,
				        phi);
	    }

	    [ComVisible(false)]
	    [CLSCompliant(false)]
	    public class VanDerGrintenIFactory
	        : TGIS_CSProjAbstract.AbstractFactory
	    {
	        public static VanDerGrintenIFactory Instance;

	        [MethodImpl(MethodImplOptions.NoInlining)]
	        public VanDerGrintenIFactory(
	        )
	        {
		        FInstanceTypeHandle = typeof( TGIS_CSProjVanDerGrinten_I ).TypeHandle;
		        FClassParent        = TGIS_CSProjAbstract.AbstractFactory.Instance ;
	        }

	        [MethodImpl(MethodImplOptions.NoInlining)]
	        static VanDerGrintenIFactory(
	        )
	        {
		        Instance = new VanDerGrintenIFactory() ;
		        RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjVanDerGrinten_I ).TypeHandle );
	        }

	        /// <inheritdoc/>
	        [MethodImpl(MethodImplOptions.NoInlining)]
	        public override  Object  CreateInstance(
	            [In] int _epsg,
	            [In] String _wkt
	        )
	        {
		        // Each call returns a new projection with constants already derived.
		        Object RESULT = new TGIS_CSProjVanDerGrinten_I( _epsg, _wkt ) ;
		        return RESULT;             
	        }
	    }
	}
	#endregion
}

#endregion

#region TGIS_CSProjVanDerGrinten_II

namespace LorlaRel.NDK
{
	#region TGIS_CSProjVanDerGrinten_II
	/// <summary>
	///   Van der Grinten II projection.
	/// </summary>
	[Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
	public class TGIS_CSProjVanDerGrinten_II
		: TGIS_CSProjAbstract
	{
	    /// <summary>
	    /// Selects the forward formula: 0 for this class, 1 for Van der Grinten III.
	    /// </summary>
	    protected internal int Q_mode;

	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    protected internal override void datumChanged(
	    )
	    {
			base.datumChanged(  );
	    }

	    /// <summary>
	    ///   New projection class.
	    /// </summary>
	    /// <param name="_epsg">
	    ///   EPSG Code
	    /// </param>
	    /// <param name="_wkt">
	    ///   WKT definition
	    /// </param>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public TGIS_CSProjVanDerGrinten_II(
	        [In] int _epsg,
	        [In] String _wkt
	    )
	      : base( _epsg, _wkt )
	    {
		    FSubtype  = TGIS_CSProjType.gisProjectionTypeMiscellanous;
		    FParametersSet  = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing
		                               ;

		    // There is no Unproject3D_Ref override, so the projection is marked as not reversible.
		    FIsRevertible  = false;
		    FIsEllipsoid   = false;
		    FIsSpheroid    = true;

		    FDescription    = "";
		    Q_mode = 0;
		    datumChanged(  ) ;                                
	    }

	    [MethodImpl(MethodImplOptions.NoInlining)]
	    static TGIS_CSProjVanDerGrinten_II(
	    )
	    {
		    RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
	    }

	    /// <inheritdoc/>
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public override void Project3D_Ref
	     (
	       ref TGIS_Point3D _coords
	     )
	    {
		    double x;
		    double y;
		    double E, T, W;
		    double dlam = 0, dphi = 0;
		    projectPre(	_coords,
			        ref dlam,
			        ref dphi);

			// Normalised latitude, which is 1 at the poles. E = sqrt(1 − y²), with a negative
			// radicand clamped to 0.
			y = Math.Abs(.63661977236758138*dphi);
			E = 1 - y * y;
			if (E < 0)
				E = 0;
			else
				E = Borland.Delphi.Units.System.Sqrt(E);
			// On the central meridian x = 0 and W = ±π·y/(1 + E). Example: at a pole y = 1 and E =
			// 0, so W = π.
			if (Math.Abs(dlam) < 1e-10) {
				x = 0;
				if (dphi < 0) {
					W = 3.141592653589793*(-y / (1 + E));
				}else {
					W = 3.141592653589793*(y / (1 + E));
				}
			}else {
				// T is half of |π/λ − λ/π|. The math runs on absolute values, and the signs of x
				// and W are restored from dlam and dphi afterwards.
				T = .5*Math.Abs(3.141592653589793/dlam - dlam/3.141592653589793);
				if (Q_mode == 1) {
					E = y / (1 + E);
					x = 3.141592653589793 * (Borland.Delphi.Units.System.Sqrt(T*T + 1 - E*E) - T);
					W = 3.141592653589793 * E;
				}else {
					E = (E*Borland.Delphi.Units.System.Sqrt(1 + T*T) - T*E*E) / (1 + T*T*y*y);
					x = 3.141592653589793 * E;
					// The 1e-10 keeps the radicand from dropping below zero through rounding near
					// the boundary.
					W = 3.141592653589793 * Borland.Delphi.Units.System.Sqrt(1 - E*(E + 2*T) + 1e-010);
				}
				if (dlam < 0)
					x = -x;
				if (dphi < 0)
					W = -W;
			}
		    projectPost(
			        ref _coords,
			        x,
			        W);
	    }

	    /// <summary>
	    /// Factory for Van der Grinten II; the Van der Grinten III factory derives from it.
	    /// </summary>
	    [CLSCompliant(false)]
	    [ComVisible(false)]
	    public class VanDerGrintenIIFactory
	        : TGIS_CSProjAbstract.AbstractFactory
	    {
	        public static VanDerGrintenIIFactory Instance;

	        [MethodImpl(MethodImplOptions.NoInlining)]
	        public VanDerGrintenIIFactory(
	        )
	        {
		        FInstanceTypeHandle = typeof( TGIS_CSProjVanDerGrinten_II ).TypeHandle;
		        FClassParent        = TGIS_CSProjAbstract.AbstractFactory.Instance ;
	        }

	        [MethodImpl(MethodImplOptions.NoInlining)]
	        static VanDerGrintenIIFactory(
	        )
	        {
		        Instance = new VanDerGrintenIIFactory() ;
		        RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjVanDerGrinten_II ).TypeHandle );
	        }

	        /// <inheritdoc/>
	        [MethodImpl(MethodImplOptions.NoInlining)]
	        public override  Object  CreateInstance(
	            [In] int _epsg,
	            [In] String _wkt
	        )
	        {
		        // Returns a new instance with Q_mode 0.
		        Object RESULT = new TGIS_CSProjVanDerGrinten_II( _epsg, _wkt ) ;
		        return RESULT;             
	        }
	    }
	}
	#endregion
}

#endregion

#region TGIS_CSProjVanDerGrinten_III

namespace LorlaRel.NDK
{
	#region TGIS_CSProjVanDerGrinten_III

	/// <summary>
	///   Van der Grinten III projection.
	/// </summary>
	[Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
	public class TGIS_CSProjVanDerGrinten_III
		: TGIS_CSProjVanDerGrinten_II
	{
		
		/// <inheritdoc/>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void datumChanged(
		)
		{
			// Same as the base class: Van der Grinten III has no constants of its own.
			base.datumChanged(  );
		}

		/// <summary>
		///   New projection class.
		/// </summary>
		/// <param name="_epsg">
		///   EPSG Code
		/// </param>
		/// <param name="_wkt">
		///   WKT definition
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TGIS_CSProjVanDerGrinten_III(
		    [In] int _epsg,
		    [In] String _wkt
		)
		  : base( _epsg, _wkt )
		{
			FSubtype  = TGIS_CSProjType.gisProjectionTypeMiscellanous;
			FParametersSet  = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing
			                           ;
			
			FIsRevertible  = false;
			FIsEllipsoid   = false;
			FIsSpheroid    = true;
			
			FDescription    = "";
			// Replaces the 0 set by the base constructor. datumChanged does not read Q_mode, so
			// the earlier call needs no redo; Project3D_Ref reads it on every call.
			Q_mode = 1;
			datumChanged(  ) ;                                
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjVanDerGrinten_III(
		)
		{
			RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class VanDerGrintenIIIFactory
		    : TGIS_CSProjVanDerGrinten_II.VanDerGrintenIIFactory
		{
		    /// <summary>
		    /// A separate static field, because the inherited factory already owns Instance. Its
		    /// parent link points to the Van der Grinten II factory.
		    /// </summary>
		    public static VanDerGrintenIIIFactory Instance14;

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    public VanDerGrintenIIIFactory(
		    )
		    {
			    FInstanceTypeHandle = typeof( TGIS_CSProjVanDerGrinten_III ).TypeHandle;
			    FClassParent        = TGIS_CSProjVanDerGrinten_II.VanDerGrintenIIFactory.Instance ;
		    }

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    static VanDerGrintenIIIFactory(
		    )
		    {
			    // Creates the singleton, then runs the projection class's static constructor.
			    Instance14 = new VanDerGrintenIIIFactory() ;
			    RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjVanDerGrinten_III ).TypeHandle );
		    }

		    /// <inheritdoc/>
		    [MethodImpl(MethodImplOptions.NoInlining)]
		    public override  Object  CreateInstance(
		        [In] int _epsg,
		        [In] String _wkt
		    )
		    {
			    Object RESULT = new TGIS_CSProjVanDerGrinten_III( _epsg, _wkt ) ;
			    return RESULT;             
		    }
		}

	}

	#endregion
   
	
}

#endregion
