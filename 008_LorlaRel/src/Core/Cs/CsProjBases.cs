// Projections the present ones derive from: Transverse Mercator (base of UTM), Stereographic (base
// of the polar stereographic variants) and Putnins P3 (base of P3').
namespace LorlaRel.NDK
{
    using System;

    /// <summary>
    ///   Transverse Mercator on the ellipsoid (Krueger series in the third flattening, to the
    ///   fourth order).
    /// </summary>
    public class TGIS_CSProjTransverseMercator : TGIS_CSProjAbstract
    {
        /// <summary>
        /// Third flattening n = f / (2 - f); forward rebuilds the eccentricity from it, and every
        /// series coefficient below is a polynomial in it.
        /// </summary>
        private double FN;
        /// <summary>
        /// Factor A in units of the semi-major axis, (1 + n²/4 + n⁴/64) / (1 + n); both directions
        /// scale by P_k0 * FA.
        /// </summary>
        private double FA;
        /// <summary>
        /// Northing of the latitude of origin before any shift; Project3D_Ref subtracts it and
        /// Unproject3D_Ref adds it back, so the latitude of origin maps to y = 0.
        /// </summary>
        private double FY0;
        /// <summary>
        /// Forward series coefficients from the conformal sphere to the ellipsoid; index 0 is
        /// unused because the loops run j = 1..4.
        /// </summary>
        private double[] FAlpha = new double[5];
        /// <summary>
        /// Inverse series coefficients, used by Unproject3D_Ref to strip the harmonic terms from xi
        /// and eta.
        /// </summary>
        private double[] FBeta = new double[5];
        /// <summary>
        /// Coefficients that take the conformal latitude chi to the geodetic latitude in one pass,
        /// with no iteration.
        /// </summary>
        private double[] FDelta = new double[5];

        public TGIS_CSProjTransverseMercator(int _epsg, string _wkt) : base(_epsg, _wkt)
        {
            FSubtype = TGIS_CSProjType.gisProjectionTypeCylindrical;
            FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                             TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                             TGIS_CSProjParameterSet.gppScaleFactor |
                             TGIS_CSProjParameterSet.gppFalseEasting |
                             TGIS_CSProjParameterSet.gppFalseNorthing;
            FIsRevertible = true;
            FIsEllipsoid = true;
            FIsSpheroid = true;
            // Fills the coefficients and FY0 from the current datum, so the object can project
            // straight after construction.
            datumChanged();
        }

        protected internal override void datumChanged()
        {
            base.datumChanged();
            // Flattening from the squared eccentricity, f = 1 - sqrt(1 - e²); example: e² =
            // 0.00669 gives f ≈ 0.003351, n ≈ 0.001678 and so FAlpha[1] ≈ n/2 ≈ 0.00084.
            double f = 1.0 - Math.Sqrt(1.0 - P_es);
            double n = f / (2.0 - f);
            double n2 = n * n, n3 = n2 * n, n4 = n3 * n;
            FN = n;
            // With n ≈ 0.001678 this gives (1 + 7e-7) / 1.001678 ≈ 0.998325.
            FA = (1.0 + n2 / 4.0 + n4 / 64.0) / (1.0 + n);
            FAlpha[1] = n / 2.0 - 2.0 / 3.0 * n2 + 5.0 / 16.0 * n3 + 41.0 / 180.0 * n4;
            FAlpha[2] = 13.0 / 48.0 * n2 - 3.0 / 5.0 * n3 + 557.0 / 1440.0 * n4;
            FAlpha[3] = 61.0 / 240.0 * n3 - 103.0 / 140.0 * n4;
            FAlpha[4] = 49561.0 / 161280.0 * n4;
            FBeta[1] = n / 2.0 - 2.0 / 3.0 * n2 + 37.0 / 96.0 * n3 - 1.0 / 360.0 * n4;
            FBeta[2] = 1.0 / 48.0 * n2 + 1.0 / 15.0 * n3 - 437.0 / 1440.0 * n4;
            FBeta[3] = 17.0 / 480.0 * n3 - 37.0 / 840.0 * n4;
            FBeta[4] = 4397.0 / 161280.0 * n4;
            FDelta[1] = 2.0 * n - 2.0 / 3.0 * n2 - 2.0 * n3 + 116.0 / 45.0 * n4;
            FDelta[2] = 7.0 / 3.0 * n2 - 8.0 / 5.0 * n3 - 227.0 / 45.0 * n4;
            FDelta[3] = 56.0 / 15.0 * n3 - 136.0 / 35.0 * n4;
            FDelta[4] = 4279.0 / 630.0 * n4;
            // forward reads FN, FA and FAlpha, so FY0 can only be worked out after all of them are
            // filled; forward does not read FY0 itself.
            double x0, y0;
            forward(0, P_phi0, out x0, out y0);
            FY0 = y0;
            setValidity(FParameters.CentralMeridian, Math.PI / 2, 0, Math.PI / 2);
        }

