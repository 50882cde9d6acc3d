/*
 * Converts between geographic angles and planar coordinates for four projections built on
 * TGIS_CSProjAbstract: a cylindrical one that scales longitude by the cosine of a standard
 * parallel, an equidistant conic, and a sinusoidal family whose two subclasses only change its
 * shape and scale constants. Each class caches its constants in datumChanged, which the
 * constructor calls after storing its settings; that cache must be current before Project3D_Ref or
 * Unproject3D_Ref run. Both directions wrap their math between projectPre/projectPost or
 * unprojectPre/unprojectPost, which hand over the input pair and take the two results. The failure
 * paths shown set FError instead of throwing. Each class has a nested factory singleton whose
 * FClassParent points at its base class's factory.
 */
using System;
namespace LorlaRel.NDK
{
    using Borland.Delphi;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Plate Carre coordinate system.
    /// </summary>
    [TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjPlateCarree : TGIS_CSProjAbstract
    {
        /// <summary>
        /// Cosine of StandardParallel_1, refreshed by datumChanged; Project3D_Ref multiplies
        /// longitude by it and Unproject3D_Ref divides it out again.
        /// </summary>
        protected internal double CosStandardParallel = 0;
        
        protected internal override void datumChanged() {
            // override
            
            base.datumChanged();
            // The trig functions take radians, so the parallel must already be in radians; for
            // example 1.047198 gives 0.5.
            this.CosStandardParallel = Borland.Delphi.Units.System.Cos(this.FParameters.StandardParallel_1);
            
            // A negative cosine means the parallel is more than a quarter turn from the equator;
            // FError is set to 101, but the value is kept and setValidity still runs.
            if (this.CosStandardParallel < 0.0) {
                
                this.FError = 101;
                
            }
            
            this.setValidity(this.FParameters.CentralMeridian, 3.1414181206645937, 0, 1.5706217938696971);
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public TGIS_CSProjPlateCarree([In] int _epsg, [In] string _wkt)
            : base(_epsg, _wkt) {
            
            this.FSubtype = TGIS_CSProjType.gisProjectionTypeCylindrical;
            this.FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing | TGIS_CSProjParameterSet.gppStandardParallel_1;
            this.FIsRevertible = true;
            this.FIsEllipsoid = false;
            this.FIsSpheroid = true;
            this.FDescription = Resources2.Messages.GetString(54958);
            // Called after the flags are set so the cached cosine is ready before the first
            // projection call.
            this.datumChanged();
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public override void Project3D_Ref(ref TGIS_Point3D _coords) {
            // override.
            double x;
            double y;
            double lam = 0;
            double phi = 0;
            
            // Example: with CosStandardParallel 0.5, lam 1.0 and phi 0.3 give x 0.5 and y 0.3;
            // latitude passes through unchanged.
            this.projectPre(_coords, ref lam, ref phi);
            x = this.CosStandardParallel * lam;
            y = phi;
            this.projectPost(ref _coords, x, y);
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public override void Unproject3D_Ref(ref TGIS_Point3D _coords) {
            // override.
            double x;
            double y;
            double lam = 0;
            double phi = 0;
            
            this.unprojectPre(_coords, ref lam, ref phi);
            y = phi;
            // Reverses the stretch from Project3D_Ref: x 0.5 divided by 0.5 gives lam 1.0 again.
            x = lam / this.CosStandardParallel;
            this.unprojectPost(ref _coords, x, y);
        }

        /// <summary>
        /// Forces the static initialization of the GisCsProjections unit class before this type is
        /// first used.
        /// </summary>
        static TGIS_CSProjPlateCarree() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisCsProjections).TypeHandle);
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class PlateCarreeFactory : TGIS_CSProjAbstract.AbstractFactory
        {
            /// <summary>
            /// Shared singleton, created by the static constructor below.
            /// </summary>
            public static TGIS_CSProjPlateCarree.PlateCarreeFactory Instance;
            
            /// <summary>
            /// Creates the singleton first, then forces the projection class's static constructor,
            /// so touching the factory also initializes the projection type.
            /// </summary>
            static PlateCarreeFactory() {
                TGIS_CSProjPlateCarree.PlateCarreeFactory.Instance = new TGIS_CSProjPlateCarree.PlateCarreeFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.TGIS_CSProjPlateCarree).TypeHandle);
            }
            
            public PlateCarreeFactory() {
                // CreateInstance builds the type named here, and AbstractFactory.Instance is set as
                // this factory's parent.
                this.FInstanceTypeHandle = typeof(LorlaRel.NDK.TGIS_CSProjPlateCarree).TypeHandle;
                this.FClassParent = LorlaRel.NDK.TGIS_CSProjAbstract.AbstractFactory.Instance;
            }
            
            /// <summary>
            /// Builds a fresh projection on each call; its constructor runs datumChanged, so the
            /// result is ready for use.
            /// </summary>
            public override object CreateInstance([In] int _epsg, [In] string _wkt) {
                // override
                
                return new TGIS_CSProjPlateCarree(_epsg, _wkt);
            }
        }
    }

