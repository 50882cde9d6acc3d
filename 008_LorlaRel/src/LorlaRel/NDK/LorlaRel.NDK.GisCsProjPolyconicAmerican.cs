/*
 * Implements the American Polyconic projection, in an ellipsoidal and a spherical form chosen by
 * whether P_es is nonzero, plus a factory that builds it from an EPSG code and WKT text.
 * datumChanged precomputes the eccentricity terms and the meridian distance at the latitude of
 * origin, and the constructor calls it once after declaring the parameters. Project3D_Ref uses
 * these values in closed-form formulas. Unproject3D_Ref recovers latitude by Newton iteration
 * instead, setting FError to 100 and writing zero if a cosine vanishes or the step limit is
 * reached.
 */
namespace LorlaRel.NDK
{
    using System;
    using Borland.Delphi;
    using Borland.Vcl;
    using LorlaRel.NDK;
    

	/// <summary>
	///   <para>
	///     Description of the American Polyconic projection.
	///   </para>
	/// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjPolyconicAmerican : TGIS_CSProjAbstract
    {
        /// <summary>
        /// Meridian distance at the latitude of origin from utMlfn on an ellipsoid; on a sphere it
        /// stores −phi0 instead, which Project3D_Ref uses directly as the northing of equator
        /// points.
        /// </summary>
        protected internal double MeridianDistanceAtOrigin;
        /// <summary>
        /// Coefficients from utEnfn(P_es) that are passed to every utMlfn call; they are filled
        /// only when P_es is nonzero, and the spherical paths never read them.
        /// </summary>
        protected internal double[] EccentricityTerms;
        /// <summary>
        ///   <para>
        ///     Recalculate all internal parameters.
        ///   </para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void datumChanged()
        {
            base.datumChanged();
            // A nonzero squared eccentricity selects the ellipsoidal formulas, and the terms must
            // be built before utMlfn uses them on the next line.
            if (P_es != 0)
            {
                this.EccentricityTerms = utEnfn(P_es);
                this.MeridianDistanceAtOrigin = utMlfn(
                         P_phi0, Borland.Delphi.Units.System.Sin(P_phi0), Borland.Delphi.Units.System.Cos(P_phi0), EccentricityTerms);
            }
            else
            {
                // On a sphere the meridian distance is just the latitude, stored negated so that
                // equator points get northing 0 − phi0.
                this.MeridianDistanceAtOrigin = -P_phi0;
            }

            // Validity is then set around the central meridian with a latitude centre of 0,
            // whatever the latitude of origin.
            setValidity(
                FParameters.CentralMeridian,
                1.0470230182713982,
                0,
                1.5706217938696971
            );
        }
        /// <summary>
        ///   <para>
        ///     Internal constructor.
        ///   </para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TGIS_CSProjPolyconicAmerican(
            int _epsg,
            string _wkt
        ) : base(
                _epsg,
                _wkt
        )
        {
            // Flags: conic subtype, reversible, usable on both ellipsoid and sphere, with central
            // meridian, latitude of origin and false easting and northing as parameters;
            // datumChanged then runs so the fields are filled.
            FSubtype = TGIS_CSProjType.gisProjectionTypeConic;
            FParametersSet =
                TGIS_CSProjParameterSet.gppCentralMeridian |
                TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                TGIS_CSProjParameterSet.gppFalseEasting |
                TGIS_CSProjParameterSet.gppFalseNorthing;
            FIsRevertible = true;
            FIsEllipsoid = true;
            FIsSpheroid = true;
            FDescription = "";
            
            // init parameters
            datumChanged();
        }
        /// <summary>
        ///   <para>
        ///     Project a single point from geographic coordinates into
        ///     other coordinate systems.
        ///   </para>
        /// </summary>
        ///  <param name="_coords">
        ///    geographic coordinates, expressed in decimal degrees, to be
        ///    projected; the projected version will be returned.
        ///  </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Project3D_Ref(
            ref TGIS_Point3D _coords
        )
        {
            double x = 0;
            double y = 0;
            double sinphi;
            double cosphi;
            double ml;
            double m;
            double ms;
            double j;
            double E;

            // projectPre returns longitude in x and latitude in y, both used as radians below.
            projectPre(_coords, ref x, ref y);
            if (P_es != 0)
            {   /* Elliptical Case */
                // On the equator easting equals longitude and northing is −M0.
                if (Math.Abs(y) <= EPS10)
                {
                    E = x;
                    j = -MeridianDistanceAtOrigin;
                }
                else
                {
                    sinphi = Borland.Delphi.Units.System.Sin(y);
                    cosphi = Borland.Delphi.Units.System.Cos(y);
                    // At a pole cosphi is near zero and ms is forced to 0, so the easting and the
                    // cone term vanish and only the meridian distance remains.
                    if (Math.Abs(cosphi) > EPS10)
                    {
                        ms = utMsfn(sinphi, cosphi, P_es) / sinphi;
                    }
                    else
                    {
                        ms = 0;
                    }
                    // x now holds lam·sinphi. The easting is ms times its sine, and the northing
                    // adds ms·(1 − its cosine) to the meridian distance measured from the origin.
                    x *= sinphi;
                    E = ms * Borland.Delphi.Units.System.Sin(x);
                    j = (utMlfn(y, sinphi, cosphi, EccentricityTerms) - MeridianDistanceAtOrigin) + ms * (1.0 - Borland.Delphi.Units.System.Cos(x));
                }
            }
            else
            {   /* Spherical Case */
                // Spherical equator: easting equals longitude and northing is the stored −phi0.
                if (Math.Abs(y) <= EPS10)
                {
                    E = x;
                    j = MeridianDistanceAtOrigin;
                }
                else
                {
                    // ml is cot(phi). Example with phi0=0, phi=π/4, lam=π/2: m≈1.1107, so E≈0.896
                    // and j≈0.785 + (1 − 0.444)≈1.341.
                    ml = 1.0 / Math.Tan(y);
                    m = x * Borland.Delphi.Units.System.Sin(y);
                    E = Borland.Delphi.Units.System.Sin(m) * ml;
                    j = (y - P_phi0) + (ml * (1.0 - Borland.Delphi.Units.System.Cos(m)));
                }
            }

            projectPost(ref _coords, E, j);

        }
        /// <summary>
        ///   <para>
        ///     Unproject a single point into geographic coordinates.
        ///   </para>
        /// </summary>
        ///  <param name="_coords">
        ///    coordinates to be unprojected; the properly unprojected version
        ///    will be returned.
        ///  </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Unproject3D_Ref(
            ref TGIS_Point3D _coords
        )
        {
            double x = 0;
            double y = 0;
            double lam;
            double phi;
            double sp;
            double cphi;
            double s;
            double r2;
            double sch;
            double c;
            double E;
            double B;
            double z;
            int it;

            // unprojectPre supplies easting in x and northing in y.
            unprojectPre(_coords, ref x, ref y);
            if (P_es != 0)
            {  /* Elliptical Case */
                // Adding M0 turns y into a distance from the equator, which the iteration compares
                // with utMlfn(phi); y near zero means the equator, where longitude equals x.
                y += this.MeridianDistanceAtOrigin;
                if (Math.Abs(y) <= EPS10)
                {
                    lam = x;
                    phi = 0.0;
                }
                else
                {
                    r2 = (y * y) + (x * x);
                    // Up to 20 Newton steps starting from phi = y; each step evaluates the
                    // meridian distance B at phi and corrects phi by z until |z| ≤ 1e-12.
                    it = 20;

                    // REPEAT
                    phi = y;
                    if (it > 0)
                    {
                        do
                        {
                            --it;

                            sp = Borland.Delphi.Units.System.Sin(phi);
                            cphi = Borland.Delphi.Units.System.Cos(phi);
                            s = sp * cphi;
                            // A cos(phi) near zero means a pole, where c would divide by zero, so
                            // the point is rejected.
                            if (Math.Abs(cphi) < 1e-12)
                            {
                                FError = 100;// F_INVALID_CORD;
                                unprojectPost(ref _coords, 0, 0);
                                return;
                            }
                            else
                            {
                                sch = Borland.Delphi.Units.System.Sqrt(1.0 - P_es * sp * sp);
                                c = sp * sch / cphi;
                                B = utMlfn(phi, sp, cphi, this.EccentricityTerms);
                                E = B * B + r2;
                                // sch is reused: first as sqrt(1 − es·sin²phi), then as one_es
                                // divided by its cube, which feeds the denominator of z.
                                sch = P_one_es / (sch * sch * sch);
                                z = (B + B + c * E - 2.0 * y * (c * B + 1.0)) / (P_es * s * (E - 2.0 * y * B) / c
                                   + 2.0 * (y - B) * (c * sch - 1.0 / s) - sch - sch);

                                phi = phi + z;
                            }
                        }
                        while (!(Math.Abs(z) <= 1e-12) && (it > 0));
                    }
                    // When the counter has reached zero, the point is reported invalid.
                    if (it == 0)
                    {
                        FError = 100;// F_INVALID_CORD;
                        unprojectPost(ref _coords, 0, 0);
                        return;
                    }
                    // Longitude is arcsin(x·tan phi·sqrt(1 − es·sin²phi)) divided by sin phi.
                    c = Borland.Delphi.Units.System.Sin(phi);
                    c = Math.Sqrt(1.0 - P_es * c * c);
                    lam = (Borland.Vcl.Units.Math.ArcSin(x * Math.Tan(phi) * c))
                                 / Borland.Delphi.Units.System.Sin(phi);
                }
            }
            else
            {   /* Spherical Case */
                // Spherical: adding phi0 back makes y a latitude measured from the equator, and y
                // near zero again means the equator.
                y = P_phi0 + y;
                if (Math.Abs(y) <= EPS10)
                {
                    lam = x;
                    phi = 0.0;
                }
                else
                {
                    phi = y;
                    r2 = x * x + y * y;
                    // Up to 10 Newton steps from phi = y solve the spherical northing equation,
                    // using r2 = x² + y², and stop when |z| < EPS10.
                    it = 10;

                    // REPEAT
                    do
                    {
                        --it;
                        sp = Math.Tan(phi);
                        B = y * (phi * sp + 1.0) - phi
                                  - .5 * (phi * phi + r2) * sp;
                        z = B / ((phi - y) / sp - 1.0);
                        phi = phi - z;
                    } while (!(Math.Abs(z) < EPS10) && (it > 0));

                    // An exhausted counter fails the point.
                    if (it == 0)
                    {
                        FError = 100;// F_INVALID_CORD;
                        unprojectPost(ref _coords, 0, 0);
                        return;
                    }

                    // Longitude = arcsin(x·tan phi)/sin phi, the inverse of E = sin(lam·sin
                    // phi)·cot phi.
                    lam = (Borland.Vcl.Units.Math.ArcSin(x * Math.Tan(phi)))
                            / Borland.Delphi.Units.System.Sin(phi);
                }
            }

            // Both forms finish here with lam and phi.
            unprojectPost(ref _coords, lam, phi);
        }

        /// <summary>
        ///  Internal class.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class PolyconicAmericanFactory
            : TGIS_CSProjAbstract.AbstractFactory
        {
            /// <summary>
            /// Shared factory instance, hiding the base factory's Instance with new.
            /// </summary>
            public static new LorlaRel.NDK.TGIS_CSProjPolyconicAmerican.PolyconicAmericanFactory Instance = new LorlaRel.NDK.TGIS_CSProjPolyconicAmerican.PolyconicAmericanFactory() ;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public PolyconicAmericanFactory(
            ) : base(
            )
            {FInstanceTypeHandle = typeof( LorlaRel.NDK.TGIS_CSProjPolyconicAmerican ).TypeHandle ;
                // Records the projection's type handle and links to the abstract factory as the
                // parent.
                FClassParent = LorlaRel.NDK.TGIS_CSProjAbstract.AbstractFactory.Instance ;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override System.Object CreateInstance(
              System.Int32 _epsg,
              System.String _wkt
            )
            {
               // Forwards the EPSG code and WKT text to the constructor, which runs datumChanged
               // before returning.
               return new LorlaRel.NDK.TGIS_CSProjPolyconicAmerican(
               _epsg    ,
               _wkt    
              );
            }
        }
    }
}