        /// <summary>
        /// Inverse hyperbolic tangent by the log formula; an argument of ±1 gives an infinite
        /// result, which forward keeps away from at the poles.
        /// </summary>
        private static double atanh(double _v)
        {
            return 0.5 * Math.Log((1.0 + _v) / (1.0 - _v));
        }

        private void forward(double _lam, double _phi, out double _x, out double _y)
        {
            // c is the first eccentricity rebuilt from n, since e² = 4n / (1 + n)².
            double c = 2.0 * Math.Sqrt(FN) / (1.0 + FN);
            double sinphi = Math.Sin(_phi);
            // t is the tangent of the conformal latitude, sinh(atanh(sinφ) - e·atanh(e·sinφ)); at
            // the poles atanh(±1) is infinite, so ±1e300 is used and atan2 below then yields ±π/2.
            double t = Math.Abs(sinphi) >= 1.0 ? (sinphi < 0 ? -1e300 : 1e300)
                       : Math.Sinh(atanh(sinphi) - c * atanh(c * sinphi));
            // xip and etap are spherical transverse Mercator coordinates on the conformal sphere;
            // example: λ = 0, φ = 0 gives t = 0, xip = etap = 0 and x = y = 0, so FY0 is 0 when
            // the latitude of origin is the equator.
            double xip = Math.Atan2(t, Math.Cos(_lam));
            double etap = atanh(Math.Sin(_lam) / Math.Sqrt(1.0 + t * t));
            double xi = xip, eta = etap;
            // Adds four harmonic terms; xip and etap stay fixed inside the loop and only xi and
            // eta accumulate.
            for (int j = 1; j <= 4; j++)
            {
                xi += FAlpha[j] * Math.Sin(2 * j * xip) * Math.Cosh(2 * j * etap);
                eta += FAlpha[j] * Math.Cos(2 * j * xip) * Math.Sinh(2 * j * etap);
            }
            // Easting comes from eta and northing from xi, both scaled by P_k0 * FA.
            _x = P_k0 * FA * eta;
            _y = P_k0 * FA * xi;
        }

        public override void Project3D_Ref(ref TGIS_Point3D _coords)
        {
            double lam = 0, phi = 0;
            projectPre(_coords, ref lam, ref phi);
            double x, y;
            forward(lam, phi, out x, out y);
            // Subtracting FY0 makes the northing count from the latitude of origin rather than
            // from the equator.
            projectPost(ref _coords, x, y - FY0);
        }

        public override void Unproject3D_Ref(ref TGIS_Point3D _coords)
        {
            double x = 0, y = 0;
            unprojectPre(_coords, ref x, ref y);
            // Undoes the scale and the FY0 shift to get back the xi, eta that forward produced.
            double xi = (y + FY0) / (P_k0 * FA);
            double eta = x / (P_k0 * FA);
            double xip = xi, etap = eta;
            // Each term is evaluated at the unmodified xi, eta, mirroring forward, which evaluates
            // its terms at xip, etap.
            for (int j = 1; j <= 4; j++)
            {
                xip -= FBeta[j] * Math.Sin(2 * j * xi) * Math.Cosh(2 * j * eta);
                etap -= FBeta[j] * Math.Cos(2 * j * xi) * Math.Sinh(2 * j * eta);
            }
            // chi is the conformal latitude recovered from the spherical inverse, sin(xip) /
            // cosh(etap).
            double chi = utAasin(Math.Sin(xip) / Math.Cosh(etap));
            double phi = chi;
            for (int j = 1; j <= 4; j++)
                phi += FDelta[j] * Math.Sin(2 * j * chi);
            // Longitude from the central meridian, the inverse of the xip and etap formulas in
            // forward.
            double lam = Math.Atan2(Math.Sinh(etap), Math.Cos(xip));
            unprojectPost(ref _coords, lam, phi);
        }

        /// <summary>
        ///   Class reference of TGIS_CSProjTransverseMercator.
        /// </summary>
        public class vx : TGIS_CSProjAbstract.AbstractFactory
        {
            public static vx cyv = new vx();