    /// <summary>
    /// Equidistant Conic coordinate system.
    /// </summary>
    [TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjEquidistantConic : TGIS_CSProjAbstract
    {
        /// <summary>
        /// Set by datumChanged: the two parallels copied from FParameters, the cone constant n,
        /// ConstantC (the apex distance at latitude zero in the spherical formulas), and
        /// OriginRadius (the apex distance at P_phi0).
        /// </summary>
        protected internal double StandardParallel1 = 0;
        protected internal double StandardParallel2 = 0;
        protected internal double ConeConstant = 0;
        /// <summary>
        /// Scratch value for the current point's distance from the apex; both projection methods
        /// overwrite it on every call.
        /// </summary>
        protected internal double Radius = 0;
        protected internal double OriginRadius = 0;
        protected internal double ConstantC = 0;
        protected internal double[] EccentricityTerms = null;
        protected internal double CosineRatio = 0;
        
        protected internal override void datumChanged() {
            // override
            
            base.datumChanged();
            this.StandardParallel1 = this.FParameters.StandardParallel_1;
            this.StandardParallel2 = this.FParameters.StandardParallel_2;
            
            // Parallels symmetric about the equator, including both at zero, give n = 0 in the
            // spherical formulas. FError is set to 101, the constants keep their earlier values
            // and setValidity is skipped.
            if (System.Math.Abs(this.StandardParallel1 + this.StandardParallel2) < (double)0.0000000001) {
                
                this.FError = 101;
                
            } else {
                double l_sinphi = 0;
                double ms1 = 0;
                double ml1 = 0;
                double l_cosphi = 0;
                bool l_secant = false;
                // The terms from utEnfn are kept for every later utMlfn and utInv_mlfn call, in
                // this method and in both projection directions.
                this.EccentricityTerms = TGIS_CSProjAbstract.utEnfn(this.P_es);
                
                l_sinphi = Borland.Delphi.Units.System.Sin(this.StandardParallel1);
                // A tangent cone (parallels within 1e-10 of each other) keeps n =
                // sin(StandardParallel1); the secant branches below replace it.
                this.ConeConstant = l_sinphi;
                
                l_cosphi = Borland.Delphi.Units.System.Cos(this.StandardParallel1);
                l_secant = (bool)(System.Math.Abs(this.StandardParallel1 - this.StandardParallel2) >= (double)0.0000000001);

                if (this.P_es > (double)0) {
                    {
                        // Ellipsoid: ms1 and ml1 are the utMsfn and utMlfn values at the first
                        // parallel, and a secant n is the ratio of their differences between the
                        // two parallels.
                        ms1 = TGIS_CSProjAbstract.utMsfn(l_sinphi, l_cosphi, this.P_es);
                        ml1 = TGIS_CSProjAbstract.utMlfn(this.StandardParallel1, l_sinphi, l_cosphi, this.EccentricityTerms);

                        if ((bool)(l_secant)) {
                            // secant cone
                            
                            l_sinphi = Borland.Delphi.Units.System.Sin(this.StandardParallel2);
                            l_cosphi = Borland.Delphi.Units.System.Cos(this.StandardParallel2);
                            this.ConeConstant = (ms1 - TGIS_CSProjAbstract.utMsfn(l_sinphi, l_cosphi, this.P_es)) / (TGIS_CSProjAbstract.utMlfn(this.StandardParallel2, l_sinphi, l_cosphi, this.EccentricityTerms) - ml1);
                        }
                        
                        this.ConstantC = ml1 + ms1 / this.ConeConstant;
                        this.OriginRadius = this.ConstantC - TGIS_CSProjAbstract.utMlfn(this.P_phi0, Borland.Delphi.Units.System.Sin(this.P_phi0), Borland.Delphi.Units.System.Cos(this.P_phi0), this.EccentricityTerms);
                    }
                } else {

                    if ((bool)(l_secant)) {
                        // secant cone
                        
                        this.ConeConstant = (l_cosphi - Borland.Delphi.Units.System.Cos(this.StandardParallel2)) / (this.StandardParallel2 - this.StandardParallel1);
                    }
                    
                    // Project3D_Ref uses an apex distance of ConstantC - phi, so ConstantC is that
                    // distance at phi 0: here 0.349066 + 0.939693 / 0.629813 = 1.841084. With
                    // P_phi0 at 0, OriginRadius equals it.
                    this.ConstantC = this.StandardParallel1 + Borland.Delphi.Units.System.Cos(this.StandardParallel1) / this.ConeConstant;
                    this.OriginRadius = this.ConstantC - this.P_phi0;
                }

                this.setValidity(this.FParameters.CentralMeridian, 3.1414181206645937, 0, 1.5706217938696971);
            }
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public TGIS_CSProjEquidistantConic([In] int _epsg, [In] string _wkt)
            : base(_epsg, _wkt) {
            
            this.FSubtype = TGIS_CSProjType.gisProjectionTypeConic;
            this.FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppLatitudeOfOrigin | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing | TGIS_CSProjParameterSet.gppStandardParallel_1 | TGIS_CSProjParameterSet.gppStandardParallel_2;
            this.FIsRevertible = true;
            this.FIsEllipsoid = true;
            this.FIsSpheroid = true;
            this.FDescription = "";
            // Set after the base constructor has run, so they replace any parallels it stored
            // before datumChanged reads them.
            this.FParameters.StandardParallel_1 = 0.3490658503988659;
            this.FParameters.StandardParallel_2 = 1.0471975511965979;
            
            this.datumChanged();
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public override void Project3D_Ref(ref TGIS_Point3D _coords) {
            double x;
            double y;
            
            double lam = 0;
            double phi = 0;
            
            this.projectPre(_coords, ref lam, ref phi);
            
            // Apex distance of the point: ConstantC minus the utMlfn value on an ellipsoid, or
            // minus phi itself on a sphere.
            if (this.P_es != (double)0) {
                this.Radius = this.ConstantC - TGIS_CSProjAbstract.utMlfn(phi, Borland.Delphi.Units.System.Sin(phi), Borland.Delphi.Units.System.Cos(phi), this.EccentricityTerms);
            } else {
                this.Radius = this.ConstantC - phi;
            }

            // Longitude times n gives the angle around the apex. Sphere trace with the defaults
            // and P_phi0 0: lam 0 and phi 0.349066 give Radius 1.492018, x 0 and y = 1.841084 -
            // 1.492018 = 0.349066, so along the central meridian y equals the latitude.
            lam = lam * this.ConeConstant;
            x = this.Radius * Borland.Delphi.Units.System.Sin(lam);
            y = this.OriginRadius - this.Radius * Borland.Delphi.Units.System.Cos(lam);
            
            this.projectPost(ref _coords, x, y);
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public override void Unproject3D_Ref(ref TGIS_Point3D _coords) {
            // override.
            
            double x;
            double y;
            
            double lam = 0;
            double phi = 0;
            
            this.unprojectPre(_coords, ref lam, ref phi);
            
            // After unprojectPre, lam and phi hold planar x and y; phi becomes the offset from the
            // apex so that Hypot gives the apex distance.
            phi = this.OriginRadius - phi;
            this.Radius = Borland.Vcl.Units.Math.Hypot(lam, phi);
            
            if (this.Radius != (double)0) {
                
                // Hypot is never negative, so with a negative n the distance and both offsets are
                // negated to match the signs the forward formulas produce.
                if (this.ConeConstant < (double)0) {
                    
                    this.Radius = -this.Radius;
                    lam = -lam;
                    phi = -phi;
                    
                }
                
                // Here x holds latitude: ConstantC - Radius directly on a sphere, and passed
                // through utInv_mlfn on an ellipsoid.
                x = this.ConstantC - this.Radius;
                
                if (this.P_es != (double)0) {
                    
                    x = TGIS_CSProjAbstract.utInv_mlfn(x, this.P_es, this.EccentricityTerms);
                    
                }
                
                // y holds longitude. Trace with the defaults: x 0 and y 0.349066 give offset and
                // Radius 1.492018, latitude 1.841084 - 1.492018 = 0.349066 and longitude Atan2(0,
                // 1.492018) / n = 0.
                y = System.Math.Atan2(lam, phi) / this.ConeConstant;
                
            } else {

                // A zero distance is the apex itself; it is returned as the pole on the side given
                // by the sign of n, with longitude 0.
                y = 0.0;
                
                if (this.ConeConstant > (double)0) {
                    
                    x = 1.5707963267948966;
                    
                } else {
                    
                    x = -1.5707963267948966;
                    
                }
            }

            // Longitude (y) goes first and latitude (x) second, the reverse of the local names.
            this.unprojectPost(ref _coords, y, x);
        }
        
        static TGIS_CSProjEquidistantConic() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisCsProjections).TypeHandle);
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class EquidistantConicFactory : TGIS_CSProjAbstract.AbstractFactory
        {
            public static TGIS_CSProjEquidistantConic.EquidistantConicFactory Instance;
            
            static EquidistantConicFactory() {
                TGIS_CSProjEquidistantConic.EquidistantConicFactory.Instance = new TGIS_CSProjEquidistantConic.EquidistantConicFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.TGIS_CSProjEquidistantConic).TypeHandle);
            }
            
            public EquidistantConicFactory() {
                this.FInstanceTypeHandle = typeof(LorlaRel.NDK.TGIS_CSProjEquidistantConic).TypeHandle;
                this.FClassParent = LorlaRel.NDK.TGIS_CSProjAbstract.AbstractFactory.Instance;
            }
            
            public override object CreateInstance([In] int _epsg, [In] string _wkt) {
                // override
                
                return new TGIS_CSProjEquidistantConic(_epsg, _wkt);
            }
        }
    }
    
