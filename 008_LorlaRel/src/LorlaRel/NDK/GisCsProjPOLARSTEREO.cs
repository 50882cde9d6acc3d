/*
 * Defines stereographic projections: polar variants that pin the projection centre to a pole, and
 * an oblique ellipsoidal variant computed through a conformal sphere. Each class has a nested
 * factory. The factory's static Instance records the class's type handle and links FClassParent to
 * the parent factory, and its CreateInstance builds the projection from an EPSG code and WKT.
 * Every constructor sets its flags and parameter defaults and then calls datumChanged, which
 * recomputes derived values and validity bounds, so the defaults must be in place before that
 * call. The polar classes reuse the base stereographic maths and only normalise the pole and
 * bounds. The oblique class maps geodetic coordinates onto a conformal sphere, applies spherical
 * stereographic formulas, and inverts the mapping by iteration.
 */
#pragma warning disable 1591

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using LorlaRel.NDK;

namespace LorlaRel.NDK
{
  #region TGIS_CSProjPolarStereographic
  /// <summary>
  /// Polar stereographic variant in which the sign of the latitude of origin chooses the pole, and
  /// the latitude's previous value is copied into StandardParallel_1.
  /// </summary>
  public class TGIS_CSProjPolarStereographic : TGIS_CSProjStereographic
  {
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class PolarStereographicFactory : TGIS_CSProjStereographic.StereographicFactory
    {
      /// <summary>
      /// The new modifier hides the inherited Instance, so a lookup through this type returns the
      /// polar factory rather than the plain stereographic one.
      /// </summary>
      public static new TGIS_CSProjPolarStereographic.PolarStereographicFactory Instance =
        new TGIS_CSProjPolarStereographic.PolarStereographicFactory();

      public PolarStereographicFactory()
      {
        // Records which class this factory builds and places it under the stereographic factory,
        // so the factory chain follows the class hierarchy.
        FInstanceTypeHandle = typeof(TGIS_CSProjPolarStereographic).TypeHandle;
        FClassParent = TGIS_CSProjStereographic.StereographicFactory.Instance;
      }

      public override object CreateInstance([In] int _epsg, [In] string _wkt)
      {
        object result = new TGIS_CSProjPolarStereographic(_epsg, _wkt);
        return result;
      }
    }

    protected internal override void datumChanged()
    {
      // The incoming latitude of origin is copied before it is overwritten; swapping these steps
      // would store ±π/2 instead. Example: the constructor sets 0, so StandardParallel_1 becomes 0
      // and the origin becomes +π/2.
      FParameters.StandardParallel_1 = FParameters.LatitudeOfOrigin;
      // Zero counts as north; only a strictly negative latitude selects the south pole.
      if (FParameters.LatitudeOfOrigin >= 0)
        FParameters.LatitudeOfOrigin = System.Math.PI / 2;
      else
        FParameters.LatitudeOfOrigin = -System.Math.PI / 2;
      // Runs after the pole is fixed, so the base stereographic setup sees ±π/2 as its origin.
      base.datumChanged();
      // The bounds mirror by hemisphere: the last two arguments swap and change sign between the
      // north and south calls, and the other arguments are identical.
      if (FParameters.LatitudeOfOrigin > 0)
        setValidity(FParameters.CentralMeridian, 3.1414181206645937, -3.1414181206645937, 3.1414181206645937,
                    0, 3.1414181206645937, -1.0470230182713982, 1.5706217938696971);
      else
        setValidity(FParameters.CentralMeridian, 3.1414181206645937, -3.1414181206645937, 3.1414181206645937,
                    0, 3.1414181206645937, -1.5706217938696971, 1.0470230182713982);
    }

    public TGIS_CSProjPolarStereographic([In] int _epsg, [In] string _wkt)
      : base(_epsg, _wkt)
    {
      FSubtype           = TGIS_CSProjType.gisProjectionTypeAzimuthal;
      FParametersSet     = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                           TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing |
                           TGIS_CSProjParameterSet.gppScaleFactor;
      FIsRevertible      = true;
      FIsEllipsoid       = true;
      FIsSpheroid        = false;
      FDescription       = "";

      // Starting at 0 makes the datumChanged call below choose the north pole and leave
      // StandardParallel_1 at 0.
      FParameters.LatitudeOfOrigin = 0;
      FParameters.ScaleFactor = 1;

      datumChanged();
    }
  }
  #endregion TGIS_CSProjPolarStereographic