            public vx()
            {
                FInstanceTypeHandle = typeof(TGIS_CSProjTransverseMercator).TypeHandle;
                FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
            }

            public override object CreateInstance(int _epsg, string _wkt)
            {
                return new TGIS_CSProjTransverseMercator(_epsg, _wkt);
            }
        }
    }

    /// <summary>
    ///   Stereographic on the ellipsoid: polar aspect (scale factor at the pole, or true scale at
    ///   StandardParallel_1 when that is not a pole) and oblique/equatorial aspect through the
    ///   conformal sphere.
    /// </summary>
    public class TGIS_CSProjStereographic : TGIS_CSProjAbstract
    {
        /// <summary>
        /// Tolerance in radians for the pole tests and for a near-zero radius in Unproject3D_Ref.
        /// </summary>
        private const double EPS = 1e-10;
        /// <summary>
        /// Set by datumChanged when |P_phi0| is within EPS of π/2; it picks the polar formulas in
        /// both directions.
        /// </summary>
        private bool FPolar;
        private bool FSouth;
        /// <summary>
        /// Polar case: rho = FAkm1 · tsfn(φ). Oblique case: 2 · k0 · cosφ0 / sqrt(1 - e² sin²φ0),
        /// the numerator of the scale a in Project3D_Ref.
        /// </summary>
        private double FAkm1;
        /// <summary>
        /// Sine and cosine of the conformal latitude of the origin, used by the oblique aspect
        /// only.
        /// </summary>
        private double FSinX1;
        private double FCosX1;
        /// <summary>
        /// Radius of the standard parallel times Q_mf; both directions shift y by it, with the sign
        /// flipped in the south. It is 0 whenever Q_mf is 0 or the pole-scale form is used.
        /// </summary>
        private double FRhoC;
        /// <summary>
        ///   1 puts the false origin on the standard parallel (polar variant C), 0 at the pole.
        /// </summary>
        protected internal double Q_mf;

        public TGIS_CSProjStereographic(int _epsg, string _wkt) : base(_epsg, _wkt)
        {
            FSubtype = TGIS_CSProjType.gisProjectionTypeAzimuthal;
            FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                             TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                             TGIS_CSProjParameterSet.gppScaleFactor |
                             TGIS_CSProjParameterSet.gppFalseEasting |
                             TGIS_CSProjParameterSet.gppFalseNorthing;
            FIsRevertible = true;
            FIsEllipsoid = true;
            FIsSpheroid = true;
            // Sets FPolar, FAkm1 and the other derived fields from the current datum before the
            // first projection call.
            datumChanged();
        }

        /// <summary>
        ///   tan(π/4 - φ/2) / ((1 - e sin φ) / (1 + e sin φ))^(e/2).
        /// </summary>
        private double tsfn(double _phi)
        {
            // At φ = π/2 the tangent is 0, so the pole gets radius 0; with e = 0 and φ = 0 it is
            // tan(π/4) = 1.
            double es = P_e * Math.Sin(_phi);
            return Math.Tan(0.5 * (Math.PI / 2 - _phi)) / Math.Pow((1.0 - es) / (1.0 + es), 0.5 * P_e);
        }

        /// <summary>
        ///   Conformal latitude.
        /// </summary>
        private double ssfn(double _phi)
        {
            // With e = 0 it reduces to φ itself; Unproject3D_Ref inverts it by iteration.
            double es = P_e * Math.Sin(_phi);
            return 2.0 * Math.Atan(Math.Tan(0.5 * (Math.PI / 2 + _phi)) * Math.Pow((1.0 - es) / (1.0 + es), 0.5 * P_e))
                   - Math.PI / 2;
        }