    /// <summary>
    /// Sinusoidal coordinate system.
    /// </summary>
    [TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjSinusoidal : TGIS_CSProjAbstract
    {
        /// <summary>
        /// ShapeParameter m and ScaleFactor n are the two constants of the family; m 0 and n 1 give
        /// the plain sinusoidal. datumChanged derives XScale and YScale from them only for the
        /// spherical formulas. IsSphere makes datumChanged discard the datum's eccentricity.
        /// </summary>
        protected internal double[] EccentricityTerms = null;
        protected internal double ShapeParameter = 0;
        protected internal double ScaleFactor = 0;
        protected internal double XScale = 0;
        protected internal double YScale = 0;
        protected internal bool IsSphere = false;
        
        protected internal override void datumChanged() {
            // override
            
            base.datumChanged();
            
            // Runs after base.datumChanged, so no later step here or in the projection methods
            // sees a nonzero P_es.
            if ((bool)(this.IsSphere)) {
                this.P_es = 0;
            }
            
            this.EccentricityTerms = TGIS_CSProjAbstract.utEnfn(this.P_es);
            
            if (this.P_es == (double)0) {
                
                // YScale = sqrt((m + 1) / n) and XScale = YScale / (m + 1). For m 0 and n 1 both
                // are 1; for m 1 and n 2.570796 they are 0.882026 and 0.441013. They are not
                // recomputed on an ellipsoid, whose formulas don't use them.
                this.YScale = Borland.Delphi.Units.System.Sqrt((this.ShapeParameter + 1) / this.ScaleFactor);
                
                this.XScale = this.YScale / (this.ShapeParameter + 1);
                
            }
            
            this.setValidity(this.FParameters.CentralMeridian, 3.1414181206645937, 0, 1.5706217938696971);
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public TGIS_CSProjSinusoidal([In] int _epsg, [In] string _wkt)
            : base(_epsg, _wkt) {
            
            this.FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
            this.FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
            this.FIsRevertible = true;
            this.FIsEllipsoid = true;
            this.FIsSpheroid = true;
            this.FDescription = Resources2.Messages.GetString(55008);
            this.ScaleFactor = 1;
            this.ShapeParameter = 0;
            this.IsSphere = false;
            
            // m, n and IsSphere are stored before this call because datumChanged reads them.
            this.datumChanged();
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public override void Project3D_Ref(ref TGIS_Point3D _coords) {
            int i;
            double x = 0;
            double y;
            double lam = 0;
            double phi = 0;
            double ms = 0;
            double s;
            double c;
            
            this.projectPre(_coords, ref lam, ref phi);
            
            // Ellipsoid: y is utMlfn at phi, and x is lam times cos(phi) over sqrt(1 - P_es
            // sin²(phi)). The local c holds the sine and s the cosine.
            if (this.P_es != (double)0) {
                {
                    c = Borland.Delphi.Units.System.Sin(phi);
                    s = Borland.Delphi.Units.System.Cos(phi);
                    y = TGIS_CSProjAbstract.utMlfn(phi, c, s, this.EccentricityTerms);
                    x = lam * s / Borland.Delphi.Units.System.Sqrt(1.0 - this.P_es * c * c);
                }
            } else {
                
                // Sphere with m 0: when n is not 1, latitude is first replaced by utAasin(n sin
                // phi).
                if (this.ShapeParameter == (double)0) {
                    
                    if (this.ScaleFactor != (double)1) {
                        
                        phi = TGIS_CSProjAbstract.utAasin(this.ScaleFactor * Borland.Delphi.Units.System.Sin(phi));
                    }
                    
                } else {

                    // Otherwise Newton's method solves m·t + sin t = n·sin(phi) for an auxiliary
                    // angle t, starting from t = phi; s is the residual, and each pass subtracts s
                    // / (m + cos t).
                    ms = this.ScaleFactor * Borland.Delphi.Units.System.Sin(phi);
                    // The counter allows at most eight passes; the loop also stops once the
                    // residual is below 1e-7.
                    i = 8;
                    
                    do
                    {
                        i = i - 1;
                        s = this.ShapeParameter * phi + Borland.Delphi.Units.System.Sin(phi) - ms;
                        phi = phi - s / (this.ShapeParameter + Borland.Delphi.Units.System.Cos(phi));
                    }
                    while (!(System.Math.Abs(s) < (double)0.0000001) && i > 0);
                    
                    // If all eight passes were used, FError is set to 100 and (0, 0) is passed to
                    // projectPost.
                    if (i == 0) {
                        
                        this.FError = 100;
                        this.projectPost(ref _coords, 0, 0);
                        
                        return;
                        
                    }
                }

                // Example for m 0, n 1: lam 1.0 and phi 1.047198 give x = 1 · 1 · 0.5 = 0.5 and y
                // = 1.047198.
                x = this.XScale * lam * (this.ShapeParameter + Borland.Delphi.Units.System.Cos(phi));
                
                y = this.YScale * phi;
            }

            this.projectPost(ref _coords, x, y);
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public override void Unproject3D_Ref(ref TGIS_Point3D _coords) {
            // override.
            
            double y;
            
            double lam = 0;
            double phi = 0;
            
            double r = 0;
            
            this.unprojectPre(_coords, ref lam, ref phi);
            
            if (this.P_es != (double)0) {
                {
                    // Ellipsoid: planar y is inverted through utInv_mlfn, then x is divided by
                    // cos(phi) and multiplied by sqrt(1 - P_es sin²(phi)).
                    phi = TGIS_CSProjAbstract.utInv_mlfn(phi, this.P_es, this.EccentricityTerms);
                    r = System.Math.Abs(phi);
                    
                    // Within a quarter turn, longitude is recovered directly. Up to 1e-10 beyond
                    // it, the point is taken as a pole with longitude 0. Farther out, FError is
                    // set to 100 and (0, 0) goes to unprojectPost.
                    if (r < 1.5707963267948966) {
                        
                        r = Borland.Delphi.Units.System.Sin(phi);
                        lam = lam * Borland.Delphi.Units.System.Sqrt(1.0 - this.P_es * r * r) / Borland.Delphi.Units.System.Cos(phi);
                        
                    } else if (r - (double)0.0000000001 < 1.5707963267948966) {
                        
                        lam = 0.0;
                        
                    } else {

                        this.FError = 100;
                        this.unprojectPost(ref _coords, 0, 0);
                        
                        return;
                        
                    }
                }
            } else {
                // Sphere: t = y / YScale undoes the forward scaling. Latitude then follows from
                // sin(phi) = (m t + sin t) / n, simplified when m is 0 and again when n is also 1.
                y = phi / this.YScale;
                
                if (this.ShapeParameter != (double)0) {
                    
                    phi = TGIS_CSProjAbstract.utAasin((this.ShapeParameter * y + Borland.Delphi.Units.System.Sin(y)) / this.ScaleFactor);
                    
                } else if (this.ScaleFactor != (double)1) {
                    
                    phi = TGIS_CSProjAbstract.utAasin(Borland.Delphi.Units.System.Sin(y) / this.ScaleFactor);
                    
                } else {

                    phi = y;
                }

                // Longitude uses t rather than the recovered latitude, matching x = XScale·lam·(m
                // + cos t). Trace for m 0, n 1: x 0.5 and y 1.047198 give t and phi 1.047198, and
                // lam = 0.5 / 0.5 = 1.0.
                lam = lam / (this.XScale * (this.ShapeParameter + Borland.Delphi.Units.System.Cos(y)));
                
            }

            this.unprojectPost(ref _coords, lam, phi);
        }

        static TGIS_CSProjSinusoidal() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisCsProjections).TypeHandle);
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class SinusoidalFactory : TGIS_CSProjAbstract.AbstractFactory
        {
            public static TGIS_CSProjSinusoidal.SinusoidalFactory Instance;
            
            static SinusoidalFactory() {
                TGIS_CSProjSinusoidal.SinusoidalFactory.Instance = new TGIS_CSProjSinusoidal.SinusoidalFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.TGIS_CSProjSinusoidal).TypeHandle);
            }
            
            public SinusoidalFactory() {
                this.FInstanceTypeHandle = typeof(LorlaRel.NDK.TGIS_CSProjSinusoidal).TypeHandle;
                this.FClassParent = LorlaRel.NDK.TGIS_CSProjAbstract.AbstractFactory.Instance;
            }
            
            public override object CreateInstance([In] int _epsg, [In] string _wkt) {
                // override
                
                return new TGIS_CSProjSinusoidal(_epsg, _wkt);
            }
        }
    }
    