  #region TGIS_CSProjPolarStereographic_B
  /// <summary>
  /// Polar variant in which the sign of StandardParallel_1, not the latitude of origin, chooses the
  /// pole; the latitude of origin is not among its listed parameters.
  /// </summary>
  public class TGIS_CSProjPolarStereographic_B : TGIS_CSProjStereographic
  {
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class PolarStereographicBFactory : TGIS_CSProjStereographic.StereographicFactory
    {
      public static new TGIS_CSProjPolarStereographic_B.PolarStereographicBFactory Instance =
        new TGIS_CSProjPolarStereographic_B.PolarStereographicBFactory();

      public PolarStereographicBFactory()
      {
        // Same registration pattern as the other factories, naming this variant's type and linking
        // to the stereographic factory.
        FInstanceTypeHandle = typeof(TGIS_CSProjPolarStereographic_B).TypeHandle;
        FClassParent = TGIS_CSProjStereographic.StereographicFactory.Instance;
      }

      public override object CreateInstance([In] int _epsg, [In] string _wkt)
      {
        object result = new TGIS_CSProjPolarStereographic_B(_epsg, _wkt);
        return result;
      }
    }

    protected internal override void datumChanged()
    {
      // A negative standard parallel selects the south pole, while zero or positive selects the
      // north pole; the parallel itself is left unchanged.
      if (FParameters.StandardParallel_1 < 0)
        FParameters.LatitudeOfOrigin = -System.Math.PI / 2;
      else
        FParameters.LatitudeOfOrigin = System.Math.PI / 2;
      base.datumChanged();
      if (FParameters.LatitudeOfOrigin > 0)
        setValidity(FParameters.CentralMeridian, 3.1414181206645937, -3.1414181206645937, 3.1414181206645937,
                    0, 3.1414181206645937, -1.0470230182713982, 1.5706217938696971);
      else
        setValidity(FParameters.CentralMeridian, 3.1414181206645937, -3.1414181206645937, 3.1414181206645937,
                    0, 3.1414181206645937, -1.5706217938696971, 1.0470230182713982);
    }

    public TGIS_CSProjPolarStereographic_B([In] int _epsg, [In] string _wkt)
      : base(_epsg, _wkt)
    {
      FSubtype           = TGIS_CSProjType.gisProjectionTypeAzimuthal;
      // The scale factor is not listed here, so it stays at the 1 assigned below.
      FParametersSet     = TGIS_CSProjParameterSet.gppCentralMeridian |
                           TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing
                           | TGIS_CSProjParameterSet.gppStandardParallel_1
                           ;
      FIsRevertible      = true;
      FIsEllipsoid       = true;
      FIsSpheroid        = false;
      FDescription       = "";

      // datumChanged, called at the end of the constructor, replaces this value according to the
      // sign of StandardParallel_1.
      FParameters.LatitudeOfOrigin = -System.Math.PI / 2;
      FParameters.ScaleFactor = 1;

      datumChanged();
    }
  }
  #endregion TGIS_CSProjPolarStereographic_B

  #region TGIS_CSProjPolarStereographic_C
  /// <summary>
  /// Uses the same pole rule as the B variant and additionally fixes Q_mf at 1 on every datum
  /// change.
  /// </summary>
  public class TGIS_CSProjPolarStereographic_C : TGIS_CSProjStereographic
  {
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class PolarStereographicCFactory : TGIS_CSProjStereographic.StereographicFactory
    {
      public static new TGIS_CSProjPolarStereographic_C.PolarStereographicCFactory Instance =
        new TGIS_CSProjPolarStereographic_C.PolarStereographicCFactory();

      public PolarStereographicCFactory()
      {
        FInstanceTypeHandle = typeof(TGIS_CSProjPolarStereographic_C).TypeHandle;
        FClassParent = TGIS_CSProjStereographic.StereographicFactory.Instance;
      }

      public override object CreateInstance([In] int _epsg, [In] string _wkt)
      {
        object result = new TGIS_CSProjPolarStereographic_C(_epsg, _wkt);
        return result;
      }
    }

