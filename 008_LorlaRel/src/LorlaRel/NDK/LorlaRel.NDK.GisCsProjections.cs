using System;

namespace LorlaRel.NDK
{
  /// <summary>
  ///   Krovak.
  /// </summary>
  public class TGIS_CSProjKrovak : TGIS_CSProjAbstract
  {
    /// <summary>
    /// Fields from here down are caches filled by datumChanged. A zero StandardParallel1 makes
    /// datumChanged and both transforms set FError to 101.
    /// </summary>
    protected internal double StandardParallel1 ;
    protected internal double AzimuthRadians ;
    protected internal double Q_lonc ;
    protected internal double Q_phic ;
    protected internal double ScaleK1 ;
    protected internal double ScaleX ;
    protected internal double ScaleY ;
    protected internal double Q_sinrot ;
    protected internal double Q_cosrot ;
    /// <summary>
    /// Q_alph is the exponent on the tangent terms and the multiplier on the longitude difference.
    /// </summary>
    protected internal double Q_alph ;
    protected internal double Q_sinam ;
    protected internal double Q_cosam ;
    protected internal double Q_sinphic ;
    protected internal double Q_cosphic ;
    protected internal double CenterAuxAngle ;
    protected internal double ConformalFactor ;
    protected internal double ConeScale0 ;
    protected internal double ConeConstant ;
    protected internal double RadiusAtStandard ;

    // Called when datum has been changed
    protected internal override void datumChanged()
    {
      // Runs the base handling before anything else, because every value below is derived from
      // state the base may have changed.
      base.datumChanged() ;

      // default parameters
      if ( FParameters.XScale == 0 )
        FParameters.XScale = 1 ;

      if ( FParameters.YScale == 0 )
        FParameters.YScale = 1 ;

      // Defaults are restored only when both values are zero. A zero azimuth with a nonzero
      // parallel is kept as given.
      if ( ( FParameters.PseudoStandardParallel_1 == 0 ) &&
           ( FParameters.Azimuth == 0                  ) )
      {
        FParameters.PseudoStandardParallel_1 = 1.3700834628155487 ;
        FParameters.Azimuth = 0.5286277629901536 ;
      }

      StandardParallel1 = FParameters.PseudoStandardParallel_1 ;
      AzimuthRadians    = FParameters.Azimuth ;
      Q_lonc   = FParameters.LongitudeOfCenter ;
      Q_phic   = FParameters.LatitudeOfCenter ;
      ScaleX   = FParameters.XScale ;
      ScaleY   = FParameters.YScale ;
      Q_sinrot = Math.Sin( FParameters.XYPlaneRotation ) ;
      Q_cosrot = Math.Cos( FParameters.XYPlaneRotation ) ;
      Q_sinam  = Math.Sin( AzimuthRadians ) ;
      Q_cosam  = Math.Cos( AzimuthRadians ) ;
      // On a sphere P_es is 0, so Q_alph is sqrt(1) = 1, CenterAuxAngle equals Q_phic and
      // ConeScale0 is 1.
      Q_alph   = Math.Sqrt( 1 + P_es * Math.Pow( Math.Cos( Q_phic ), 4 ) / ( 1 - P_es ) ) ;
      Q_sinphic = Math.Sin( Q_phic ) ;
      Q_cosphic = Math.Cos( Q_phic ) ;
      CenterAuxAngle  = Math.Asin( Q_sinphic / Q_alph ) ;
      ConformalFactor = Math.Pow( ( 1 + P_e * Q_sinphic ) / ( 1 - P_e * Q_sinphic ),
                                  Q_alph * P_e / 2 ) ;
      // ScaleK1 makes the center latitude land on CenterAuxAngle. With phi = Q_phic, g in
      // Project3D_Ref equals ConformalFactor, so the atan argument becomes
      // tan(CenterAuxAngle/2+π/4) and uq becomes CenterAuxAngle.
      ScaleK1  = Math.Tan( CenterAuxAngle / 2 + Math.PI / 4 ) /
                 Math.Pow( Math.Tan( Q_phic / 2 + Math.PI / 4 ), Q_alph ) * ConformalFactor ;
      ConeScale0   = Math.Sqrt( 1 - P_es ) / ( 1 - P_es * Q_sinphic * Q_sinphic ) ;
      // ConeConstant is the cone exponent in ro and the factor that turns alp into the polar angle
      // u_.
      ConeConstant = Math.Sin( StandardParallel1 ) ;
      // A zero parallel would divide by tan(0) below, so it only raises FError 101.
      // RadiusAtStandard and the validity window keep their earlier values.
      if ( StandardParallel1 == 0 )
        FError = 101 ;
      else
      {
        RadiusAtStandard = ( P_k0 * ConeScale0 ) / Math.Tan( StandardParallel1 ) ;

        // The validity window is centred on the center longitude and latitude, with the same fixed
        // half-span for both, and is clipped by fixed latitude bounds of opposite sign.
        setValidity( FParameters.LongitudeOfCenter,
                     0.17435839227423353,
                     FParameters.LatitudeOfCenter,
                     0.17435839227423353,
                     -1.5706217938696971,
                     1.5706217938696971 ) ;
      }
    }