    [TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjEckert_VI : TGIS_CSProjSinusoidal
    {
        protected internal override void datumChanged() {
            // override.
            
            base.datumChanged();
            
            this.setValidity(this.FParameters.CentralMeridian, 3.1414181206645937, 0, 1.5706217938696971);
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public TGIS_CSProjEckert_VI([In] int _epsg, [In] string _wkt)
            : base(_epsg, _wkt) {
            
            this.FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
            this.FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
            this.FIsRevertible = true;
            this.FIsEllipsoid = false;
            this.FIsSpheroid = true;
            this.FDescription = "";
            // The base constructor already ran datumChanged, which dispatches to this override,
            // using the plain sinusoidal constants. Setting m 1, n 2.570796 and IsSphere, then
            // calling datumChanged again, recomputes XScale and YScale and forces P_es to 0.
            this.ShapeParameter = 1;
            this.ScaleFactor = 2.5707963267948966192313216916398;
            this.IsSphere = true;
            
            this.datumChanged();
        }
        
        static TGIS_CSProjEckert_VI() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisCsProjections).TypeHandle);
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class Eckert6Factory : TGIS_CSProjSinusoidal.SinusoidalFactory
        {
            /// <summary>
            /// Separately named singleton, so the inherited Instance still refers to the
            /// SinusoidalFactory singleton used as the parent below.
            /// </summary>
            public static TGIS_CSProjEckert_VI.Eckert6Factory Instance4;
            
            static Eckert6Factory() {
                TGIS_CSProjEckert_VI.Eckert6Factory.Instance4 = new TGIS_CSProjEckert_VI.Eckert6Factory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.TGIS_CSProjEckert_VI).TypeHandle);
            }
            