    protected internal override void datumChanged()
    {
      if (FParameters.StandardParallel_1 < 0)
        FParameters.LatitudeOfOrigin = -System.Math.PI / 2;
      else
        FParameters.LatitudeOfOrigin = System.Math.PI / 2;
      // Assigned before the base recomputation rather than after it.
      Q_mf       = 1;

      base.datumChanged();
      if (FParameters.LatitudeOfOrigin > 0)
        setValidity(FParameters.CentralMeridian, 3.1414181206645937, -3.1414181206645937, 3.1414181206645937,
                    0, 3.1414181206645937, -1.0470230182713982, 1.5706217938696971);
      else
        setValidity(FParameters.CentralMeridian, 3.1414181206645937, -3.1414181206645937, 3.1414181206645937,
                    0, 3.1414181206645937, -1.5706217938696971, 1.0470230182713982);
    }

    public TGIS_CSProjPolarStereographic_C([In] int _epsg, [In] string _wkt)
      : base(_epsg, _wkt)
    {
      FSubtype = TGIS_CSProjType.gisProjectionTypeAzimuthal;
      FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
        TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing |
        TGIS_CSProjParameterSet.gppStandardParallel_1;
      FIsRevertible = true;
      FIsEllipsoid = true;
      FIsSpheroid = false;
      FDescription = "";

      FParameters.LatitudeOfOrigin = System.Math.PI / 2;
      FParameters.ScaleFactor = 1;

      datumChanged();
    }
  }
  #endregion TGIS_CSProjPolarStereographic_C

  #region TGIS_CSProjUniversalPolarStereographic
  /// <summary>
  /// Universal Polar Stereographic with fixed constants: central meridian 0, scale 0.994, and false
  /// easting and northing of 2000000. Only the latitude of origin is listed as a parameter, and its
  /// sign chooses the pole.
  /// </summary>
  public class TGIS_CSProjUniversalPolarStereographic : TGIS_CSProjStereographic
  {
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class UniversalPolarStereographicFactory : TGIS_CSProjStereographic.StereographicFactory
    {
      public static new TGIS_CSProjUniversalPolarStereographic.UniversalPolarStereographicFactory Instance =
        new TGIS_CSProjUniversalPolarStereographic.UniversalPolarStereographicFactory();

      public UniversalPolarStereographicFactory()
      {
        FInstanceTypeHandle = typeof(TGIS_CSProjUniversalPolarStereographic).TypeHandle;
        FClassParent = TGIS_CSProjStereographic.StereographicFactory.Instance;
      }

      public override object CreateInstance([In] int _epsg, [In] string _wkt)
      {
        object result = new TGIS_CSProjUniversalPolarStereographic(_epsg, _wkt);
        return result;
      }
    }

    protected internal override void datumChanged()
    {
      // Here the latitude of origin carries the hemisphere: negative gives the south pole, and
      // zero or positive gives the north pole.
      if (FParameters.LatitudeOfOrigin < 0)
        FParameters.LatitudeOfOrigin = -System.Math.PI / 2;
      else
        FParameters.LatitudeOfOrigin = System.Math.PI / 2;

      base.datumChanged();
      if (FParameters.LatitudeOfOrigin > 0)
        setValidity(FParameters.CentralMeridian, 3.1414181206645937, -3.1414181206645937, 3.1414181206645937,
                    0, 3.1414181206645937, -1.0470230182713982, 1.5706217938696971);
      else
        setValidity(FParameters.CentralMeridian, 3.1414181206645937, -3.1414181206645937, 3.1414181206645937,
                    0, 3.1414181206645937, -1.5706217938696971, 1.0470230182713982);
    }