    /// <summary>
    ///   Creates an instance of projection class.
    /// </summary>
    /// <param name="_epsg">EPSG code</param>
    /// <param name="_wkt">WellKnownText parameters</param>
    public TGIS_CSProjKrovak( int _epsg, string _wkt )
      : base( _epsg, _wkt )
    {
      // Declares the conic subtype, the parameters this projection accepts, and support for both
      // directions on ellipsoid and sphere.
      FSubtype           = TGIS_CSProjType.gisProjectionTypeConic ;
      FParametersSet     = TGIS_CSProjParameterSet.gppFalseEasting |
                           TGIS_CSProjParameterSet.gppFalseNorthing |
                           TGIS_CSProjParameterSet.gppPseudoStandardParallel_1 |
                           TGIS_CSProjParameterSet.gppScaleFactor |
                           TGIS_CSProjParameterSet.gppLongitudeOfCenter |
                           TGIS_CSProjParameterSet.gppLatitudeOfCenter |
                           TGIS_CSProjParameterSet.gppAzimuth |
                           TGIS_CSProjParameterSet.gppXScale |
                           TGIS_CSProjParameterSet.gppYScale |
                           TGIS_CSProjParameterSet.gppXYPlaneRotation ;
      FIsRevertible      = true ;
      FIsEllipsoid       = true ;
      FIsSpheroid        = true ;
      FDescription       = "" ;

      // Defaults use XScale -1 with a rotation of π/2 (sin 1, cos 0). Forward x = -ro·cos u_ and y
      // = ro·sin u_ become xr = -ro·sin u_ and yr = -ro·cos u_, so both outputs are negated and
      // the axes are swapped.
      FParameters.CentralMeridian = 0 ;
      FParameters.LatitudeOfCenter = 0 ;
      FParameters.PseudoStandardParallel_1 = 1.3700834628155487 ;
      FParameters.ScaleFactor = 0.9999 ;
      FParameters.Azimuth = 0.5286277629901536 ;
      FParameters.LongitudeOfCenter = 0.43342343091192514 ;
      FParameters.LatitudeOfCenter = 0.8639379797371931 ;
      FParameters.XScale = -1 ;
      FParameters.YScale = 1 ;
      FParameters.XYPlaneRotation = Math.PI / 2 ;

      // Must come after the defaults so that the cached fields reflect them.
      datumChanged() ;
    }