        protected internal override void datumChanged()
        {
            base.datumChanged();
            FPolar = Math.Abs(Math.Abs(P_phi0) - Math.PI / 2) < EPS;
            FSouth = P_phi0 < 0;
            // Reset here so that an oblique or pole-scaled setup keeps no shift from an earlier
            // datum.
            FRhoC = 0;
            if (FPolar)
            {
                double ts = Math.Abs(FParameters.StandardParallel_1);
                // A standard parallel at the pole, or exactly 0, which counts as not given,
                // selects the form scaled by P_k0 at the pole.
                if (Math.Abs(ts - Math.PI / 2) < EPS || ts == 0)
                    FAkm1 = 2.0 * P_k0 / Math.Sqrt(Math.Pow(1 + P_e, 1 + P_e) * Math.Pow(1 - P_e, 1 - P_e));
                else
                {
                    double sints = Math.Sin(ts);
                    // Chooses FAkm1 so that the radius at ts, FAkm1 · tsfn(ts), matches the length
                    // of that parallel, giving true scale at ts.
                    FAkm1 = Math.Cos(ts) / tsfn(ts) / Math.Sqrt(1.0 - P_es * sints * sints);
                    // Radius of the standard parallel itself; with Q_mf = 1 the false origin lands
                    // on it.
                    FRhoC = Q_mf * FAkm1 * tsfn(ts);
                }
            }
            else
            {
                // The oblique and equatorial aspects keep only FAkm1 and the sine and cosine of
                // the conformal origin latitude.
                double sinphi = Math.Sin(P_phi0);
                double x1 = ssfn(P_phi0);
                FAkm1 = 2.0 * P_k0 * Math.Cos(P_phi0) / Math.Sqrt(1.0 - P_es * sinphi * sinphi);
                FSinX1 = Math.Sin(x1);
                FCosX1 = Math.Cos(x1);
            }
        }

        public override void Project3D_Ref(ref TGIS_Point3D _coords)
        {
            double lam = 0, phi = 0;
            projectPre(_coords, ref lam, ref phi);
            double x, y;
            double coslam = Math.Cos(lam);
            double sinlam = Math.Sin(lam);
            if (FPolar)
            {
                // Mirrors the south aspect into the north one: negating φ and cos λ lets the north
                // formulas serve both.
                if (FSouth)
                {
                    phi = -phi;
                    coslam = -coslam;
                }
                // Example: at the pole tsfn is 0, so rho = 0 and the point is (0, ±FRhoC).
                double rho = FAkm1 * tsfn(phi);
                x = rho * sinlam;
                // y = -rho · cos λ, so in the north the central meridian runs from the pole toward
                // negative y.
                y = -rho * coslam + (FSouth ? -FRhoC : FRhoC);
            }
            else
            {
                double xc = ssfn(phi);
                double sinx = Math.Sin(xc);
                double cosx = Math.Cos(xc);
                // Example: at the origin (χ = χ1, λ = 0) the denominator is 2 · FCosX1, which
                // gives x = 0 and y = 0.
                double a = FAkm1 / (FCosX1 * (1.0 + FSinX1 * sinx + FCosX1 * cosx * coslam));
                x = a * cosx * sinlam;
                y = a * (FCosX1 * sinx - FSinX1 * cosx * coslam);
            }
            projectPost(ref _coords, x, y);
        }

        public override void Unproject3D_Ref(ref TGIS_Point3D _coords)
        {
            double x = 0, y = 0;
            unprojectPre(_coords, ref x, ref y);
            // FRhoC comes off first because rho and the angle below must be measured from the
            // pole.
            if (FPolar)
                y -= FSouth ? -FRhoC : FRhoC;
            double rho = Math.Sqrt(x * x + y * y);
            double lam, phi, tp, halfe, halfpi;
            if (FPolar)
            {
                // North: negating y undoes -rho · cos λ so atan2(x, y) returns λ; the south keeps
                // y because forward already negated cos λ.
                if (!FSouth)
                    y = -y;
                // A negative tp with halfpi = -π/2 and halfe = -e/2 makes the shared loop solve
                // tsfn backwards; the start value π/2 - 2·atan(rho / FAkm1) is the spherical
                // answer.
                tp = -rho / FAkm1;
                phi = Math.PI / 2 - 2.0 * Math.Atan(-tp);
                halfpi = -Math.PI / 2;
                halfe = -0.5 * P_e;
                // At the pole (rho below EPS) the longitude has no value of its own and 0 is used.
                lam = rho < EPS ? 0.0 : Math.Atan2(x, y);
            }
            else
            {
                // Angular distance from the origin on the conformal sphere.
                double ce = 2.0 * Math.Atan2(rho * FCosX1, FAkm1);
                double sinc = Math.Sin(ce);
                double cosc = Math.Cos(ce);
                // At the origin rho would divide by zero below, so the origin latitude with λ = 0
                // is returned at once.
                if (rho <= EPS)
                {
                    unprojectPost(ref _coords, 0, P_phi0);
                    return;
                }
                // Conformal latitude from the spherical inverse; tp then seeds the loop with halfe
                // = e/2 and halfpi = π/2, which inverts ssfn.
                double chi = Math.Asin(cosc * FSinX1 + y * sinc * FCosX1 / rho);
                tp = Math.Tan(0.5 * (Math.PI / 2 + chi));
                lam = Math.Atan2(x * sinc, rho * FCosX1 * cosc - y * FSinX1 * sinc);
                phi = chi;
                halfpi = Math.PI / 2;
                halfe = 0.5 * P_e;
            }
            // Fixed-point iteration on φ: at most 15 rounds, stopping once a step moves φ by less
            // than 1e-12; if it never does, the last value is kept.
            for (int i = 0; i < 15; i++)
            {
                double sinphi = P_e * Math.Sin(phi);
                double next = 2.0 * Math.Atan(tp * Math.Pow((1.0 + sinphi) / (1.0 - sinphi), halfe)) - halfpi;
                if (Math.Abs(phi - next) < 1e-12)
                {
                    phi = next;
                    break;
                }
                phi = next;
            }
            // Undoes the south mirror applied in the polar branch.
            if (FPolar && FSouth)
                phi = -phi;
            unprojectPost(ref _coords, lam, phi);
        }