            /// <summary>
            /// The SinusoidalFactory constructor runs first and sets both fields for the sinusoidal
            /// type. They are overwritten here so this factory builds its own type and points at
            /// the sinusoidal factory as parent.
            /// </summary>
            public Eckert6Factory() {
                this.FInstanceTypeHandle = typeof(LorlaRel.NDK.TGIS_CSProjEckert_VI).TypeHandle;
                this.FClassParent = LorlaRel.NDK.TGIS_CSProjSinusoidal.SinusoidalFactory.Instance;
            }
            
            public override object CreateInstance([In] int _epsg, [In] string _wkt) {
                // override
                
                return new TGIS_CSProjEckert_VI(_epsg, _wkt);
            }
        }
    }

    [TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjFlatPolarSinusoidal : TGIS_CSProjSinusoidal
    {
        protected internal override void datumChanged() {
            // override
            
            base.datumChanged();
            
            this.setValidity(this.FParameters.CentralMeridian, 3.1414181206645937, 0, 1.5706217938696971);
        }
        
        /// <summary>
        /// See: TGIS_CSProjAbstract
        /// </summary>
        public TGIS_CSProjFlatPolarSinusoidal([In] int _epsg, [In] string _wkt)
            : base(_epsg, _wkt) {
            
            this.FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
            this.FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
            this.FIsRevertible = true;
            this.FIsEllipsoid = false;
            this.FIsSpheroid = true;
            this.FDescription = Resources2.Messages.GetString(55048);
            // On the second datumChanged call, m 0.5 and n 1.785398 give YScale sqrt(1.5 /
            // 1.785398) = 0.916596 and XScale 0.611064. The first call, made from the base
            // constructor, used the plain sinusoidal values.
            this.ShapeParameter = 1.0 / 2;
            this.ScaleFactor = 1.7853981633974483096156608458198757210;
            this.IsSphere = true;

            this.datumChanged();
        }
        
        static TGIS_CSProjFlatPolarSinusoidal() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisCsProjections).TypeHandle);
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class FlatPolarSinusoidalFactory : TGIS_CSProjSinusoidal.SinusoidalFactory
        {
            /// <summary>
            /// Separately named singleton, leaving the inherited Instance as the sinusoidal factory
            /// used as parent.
            /// </summary>
            public static TGIS_CSProjFlatPolarSinusoidal.FlatPolarSinusoidalFactory Instance6;

            static FlatPolarSinusoidalFactory() {
                TGIS_CSProjFlatPolarSinusoidal.FlatPolarSinusoidalFactory.Instance6 = new TGIS_CSProjFlatPolarSinusoidal.FlatPolarSinusoidalFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.TGIS_CSProjFlatPolarSinusoidal).TypeHandle);
            }
            
            /// <summary>
            /// Overwrites the type handle and parent that the SinusoidalFactory constructor set
            /// just before.
            /// </summary>
            public FlatPolarSinusoidalFactory() {
                this.FInstanceTypeHandle = typeof(LorlaRel.NDK.TGIS_CSProjFlatPolarSinusoidal).TypeHandle;
                this.FClassParent = LorlaRel.NDK.TGIS_CSProjSinusoidal.SinusoidalFactory.Instance;
            }
            
            public override object CreateInstance([In] int _epsg, [In] string _wkt) {
                // override
                
                return new TGIS_CSProjFlatPolarSinusoidal(_epsg, _wkt);
            }
        }
    }
}