    public TGIS_CSProjUniversalPolarStereographic([In] int _epsg, [In] string _wkt)
      : base(_epsg, _wkt)
    {
      FSubtype = TGIS_CSProjType.gisProjectionTypeAzimuthal;
      FParametersSet = TGIS_CSProjParameterSet.gppLatitudeOfOrigin;
      FIsRevertible      = true;
      FIsEllipsoid       = true;
      FIsSpheroid        = true;
      FDescription       = "Universal Polar Stereographic";

      // Snaps whatever latitude of origin the base constructor left to a pole; datumChanged
      // applies the same rule again.
      if (FParameters.LatitudeOfOrigin < 0)
        FParameters.LatitudeOfOrigin = -System.Math.PI / 2;
      else
        FParameters.LatitudeOfOrigin = System.Math.PI / 2;

      // These constants are assigned directly, because the parameter set lists only the latitude
      // of origin.
      FParameters.CentralMeridian             = 0;
      FParameters.ScaleFactor                 = 0.994;
      FParameters.FalseEasting                = 2000000;
      FParameters.FalseNorthing               = 2000000;
      FParameters.StandardParallel_1          = System.Math.PI / 2;

      datumChanged();
    }
  }
  #endregion TGIS_CSProjUniversalPolarStereographic

  #region TGIS_CSProjObliqueStereographic
  /// <summary>
  /// Ellipsoidal oblique stereographic projection computed through a conformal sphere with exponent
  /// n, constant C and radius factor rc.
  /// </summary>
  public class TGIS_CSProjObliqueStereographic : TGIS_CSProjAbstract
  {
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class ObliqueStereographicFactory : TGIS_CSProjAbstract.AbstractFactory
    {
      public static new TGIS_CSProjObliqueStereographic.ObliqueStereographicFactory Instance =
        new TGIS_CSProjObliqueStereographic.ObliqueStereographicFactory();

      public ObliqueStereographicFactory()
      {
        // Unlike the polar factories, this one links to the abstract factory, because the class
        // derives directly from the abstract projection.
        FInstanceTypeHandle = typeof(TGIS_CSProjObliqueStereographic).TypeHandle;
        FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
      }

      public override object CreateInstance([In] int _epsg, [In] string _wkt)
      {
        object result = new TGIS_CSProjObliqueStereographic(_epsg, _wkt);
        return result;
      }
    }

    /// <summary>
    /// Conformal latitude of the origin, filled through the chi0 argument of
    /// ComputeConformalParams; its sine and cosine are cached in the two fields below.
    /// </summary>
    protected internal double Q_phic0;
    protected internal double Q_cosc0;
    protected internal double Q_sinc0;
    /// <summary>
    /// Twice the radius factor rc. The forward formula scales by k0·RadiusScale, and the inverse
    /// recovers angular distance with atan2(rh, RadiusScale).
    /// </summary>
    protected internal double RadiusScale;
    /// <summary>
    /// Exponent n applied to longitude and to the tangent term; it equals 1 when the eccentricity
    /// is 0.
    /// </summary>
    protected internal double ConformalExponent;
    /// <summary>
    /// Constant C, chosen so that the origin latitude maps exactly to Q_phic0.
    /// </summary>
    protected internal double ConformalConstant;
    protected internal double Eccentricity;
    /// <summary>
    /// Equals n·e/2, the exponent of the eccentricity correction in the forward mapping.
    /// </summary>
    protected internal double Q_en_ratexp;

    /// <summary>
    /// Returns ((1−s)/(1+s))^exponent, where s is e·sin φ. An s of 0 yields 1, so the correction
    /// vanishes on a sphere.
    /// </summary>
    internal double ComputeIsometricTerm(double sinphi, double exponent)
    {
      return System.Math.Pow((1 - sinphi) / (1 + sinphi), exponent);
    }

    /// <summary>
    /// Derives the conformal constants from eccentricity and origin latitude. It stores n, C, e and
    /// n·e/2 in fields and returns chi0 and rc through its ref arguments. Example with eccent 0: rc
    /// = 1, n = 1, chi0 = phi0, and C = tan(phi0/2+π/4)/tan(phi0/2+π/4) = 1.
    /// </summary>
    internal void ComputeConformalParams(double eccent, double phi0,
                                         ref double chi0, ref double rc)
    {
      double e2 = eccent * eccent;
      // Stored early because the final step reads Eccentricity when building the correction term.
      Eccentricity = eccent;
      double sp = System.Math.Sin(phi0);
      double ee = System.Math.Cos(phi0);
      ee *= ee;

      rc = System.Math.Sqrt(1 - e2) / (1 - e2 * sp * sp);
      ConformalExponent = System.Math.Sqrt(1 + e2 * ee * ee / (1 - e2));
      // Because n ≥ 1, sp/n stays within [−1, 1], so Asin is defined.
      chi0 = System.Math.Asin(sp / ConformalExponent);
      Q_en_ratexp = 0.5 * ConformalExponent * eccent;
      double s = 0.5 * chi0 + System.Math.PI / 4;

      double tn = System.Math.Tan(s);
      double s2 = System.Math.Tan(0.5 * phi0 + System.Math.PI / 4);

      double b2 = ConformalExponent;
      double p2 = System.Math.Pow(s2, b2);

      // Solves the forward formula at phi0 for C, so ToConformalLatLon maps phi0 onto chi0.
      ConformalConstant = tn / (p2 * ComputeIsometricTerm(Eccentricity * sp, Q_en_ratexp));
    }

