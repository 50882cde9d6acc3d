/*
 * Implements the spherical orthographic projection as a TGIS_CSProjAbstract subclass, plus a
 * factory that builds it from an EPSG code and WKT text. The constructor declares the supported
 * parameters and then calls datumChanged. datumChanged sorts the latitude of origin into one of
 * four modes (north polar, south polar, equatorial, oblique) and caches its sine and cosine for
 * the oblique case. Project3D_Ref and Unproject3D_Ref branch on that mode and go through the base
 * class's pre and post helpers. Points off the visible hemisphere or outside the unit disk set
 * FError to 100 and are written as zero.
 */
namespace LorlaRel.NDK
{
    using System;
    using Borland.Delphi;
    using Borland.Vcl;
    using LorlaRel.NDK;
    

	/// <summary>
	///   <para>
	///     Description of the orthographic projection.
	///   </para>
	/// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjOrthographic : TGIS_CSProjAbstract
    {
        /// <summary>
        /// Sine of the latitude of origin; it is set only when datumChanged picks mode 3 and read
        /// only by the mode-3 branches, so in other modes it can hold a leftover value.
        /// </summary>
        protected internal double Q_sinph0;
        /// <summary>
        /// Cosine counterpart of Q_sinph0, with the same lifetime and use.
        /// </summary>
        protected internal double Q_cosph0;
        /// <summary>
        /// Case chosen by datumChanged: 0 when the latitude of origin is +π/2 within 1e-10, 1 when
        /// it is −π/2, 2 when it is within 1e-10 of zero, and 3 otherwise.
        /// </summary>
        protected internal int Q_mode;
        /// <summary>
        ///   <para>
        ///     Recalculate all internal parameters.
        ///   </para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void datumChanged()
        {
            // The base recalculation runs first, since the mode test below reads P_phi0.
            base.datumChanged();
            // Polar test: |phi0| lies within 1e-10 of π/2, and its sign then picks mode 0 or 1.
            if (System.Math.Abs(System.Math.Abs(P_phi0) - System.Math.PI / 2f) <= 1e-10)
            {
                if (P_phi0 < 0f)
                {
                    Q_mode = 1;
                }
                else
                {
                    Q_mode = 0;
                }
            }
            else if (System.Math.Abs(P_phi0) > 1e-10)
            {
                // Any latitude of origin that is neither polar nor near zero is oblique, and only
                // this case needs the cached sine and cosine.
                Q_mode = 3;
                Q_sinph0 = Borland.Delphi.Units.System.Sin(P_phi0);
                Q_cosph0 = Borland.Delphi.Units.System.Cos(P_phi0);
            }
            else
            {
                Q_mode = 2;
            }
            
            // Validity is recomputed after the mode is set, around the central meridian and the
            // latitude of origin.
            setValidity(
                FParameters.CentralMeridian,
                3.1414181206645937,
                FParameters.LatitudeOfOrigin,
                1.5706217938696971
            );
        }
        /// <summary>
        ///   <para>
        ///     Internal constructor.
        ///   </para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TGIS_CSProjOrthographic(
            int _epsg,
            string _wkt
        ) : base(
                _epsg,
                _wkt
        )
        {
            // The flags mark the projection as azimuthal, reversible and sphere-only (FIsEllipsoid
            // false), and limit its parameters to central meridian, latitude of origin and false
            // easting and northing.
            FSubtype = TGIS_CSProjType.gisProjectionTypeAzimuthal;
            FParametersSet =
                TGIS_CSProjParameterSet.gppCentralMeridian |
                TGIS_CSProjParameterSet.gppLatitudeOfOrigin |
                TGIS_CSProjParameterSet.gppFalseEasting |
                TGIS_CSProjParameterSet.gppFalseNorthing;
            FIsRevertible = true;
            FIsEllipsoid = false;
            FIsSpheroid = true;
            // After the flags are set, datumChanged is called so that Q_mode and the cached sines
            // hold values before any projection call.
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
            double lam = 0;
            double phi = 0;
            double coslam;
            double cosphi;
            double x;
            double y;

            // projectPre turns the input into lam and phi, which the code below passes to Sin and
            // Cos as radians.
            projectPre(_coords, ref lam, ref phi);
            cosphi = Borland.Delphi.Units.System.Cos(phi);
            coslam = Borland.Delphi.Units.System.Cos(lam);
            switch (Q_mode)
            {
                // Equatorial case: cosphi·coslam is the cosine of the angular distance from the
                // centre (0,0), and below −EPS10 the point is on the far hemisphere and is
                // rejected. Example: phi=0 and lam=π/2 give 0, so x=1 and y=0, on the rim.
                case 2:
                    if (cosphi * coslam < -EPS10)
                    {
                        FError = 100;// F_INVALID_CORD;
                        projectPost(ref _coords, 0, 0);
                        return;
                    }

                    y = Borland.Delphi.Units.System.Sin(phi);
                    break;
                // Oblique case: the same visibility test with the general cosine of distance
                // sinph0·sinphi + cosph0·cosphi·coslam; y starts as sinphi and then becomes
                // cosph0·sinphi − sinph0·cosphi·coslam.
                case 3:
                    y = Borland.Delphi.Units.System.Sin(phi);
                    if ((Q_sinph0 * y + Q_cosph0 * cosphi * coslam) < -EPS10)
                    {
                        FError = 100;// F_INVALID_CORD;
                        projectPost(ref _coords, 0, 0);
                        return;
                    }

                    y = Q_cosph0 * y - Q_sinph0 * cosphi * coslam;
                    break;
                // North polar case: coslam is negated, so y = −cosphi·coslam, and points more than
                // π/2 + EPS10 in latitude from the origin are rejected. Example: phi=0 and lam=0
                // give x=0, y=−1.
                case 0:
                    coslam = -coslam;
                    if (Math.Abs(phi - P_phi0) - EPS10 > Math.PI / 2f)
                    {
                        FError = 100;// F_INVALID_CORD;
                        projectPost(ref _coords, 0, 0);
                        return;
                    }
                    y = cosphi * coslam;
                    break;
                // South polar case: the same distance test, with y = cosphi·coslam left unnegated.
                case 1:
                    if (Math.Abs(phi - P_phi0) - EPS10 > Math.PI / 2f)
                    {
                        FError = 100;// F_INVALID_CORD;
                        projectPost(ref _coords, 0, 0);
                        return;
                    }
                    y = cosphi * coslam;
                    break;
                default:
                    y = 0;
                    break;
            }
            // x = cosphi·sin(lam) is shared by every mode, and x and y are on a sphere of radius 1
            // when handed to projectPost.
            x = cosphi * Borland.Delphi.Units.System.Sin(lam);

            projectPost(ref _coords, x, y);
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
            double lam;
            double phi;
            double x = 0;
            double y = 0;
            double h;
            double cosc;

            // unprojectPre supplies x and y, and h is their distance from the centre of the disk.
            unprojectPre(_coords, ref x, ref y);
            h = Borland.Vcl.Units.Math.Hypot(x, y);
            cosc = h;
            // Points beyond radius 1 by more than EPS10 fail; smaller overshoots from rounding are
            // clamped to 1 so the square root below stays real.
            if (cosc > 1)
            {
                if (((cosc - 1) > EPS10))
                {
                    FError = 100;//F_INVALID_CORD;
                    unprojectPost(ref _coords, 0, 0);
                    return;
                }
                else
                    cosc = 1;
            }
            // Despite the names, cosc holds the clamped radius and sinc is sqrt(1 − radius²); for
            // example, h=0.6 gives sinc=0.8.
            double sinc = Borland.Delphi.Units.System.Sqrt(1 - (cosc * cosc));
            // At the centre the result is the origin itself (phi0, lam 0), which also avoids
            // dividing by h below.
            if (Math.Abs(h) <= EPS10)
            {
                phi = P_phi0;
                lam = 0;
            }
            else
            {
                switch (Q_mode)
                {
                    // North polar: y is negated to undo the sign flip made when projecting, and
                    // phi = arccos(h), so h=0.6 gives about 0.927 rad.
                    case 0:
                        y = -y;
                        phi = Borland.Vcl.Units.Math.ArcCos(cosc);
                        break;
                    // South polar: the mirror case, phi = −arccos(h).
                    case 1:
                        phi = -Borland.Vcl.Units.Math.ArcCos(cosc);
                        break;
                    // Equatorial and oblique share this code: phi first receives the sine of the
                    // latitude, and x and y are rescaled into the two arguments of the final
                    // Atan2. In mode 2, y·cosc/h equals y unless the radius was clamped.
                    case 2:
                    case 3:
                        if (Q_mode == 2)
                        {
                            phi = (y * cosc) / h;
                            x *= cosc;
                            y = sinc * h;
                        }
                        else
                        {
                            phi = sinc * Q_sinph0 + (y * cosc * Q_cosph0) / h;
                            y = (sinc - Q_sinph0 * phi) * h;
                            x *= cosc * Q_cosph0;
                        }

                        // A sine at or beyond ±1 from rounding maps straight to ±π/2 instead of
                        // being passed to ArcSin.
                        if (Math.Abs(phi) >= 1)
                        {
                            if (phi < 0)
                                phi = -Math.PI / 2f;
                            else
                                phi = Math.PI / 2f;
                        }
                        else
                        {
                            phi = Borland.Vcl.Units.Math.ArcSin(phi);
                        }
                        break;
                    default:
                        phi = 0.0;
                        break;
                }
                // In modes 2 and 3 with y exactly zero, longitude comes from the sign of x alone:
                // ±π/2, or 0 when x is also zero.
                if (y == 0.0 && (Q_mode == 3 || Q_mode == 2))
                {
                    if (x == 0.0)
                        lam = 0;
                    else if (x < 0)
                        lam = -Math.PI / 2f;
                    else
                        lam = Math.PI / 2f;
                }
                else
                    lam = Math.Atan2(x, y);
            }
            // Every successful path ends here with lam and phi; the failures returned earlier with
            // zeros.
            unprojectPost(ref _coords, lam, phi);
        }
        
        /// <summary>
        ///  Internal class.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class OrthographicFactory
            : TGIS_CSProjAbstract.AbstractFactory
        {
            /// <summary>
            /// Single shared factory created during static initialisation; new hides the base
            /// factory's Instance.
            /// </summary>
            public static new LorlaRel.NDK.TGIS_CSProjOrthographic.OrthographicFactory Instance = new LorlaRel.NDK.TGIS_CSProjOrthographic.OrthographicFactory() ;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public OrthographicFactory(
            ) : base(
            )
            {FInstanceTypeHandle = typeof( LorlaRel.NDK.TGIS_CSProjOrthographic ).TypeHandle ;
                // Records the projection's type handle and links to the abstract factory's
                // Instance as the parent.
                FClassParent = LorlaRel.NDK.TGIS_CSProjAbstract.AbstractFactory.Instance ;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override System.Object CreateInstance(
              System.Int32 _epsg,
              System.String _wkt
            )
            {
               // Forwards the EPSG code and WKT text to the constructor, whose datumChanged call
               // leaves the new object ready to project.
               return new LorlaRel.NDK.TGIS_CSProjOrthographic(
               _epsg    ,
               _wkt    
              );
            }
        }
    }
}