    // For a given coordinate to calculate the new position
    // using the parameters defined with the class
    // Coordinamtes are passed by reference and will be
    // updated, to avoid overhead with new position allocations
    public override void Project3D_Ref( ref TGIS_Point3D _coords )
    {
      double x, y, xr, yr ;
      double alp, ro, uq, lam = 0, phi = 0, gth, tauf, sine, cose, cosl, u_ ;
      double works, g ;

      if ( StandardParallel1 == 0 )
      {
        FError = 101 ;
        return ;
      }

      // projectPre yields longitude and latitude as angles, and those angles feed the trigonometry
      // directly.
      projectPre( _coords, ref lam, ref phi ) ;

      sine  = Math.Sin( phi ) ;
      tauf  = 0.5 * Q_alph * P_e ;
      works = ( 1 + P_e * sine ) / ( 1 - P_e * sine ) ;
      g     = Math.Pow( works, tauf ) ;

      // uq is the latitude on the auxiliary sphere. At phi = Q_phic it equals CenterAuxAngle, as
      // arranged by ScaleK1.
      uq     = 2 * ( Math.Atan( ScaleK1 * Math.Pow( Math.Tan( phi / 2 + Math.PI / 4 ), Q_alph ) / g ) - Math.PI / 4 ) ;
      sine   = Math.Sin( uq ) ;
      cose   = Math.Cos( uq ) ;
      cosl   = Math.Cos( Q_alph * ( Q_lonc - lam ) ) ;
      // gth is the latitude in the system tilted by the azimuth, and alp is the angle around its
      // pole. The pair is undone in reverse order by Unproject3D_Ref.
      gth    = Math.Asin( Q_cosam * sine + Q_sinam * cose * cosl ) ;
      alp    = Math.Asin( cose * Math.Sin( Q_alph * ( Q_lonc - lam ) ) / Math.Cos( gth ) ) ;
      u_     = ConeConstant * alp ;
      // ro = RadiusAtStandard·(tan(S/2+π/4)/tan(gth/2+π/4))^n, so a point with gth equal to the
      // parallel S lies exactly at RadiusAtStandard.
      ro     = RadiusAtStandard * Math.Pow( Math.Tan( StandardParallel1 / 2 + Math.PI / 4 ), ConeConstant )
               / Math.Pow( Math.Tan( gth / 2 + Math.PI / 4 ), ConeConstant ) ;

      // Converts polar (ro, u_) to plane values, applies the axis scales, then rotates by
      // XYPlaneRotation.
      x      = ro * Math.Cos( u_ ) * ScaleX ;
      y      = ro * Math.Sin( u_ ) * ScaleY ;

      yr     = y * Q_cosrot + x * Q_sinrot ;
      xr     = x * Q_cosrot - y * Q_sinrot ;

      projectPost( ref _coords, xr, yr ) ;
    }