    /// <summary>
    /// Converts geodetic longitude and latitude in radians, in place, to conformal values: χ =
    /// 2·atan(C·tan(φ/2+π/4)^n·term) − π/2 and λ' = n·λ.
    /// </summary>
    internal void ToConformalLatLon(ref double lam, ref double phi)
    {
      double ccc = 0.5 * phi + System.Math.PI / 4;
      double ss  = System.Math.Tan(ccc);
      double b3  = ConformalExponent;
      double p3  = System.Math.Pow(ss, b3);

      // Sin(phi) in this expression still reads the geodetic latitude, because phi is assigned
      // only after the whole right-hand side is evaluated.
      phi = 2.0 * System.Math.Atan(ConformalConstant * p3 *
              ComputeIsometricTerm(Eccentricity * System.Math.Sin(phi), Q_en_ratexp)) - System.Math.PI / 2.0;
      lam = ConformalExponent * lam;
    }

    protected internal override void datumChanged()
    {
      // Runs the base recomputation first; P_e and P_phi0 are read afterwards.
      base.datumChanged();

      P_k0 = FParameters.ScaleFactor;

      double chi = 0;
      // Q_phic0 receives chi0, the conformal origin latitude, and the local chi receives rc, the
      // radius factor.
      ComputeConformalParams(P_e, P_phi0, ref Q_phic0, ref chi);

      Q_sinc0 = System.Math.Sin(Q_phic0);
      Q_cosc0 = System.Math.Cos(Q_phic0);
      RadiusScale = 2.0 * chi;

      setValidity(FParameters.CentralMeridian, 1.5706217938696971, -3.1414181206645937, 3.1414181206645937,
                  0, 1.5706217938696971, -3.1414181206645937, 3.1414181206645937);
    }

    public TGIS_CSProjObliqueStereographic([In] int _epsg, [In] string _wkt)
      : base(_epsg, _wkt)
    {
      FSubtype = TGIS_CSProjType.gisProjectionTypeAzimuthal;
      FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                       TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing |
                       TGIS_CSProjParameterSet.gppScaleFactor;
      FIsRevertible = true;
      FIsEllipsoid = true;
      FIsSpheroid = false;
      FDescription = "Stereographic_North_Pole";

      datumChanged();
    }

    /// <summary>
    ///   Procedure transforms from degrees to meters.
    /// </summary>
    /// <param name="_coords">
    ///   coordinates in meters
    /// </param>
    public override void Project3D_Ref(ref TGIS_Point3D _coords)
    {
      double sinphi, cosphi, coslam, ksp;
      double lam = 0, phi = 0;

      // projectPre supplies lam and phi, which are turned into conformal values in place before
      // the spherical formulas.
      projectPre(_coords, ref lam, ref phi);
      ToConformalLatLon(ref lam, ref phi);

      sinphi = System.Math.Sin(phi);
      cosphi = System.Math.Cos(phi);
      coslam = System.Math.Cos(lam);

      // The scale equals k0·2rc divided by 1 plus the cosine of the angular distance from the
      // origin. At the origin the denominator is 2, so ksp = k0·rc; at the point opposite the
      // origin the denominator reaches 0.
      ksp = P_k0 * RadiusScale / (1 + Q_sinc0 * sinphi + Q_cosc0 * cosphi * coslam);

      // Spherical stereographic easting and northing, which projectPost turns into output
      // coordinates.
      double x = ksp * cosphi * System.Math.Sin(lam);
      double y = ksp * (Q_cosc0 * sinphi - Q_sinc0 * cosphi * coslam);

      projectPost(ref _coords, x, y);
    }