        /// <summary>
        ///   Class reference of TGIS_CSProjStereographic.
        /// </summary>
        public class StereographicFactory : TGIS_CSProjAbstract.AbstractFactory
        {
            /// <summary>
            /// The new Instance hides the inherited one; the constructor names
            /// TGIS_CSProjAbstract.AbstractFactory.Instance in full, so the parent is the base
            /// factory and not this object.
            /// </summary>
            public static new StereographicFactory Instance = new StereographicFactory();

            public StereographicFactory()
            {
                FInstanceTypeHandle = typeof(TGIS_CSProjStereographic).TypeHandle;
                FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
            }

            public override object CreateInstance(int _epsg, string _wkt)
            {
                return new TGIS_CSProjStereographic(_epsg, _wkt);
            }
        }
    }

    /// <summary>
    ///   Putnins P3 (spherical): x = lam (1 - Q_A phi²) / sqrt(π), y = phi / sqrt(π).
    /// </summary>
    public class TGIS_CSProjPutnins_P3 : TGIS_CSProjAbstract
    {
        /// <summary>
        /// Factor on both x and y; Unproject3D_Ref divides by it.
        /// </summary>
        private const double RPISP = 0.5641895835;
        /// <summary>
        /// Read on every call; the constructor sets it, and derived types can overwrite it
        /// afterwards.
        /// </summary>
        protected internal double Q_A;

        public TGIS_CSProjPutnins_P3(int _epsg, string _wkt) : base(_epsg, _wkt)
        {
            FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
            FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                             TGIS_CSProjParameterSet.gppFalseEasting |
                             TGIS_CSProjParameterSet.gppFalseNorthing;
            FIsRevertible = true;
            FIsEllipsoid = false;
            FIsSpheroid = true;
            Q_A = 4.0 * 0.1013211836;
            datumChanged();
        }

        protected internal override void datumChanged()
        {
            base.datumChanged();
            setValidity(FParameters.CentralMeridian, Math.PI, 0.0, Math.PI / 2);
        }

        public override void Project3D_Ref(ref TGIS_Point3D _coords)
        {
            double lam = 0, phi = 0;
            projectPre(_coords, ref lam, ref phi);
            // Example: φ = 0 gives x = RPISP · λ and y = 0; since Q_A is positive, the factor 1 -
            // Q_A · φ² shortens the parallels as |φ| grows.
            projectPost(ref _coords, RPISP * lam * (1.0 - Q_A * phi * phi), RPISP * phi);
        }

        public override void Unproject3D_Ref(ref TGIS_Point3D _coords)
        {
            double x = 0, y = 0;
            unprojectPre(_coords, ref x, ref y);
            // y depends on φ alone, so φ comes first; λ then divides out the same x factor used by
            // Project3D_Ref.
            double phi = y / RPISP;
            unprojectPost(ref _coords, x / (RPISP * (1.0 - Q_A * phi * phi)), phi);
        }

        /// <summary>
        ///   Class reference of TGIS_CSProjPutnins_P3.
        /// </summary>
        public class P3FactoryBase : TGIS_CSProjAbstract.AbstractFactory
        {
            public static P3FactoryBase daf = new P3FactoryBase();

            public P3FactoryBase()
            {
                FInstanceTypeHandle = typeof(TGIS_CSProjPutnins_P3).TypeHandle;
                FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
            }

            public override object CreateInstance(int _epsg, string _wkt)
            {
                return new TGIS_CSProjPutnins_P3(_epsg, _wkt);
            }
        }
    }
}