    // For a given new coordinate position, calculate the
    // original coordinate using the parameters defined
    // with the class
    // Coordinamtes are passed by reference and will be
    // updated, to avoid overhead with new position allocations
    public override void Unproject3D_Ref( ref TGIS_Point3D _coords )
    {
      double eu, eu1, er, r, sine, cose, su, alp, en, esl, lam, phi ;
      double esphi, gfi, u_, ca, cb, ea, eo, P, q, azi ;
      double x = 0, y = 0, x1 ;
      int    l ;

      if ( StandardParallel1 == 0 )
      {
        FError = 101 ;
        return ;
      }

      // Runs the forward plane steps backwards: the rotation below is the inverse of the forward
      // rotation, and the axis scales are applied after it.
      unprojectPre( _coords, ref x, ref y ) ;

      x1 = x * Q_cosrot + y * Q_sinrot ;
      y  = y * Q_cosrot - x * Q_sinrot ;
      x  = x1 * ScaleX ;
      y  = y * ScaleY ;
      // Swapping x and y makes atan2 return the forward polar angle u_, because forward x was
      // ro·cos u_ and y was ro·sin u_.
      x1 = x ;
      x  = y ;
      y  = x1 ;
      r  = Math.Sqrt( x * x + y * y ) ;
      azi = Math.Atan2( x, y ) ;
      su  = azi ;

      // Inverts u_ = ConeConstant·alp, since ConeConstant is sin(StandardParallel1).
      gfi   = su / Math.Sin( StandardParallel1 ) ;

      // Recovers the tilted latitude from the radius by inverting the ro formula. Here phi plays
      // the role of gth.
      phi    = 2 * ( Math.Atan( Math.Pow( RadiusAtStandard / r, 1 / ConeConstant ) *
                     Math.Tan( StandardParallel1 * 0.5 + Math.PI / 4 ) ) - Math.PI / 4 ) ;
      sine   = Math.Sin( phi ) ;
      cose   = Math.Cos( phi ) ;
      // Undoes the azimuth tilt. alp becomes the auxiliary-sphere latitude uq, and esl the
      // longitude difference scaled by Q_alph, so lam = Q_lonc - esl/Q_alph.
      alp    = Math.Asin( Q_cosam * sine - Q_sinam * cose * Math.Cos( gfi ) ) ;
      esl    = Math.Asin( cose * Math.Sin( gfi ) / Math.Cos( alp ) ) ;
      lam    = Q_lonc - ( esl / Q_alph ) ;
      esphi  = alp ;
      // Rearranging the forward uq formula gives tan(φ/2+π/4) =
      // K1^(-1/α)·tan(uq/2+π/4)^(1/α)·((1+e sinφ)/(1-e sinφ))^(e/2). u_ holds the part without φ,
      // and esphi starts at the auxiliary latitude.
      ca     = ScaleK1 ;
      cb     = -1 / Q_alph ;
      ea     = Math.Pow( ca, cb ) ;
      eu     = Math.Tan( alp / 2 + Math.PI / 4 ) ;
      eu1    = 1 / Q_alph ;
      er     = Math.Pow( eu, eu1 ) ;
      u_     = ea * er ;
      eo     = 0 ;
      // Fixed-point iteration with at most 10 passes, stopping once successive estimates differ by
      // less than 1e-12. On a sphere P_e is 0, so q is 1 and the second pass repeats the first.
      l      = 10 ;
      do
      {
        l-- ;
        en = P_e * Math.Sin( esphi ) ;
        P  = 0.5 * P_e ;
        q  = Math.Pow( ( 1 + en ) / ( 1 - en ), P ) ;

        eo = 2 * ( Math.Atan( u_ * q ) - Math.PI / 4 ) ;

        if ( Math.Abs( esphi - eo ) < 1e-12 )
          break ;

        esphi = eo ;
      } while ( l > 0 ) ;

      // A counter of zero is treated as non-convergence: FError becomes 100 and the point is
      // written as (0, 0).
      if ( l == 0 )
      {
        FError = 100 ;
        unprojectPost( ref _coords, 0, 0 ) ;
        return ;
      }
      unprojectPost( ref _coords, lam, eo ) ;
    }

    /// <summary>
    /// Forces the type initializer of GisCsProjections in Units to run before this class is first
    /// used.
    /// </summary>
    static TGIS_CSProjKrovak()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
    }