    /// <summary>
    ///   Procedure transforms meters to degrees.
    /// </summary>
    /// <param name="_coords">
    ///   coordinates in degrees
    /// </param>
    public override void Unproject3D_Ref(ref TGIS_Point3D _coords)
    {
      double rh;
      double lam;
      double phi;
      double x = 0, y = 0;

      unprojectPre(_coords, ref x, ref y);

      // Removing k0 first makes rh directly comparable with RadiusScale.
      x /= P_k0;
      y /= P_k0;

      rh = Borland.Vcl.Units.Math.Hypot(x, y);

      // rh = 0 is the projection centre, handled separately because the general formulas divide by
      // rh.
      if (rh != 0)
      {
        // The forward radius is RadiusScale·tan(c/2), so c = 2·atan2(rh, RadiusScale) is the
        // angular distance from the centre. Example: rh equal to RadiusScale gives c = π/2.
        double c    = System.Math.Atan2(rh, RadiusScale) * 2;
        double sinc = System.Math.Sin(c);
        double cosc = System.Math.Cos(c);
        phi         = System.Math.Asin(cosc * Q_sinc0 + y * sinc * Q_cosc0 / rh);
        double pom  = rh * Q_cosc0 * cosc - y * Q_sinc0 * sinc;
        lam         = System.Math.Atan2(x * sinc, pom);
      }
      else
      {
        // The centre maps back to the conformal origin latitude with zero longitude offset.
        phi = Q_phic0;
        lam = 0.0;
      }

      // Converts the conformal values back to geodetic ones in place; if the iteration fails, lam
      // and phi keep their conformal values and the error path has already run.
      FromConformalLatLon(ref _coords, this, ref lam, ref phi);
      unprojectPost(ref _coords, lam, phi);
    }

    /// <summary>
    /// Static form of the ComputeIsometricTerm expression, used by the inverse iteration.
    /// </summary>
    private static double InverseIsometricTerm(double a, double b)
    {
      return System.Math.Pow((1.0 - a) / (1.0 + a), b);
    }

    /// <summary>
    /// Inverts the conformal mapping. Longitude is divided by n, and latitude is found by
    /// fixed-point iteration from the conformal latitude, for at most 20 rounds until successive
    /// values differ by less than 1e-14.
    /// </summary>
    private static void FromConformalLatLon([In] ref TGIS_Point3D coords,
                                            [In] TGIS_CSProjObliqueStereographic proj,
                                            ref double lam,
                                            ref double phi)
    {
      double next, prev;
      int iter;
      double k;

      double newLam = lam / proj.ConformalExponent;
      double j = 0.5 * phi + System.Math.PI / 4;
      double t = System.Math.Tan(j);
      double q = t / proj.ConformalConstant;
      double m = 1 / proj.ConformalExponent;
      // k = (tan(χ/2+π/4)/C)^(1/n) is the geodetic tangent term without the eccentricity
      // correction. With e = 0, n = 1 and C = 1, the first round returns χ and the second round
      // meets the tolerance.
      k = System.Math.Pow(q, m);
      prev = phi;
      iter = 20;
      next = 0.0;
      if (iter > 0)
      {
        do
        {
          // Each round applies the correction evaluated at the previous latitude estimate.
          next = 2 * System.Math.Atan(k * InverseIsometricTerm(proj.Eccentricity * System.Math.Sin(prev),
                   -0.5 * proj.Eccentricity)) - System.Math.PI / 2;
          // A break leaves iter at 1 or more, so iter reaches 0 only when all 20 rounds ran
          // without meeting the tolerance.
          if (System.Math.Abs(next - prev) < 1.0E-14)
            break;
          prev = next;
          iter--;
        } while (iter > 0);
      }
      // When the iteration does not converge, FError becomes 100 and projectPost receives (0, 0)
      // for the coordinates, while lam and phi are not replaced.
      if (iter == 0)
      {
        proj.FError = 100;
        proj.projectPost(ref coords, 0, 0);
      }
      else
      {
        lam = newLam;
        phi = next;
      }
    }
  }
  #endregion TGIS_CSProjObliqueStereographic
}