    [System.CLSCompliant( false )]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class KrovakFactory : TGIS_CSProjAbstract.AbstractFactory
    {
      /// <summary>
      /// Singleton set by the static constructor. FClassParent chains each factory to its parent's
      /// Instance.
      /// </summary>
      public static TGIS_CSProjKrovak.KrovakFactory Instance ;

      public KrovakFactory()
      {
        FInstanceTypeHandle = typeof( TGIS_CSProjKrovak ).TypeHandle ;
        FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
      }

      static KrovakFactory()
      {
        Instance = new TGIS_CSProjKrovak.KrovakFactory() ;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjKrovak ).TypeHandle ) ;
      }

      /// <summary>
      /// Each call builds a new projection, whose constructor has already run datumChanged.
      /// </summary>
      public override object CreateInstance( int _epsg, string _wkt )
      {
        object result ;
        result = new TGIS_CSProjKrovak( _epsg, _wkt ) ;
        return result ;
      }
    }
  }

  public class TGIS_CSProjBaconGlobular : TGIS_CSProjAbstract
  {
    /// <summary>
    /// Q_bacn selects y = π/2·sin(lat) instead of y = lat. Q_ortl enables the straight outer branch
    /// for |lon| &gt; π/2.
    /// </summary>
    protected internal bool Q_bacn ;
    protected internal bool Q_ortl ;

    // Called when datum has been changed
    protected internal override void datumChanged()
    {
      base.datumChanged() ;
    }

    /// <summary>
    ///   Creates an instance of projection class.
    /// </summary>
    /// <param name="_epsg">EPSG code</param>
    /// <param name="_wkt">WellKnownText parameters</param>
    public TGIS_CSProjBaconGlobular( int _epsg, string _wkt )
      : base( _epsg, _wkt )
    {
      FSubtype           = TGIS_CSProjType.gisProjectionTypeMiscellanous ;
      FParametersSet     = TGIS_CSProjParameterSet.gppCentralMeridian |
                           TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                           TGIS_CSProjParameterSet.gppFalseEasting |
                           TGIS_CSProjParameterSet.gppFalseNorthing ;

      // Forward only, since this class has no inverse. P_es is set to 0 before datumChanged, so
      // the formulas use a sphere.
      FIsRevertible      = false ;
      FIsEllipsoid       = false ;
      FIsSpheroid        = true ;
      FDescription       = "" ;

      Q_bacn = true ;
      Q_ortl = false ;
      P_es = 0 ;

      datumChanged() ;
    }

    /// <inheritdoc/>
    public override void Project3D_Ref( ref TGIS_Point3D _coords )
    {
      double lon = 0, lat = 0, x, y, th ;

      projectPre( _coords, ref lon, ref lat ) ;
      if ( Q_bacn )
        y = Math.PI / 2 * Math.Sin( lat ) ;
      else
        y = lat ;

      // Longitudes within 1e-7 of zero map to x = 0, which also avoids dividing by |lon| when
      // computing th.
      if ( Math.Abs( lon ) > 1e-7 )
      {
        // Ortelius outer part: at lat 0 and lon π, x = sqrt(π²/4 + 1e-7) + π/2 ≈ π. The small term
        // keeps the root non-negative at lat = ±π/2.
        if ( Q_ortl && ( Math.Abs( lon ) > Math.PI / 2 ) )
          x = Math.Sqrt( Math.PI * Math.PI / 4 - lat * lat + 1e-7 ) + Math.Abs( lon ) - Math.PI / 2 ;
        else
        {
          // Each meridian is a circular arc. For lon = π/2, th = π/2: y = 0 gives x = π/2, and y =
          // π/2 (Bacon pole) gives x = 0.
          th = 0.5 * ( Math.PI * Math.PI / 4 / Math.Abs( lon ) + Math.Abs( lon ) ) ;
          x  = Math.Abs( lon ) - th + Math.Sqrt( th * th - y * y ) ;
        }

        // The arc was computed with |lon|, so western longitudes get their sign back here.
        if ( lon < 0 )
          x = -x ;
      }
      else
        x = 0 ;
      projectPost( ref _coords, x, y ) ;
    }

    static TGIS_CSProjBaconGlobular()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
    }

    [System.Runtime.InteropServices.ComVisible( false )]
    [System.CLSCompliant( false )]
    public class BaconGlobularFactory : TGIS_CSProjAbstract.AbstractFactory
    {
      public static TGIS_CSProjBaconGlobular.BaconGlobularFactory Instance ;

      public BaconGlobularFactory()
      {
        FInstanceTypeHandle = typeof( TGIS_CSProjBaconGlobular ).TypeHandle ;
        FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
      }

      static BaconGlobularFactory()
      {
        Instance = new TGIS_CSProjBaconGlobular.BaconGlobularFactory() ;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjBaconGlobular ).TypeHandle ) ;
      }

      public override object CreateInstance( int _epsg, string _wkt )
      {
        object result ;
        result = new TGIS_CSProjBaconGlobular( _epsg, _wkt ) ;
        return result ;
      }
    }
  }

  public class TGIS_CSProjApianGlobular_I : TGIS_CSProjBaconGlobular
  {
    protected internal override void datumChanged()
    {
      base.datumChanged() ;
    }

    /// <summary>
    ///   Creates an instance of projection class.
    /// </summary>
    /// <param name="_epsg">EPSG code</param>
    /// <param name="_wkt">WellKnownText parameters</param>
    public TGIS_CSProjApianGlobular_I( int _epsg, string _wkt )
      : base( _epsg, _wkt )
    {
      FSubtype           = TGIS_CSProjType.gisProjectionTypeMiscellanous ;
      FParametersSet     = TGIS_CSProjParameterSet.gppCentralMeridian |
                           TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                           TGIS_CSProjParameterSet.gppFalseEasting |
                           TGIS_CSProjParameterSet.gppFalseNorthing ;
      FIsRevertible      = false ;
      FIsEllipsoid       = false ;
      FIsSpheroid        = true ;
      FDescription       = "" ;

      // The base constructor has already set the Bacon flags and run datumChanged. Overriding
      // Q_bacn to false makes y the plain latitude.
      Q_bacn = false ;
      Q_ortl = false ;
      P_es = 0 ;
      datumChanged() ;
    }

    static TGIS_CSProjApianGlobular_I()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
    }

    [System.CLSCompliant( false )]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class ApianGlobularFactory : TGIS_CSProjBaconGlobular.BaconGlobularFactory
    {
      /// <summary>
      /// A separately named singleton. The inherited Instance still refers to the Bacon factory,
      /// which FClassParent links to.
      /// </summary>
      public static TGIS_CSProjApianGlobular_I.ApianGlobularFactory Instance3 ;

      public ApianGlobularFactory()
      {
        FInstanceTypeHandle = typeof( TGIS_CSProjApianGlobular_I ).TypeHandle ;
        FClassParent = TGIS_CSProjBaconGlobular.BaconGlobularFactory.Instance ;
      }

      static ApianGlobularFactory()
      {
        Instance3 = new TGIS_CSProjApianGlobular_I.ApianGlobularFactory() ;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjApianGlobular_I ).TypeHandle ) ;
      }

      public override object CreateInstance( int _epsg, string _wkt )
      {
        object result ;
        result = new TGIS_CSProjApianGlobular_I( _epsg, _wkt ) ;
        return result ;
      }
    }
  }

  public class TGIS_CSProjOrteliusOval : TGIS_CSProjBaconGlobular
  {
    protected internal override void datumChanged()
    {
      base.datumChanged() ;
    }

    /// <summary>
    ///   Creates an instance of projection class.
    /// </summary>
    /// <param name="_epsg">EPSG code</param>
    /// <param name="_wkt">WellKnownText parameters</param>
    public TGIS_CSProjOrteliusOval( int _epsg, string _wkt )
      : base( _epsg, _wkt )
    {
      FSubtype           = TGIS_CSProjType.gisProjectionTypeMiscellanous ;
      FParametersSet     = TGIS_CSProjParameterSet.gppCentralMeridian |
                           TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                           TGIS_CSProjParameterSet.gppFalseEasting |
                           TGIS_CSProjParameterSet.gppFalseNorthing ;

      FIsRevertible      = false ;
      FIsEllipsoid       = false ;
      FIsSpheroid        = true ;
      FDescription       = "" ;

      // Uses y = lat like Apian, but with Q_ortl true longitudes beyond ±π/2 follow the outer
      // branch.
      Q_bacn = false ;
      Q_ortl = true ;
      P_es = 0 ;

      datumChanged() ;
    }

    static TGIS_CSProjOrteliusOval()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsProjections ).TypeHandle ) ;
    }

    [System.Runtime.InteropServices.ComVisible( false )]
    [System.CLSCompliant( false )]
    public class OrteliusOvalFactory : TGIS_CSProjBaconGlobular.BaconGlobularFactory
    {
      /// <summary>
      /// Separately named singleton, also chained to the Bacon factory's Instance.
      /// </summary>
      public static TGIS_CSProjOrteliusOval.OrteliusOvalFactory Instance9 ;

      public OrteliusOvalFactory()
      {
        FInstanceTypeHandle = typeof( TGIS_CSProjOrteliusOval ).TypeHandle ;
        FClassParent = TGIS_CSProjBaconGlobular.BaconGlobularFactory.Instance ;
      }

      static OrteliusOvalFactory()
      {
        Instance9 = new TGIS_CSProjOrteliusOval.OrteliusOvalFactory() ;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TGIS_CSProjOrteliusOval ).TypeHandle ) ;
      }

      public override object CreateInstance( int _epsg, string _wkt )
      {
        object result ;
        result = new TGIS_CSProjOrteliusOval( _epsg, _wkt ) ;
        return result ;
      }
    }
  }
}
