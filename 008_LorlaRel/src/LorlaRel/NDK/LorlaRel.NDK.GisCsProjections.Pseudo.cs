/*
 * Implements seven pseudocylindrical map projections on the sphere. Each is a class derived from
 * TGIS_CSProjAbstract, and each has a nested factory whose CreateInstance builds the projection
 * from an EPSG code and WKT text. Every constructor sets the subtype, the parameter set and the
 * revertible and sphere-only flags, then calls datumChanged, which calls the base and then
 * setValidity anchored at FParameters.CentralMeridian. Project3D_Ref takes lam and phi from
 * projectPre, applies the forward formula and hands the planar pair to projectPost;
 * Unproject3D_Ref does the reverse through unprojectPre and unprojectPost. Putnins P1, Wagner VI
 * and Kavraisky VII reuse the Eckert III formulas and only overwrite its four coefficient fields.
 */
namespace LorlaRel.NDK
{
    using System ;
    
    #region TGIS_CSProjEckert_II
    /// <summary>
    ///   Eckert II projection.
    /// </summary>
    [Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
    public class TGIS_CSProjEckert_II : TGIS_CSProjAbstract
    {
        #region Protected
    
            /// <summary>
            /// Nested factory that builds TGIS_CSProjEckert_II objects. One shared instance is kept
            /// in Instance, and its FClassParent link places it directly under the root abstract
            /// factory.
            /// </summary>
            [CLSCompliant(false)]
            [global::System.Runtime.InteropServices.ComVisible( false )]
            public class Eckert2Factory : TGIS_CSProjAbstract.AbstractFactory
            {
                /// <summary>
                /// Shared singleton. The static constructor below fills it before any other static
                /// member of this factory is used or any instance is created.
                /// </summary>
                public static TGIS_CSProjEckert_II.Eckert2Factory Instance ;
                 
                /// <summary>
                /// Records which projection type this factory produces and which factory is its
                /// parent; both fields are inherited from AbstractFactory.
                /// </summary>
                public Eckert2Factory(  )
                {
                    // Kept in step with the type that CreateInstance constructs.
                    FInstanceTypeHandle = typeof(TGIS_CSProjEckert_II).TypeHandle ;
                    // Root-level factories hang off AbstractFactory.Instance. The Putnins, Wagner and
                    // Kavraisky factories hang off Eckert3Factory.Instance instead.
                    FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
                }
                /// <summary>
                /// Runs once per application domain, before Instance is first read, and creates the
                /// singleton.
                /// </summary>
                static Eckert2Factory(  )
                {
                    Instance = new LorlaRel.NDK.TGIS_CSProjEckert_II.Eckert2Factory( ) ;
                    // Forces TGIS_CSProjEckert_II's own static initialisation to run now, rather
                    // than on first use of the projection class.
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(LorlaRel.NDK.TGIS_CSProjEckert_II).TypeHandle ) ;
                }
                /// <summary>
                /// Passes the EPSG code and WKT text unchanged to the projection constructor and
                /// returns the new object typed as object.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public override object CreateInstance( int _epsg, string _wkt )
                {
                    object         _result;
                    _result = new TGIS_CSProjEckert_II( _epsg, _wkt )  ;
                    return _result;
                }
            }

            /// <summary>
            /// Calls the base first, so inherited state such as FParameters is current. It then
            /// resets the validity bounds around the current central meridian, so a changed
            /// meridian moves them too.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected internal override void
                datumChanged (
                )
            {
                base.datumChanged() ;
                setValidity( FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971 ) ;
            }
        #endregion Protected

        #region Constructor
            /// <summary>
            /// Constructor.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TGIS_CSProjEckert_II(
                [global::System.Runtime.InteropServices.In]  int     _epsg,
                [global::System.Runtime.InteropServices.In]  string  _wkt
            ) : base(
                _epsg, _wkt
            )
            {
                // Declares the projection pseudocylindrical and limits its parameters to central
                // meridian, false easting and false northing.
                FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical ;
                FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                        TGIS_CSProjParameterSet.gppFalseEasting |
                        TGIS_CSProjParameterSet.gppFalseNorthing ;
                // An inverse exists (Unproject3D_Ref below), and only the spherical form is
                // offered: FIsEllipsoid is false and FIsSpheroid is true.
                FIsRevertible     = true ;
                FIsEllipsoid      = false ;
                FIsSpheroid       = true ;
                FDescription      = "" ;

                // Comes after the base constructor and the flag setup, because datumChanged reads
                // FParameters.CentralMeridian to place the validity bounds.
                datumChanged();
            }
        #endregion Constructor

        #region fields
        #endregion fields
        #region Overrides
            /// <inheritdoc/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            override public void Project3D_Ref( 
                [global::System.Runtime.InteropServices.In, 
                 global::System.Runtime.InteropServices.Out] ref TGIS_Point3D _coords
            )
            {
                // Forward Eckert II. At phi = 0: Qt = 4 and Ct = 2, so y = 1.447...*(2-2) = 0 and
                // x = 0.4606...*2*lam. At a pole: sin|phi| = 1, so Qt = 1, Ct = 1, y = ±1.447...
                // and x = 0.4606...*lam.
                double f, P, Ct, Qt, lam = 0.0, phi = 0.0 ;
                // projectPre yields the lam and phi that the formula below uses.
                projectPre( _coords, ref lam, ref phi ) ;

                // Works on |phi|, so only the northern half is computed; the sign is put back
                // after P is found.
                Qt = 4.0 - 3.0 * Math.Sin(Math.Abs(phi)) ;
                Ct = Math.Sqrt(Qt) ;
                f  = 0.46065886596178063 * lam * Ct ;
                // (2 - Ct) rises from 0 at the equator to 1 at a pole, because Ct falls from 2 to
                // 1 as sin|phi| goes from 0 to 1.
                P  = 1.4472025091165353 * (2 - Ct);
                // Mirrors the result for southern latitudes, since Ct was built from |phi|.
                if( phi < 0.0 )
                    P = -P ;

                // projectPost takes the planar x and y and writes them back into _coords.
                projectPost( ref _coords, f, P ) ;
            }

            /// <inheritdoc/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            override public void Unproject3D_Ref( 
                [global::System.Runtime.InteropServices.In,
                 global::System.Runtime.InteropServices.Out] ref TGIS_Point3D _coords
            )
            {
                // Inverse Eckert II. It recovers the forward Ct from y, then sin|phi| from Ct, and
                // gets longitude by dividing x by the same factor the forward step multiplied in.
                double P, f, lam = 0.0, phi = 0.0, s ;
                // unprojectPre supplies the planar x and y here, in lam and phi.
                unprojectPre( _coords, ref lam, ref phi ) ;

                // Undoes y = 1.447...*(2 - Ct), so P equals the forward Ct: at y = 0, P = 2.
                P   = 2.0 -  Math.Abs( phi ) / 1.4472025091165353 ;
                // Reverses x = 0.4606...*lam*Ct.
                f   = lam / ( 0.46065886596178063 * P ) ;
                // The forward step had Ct² = 4 - 3*sin|phi|, so (4 - P²) times one third gives
                // sin|phi|. Example: y = 0 gives P = 2 and s = 0, so latitude 0.
                s   = (4.0 - P * P ) * 0.33333333333333333333333333333333333 ;
                // Values just past ±1, up to 1.0000001, come from rounding; they are snapped to
                // ±HALFPI instead of going to ArcSin.
                if( Math.Abs(s) >= 1.0 ) {
                    // Larger values mean the input lies beyond what the forward formula can
                    // produce. FError is set to 100 and zeros are passed to unprojectPost instead
                    // of a result.
                    if( Math.Abs(s) > 1.0000001 ) {
                        FError = 100 ;
                        unprojectPost( ref _coords, 0.0, 0.0 ) ;
                        return ;
                    }
                    else
                        s = ( s < 0.0 ) ? -HALFPI : HALFPI ;
                }
                else
                    s   = Borland.Vcl.Units.Math.ArcSin(s) ;

                // Restores the hemisphere from the sign of y, because s was computed from |y|.
                if (phi < 0.0)
                    s = -s ;

                // Hands the recovered longitude and latitude to unprojectPost, which writes them
                // into _coords.
                unprojectPost( ref _coords, f, s ) ;
            }
        #endregion Overrides
    }
    #endregion TGIS_CSProjEckert_II

    #region TGIS_CSProjEckert_III
    /// <summary>
    ///   Eckert III projection.
    /// </summary>
    [Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
    public class TGIS_CSProjEckert_III : TGIS_CSProjAbstract
    {
        #region Protected
            /// <summary>
            /// Factory for Eckert III, built like the other root-level factories. Its shared
            /// Instance is also the parent that the Putnins, Wagner and Kavraisky factories link
            /// to.
            /// </summary>
            [CLSCompliant(false)]
            [global::System.Runtime.InteropServices.ComVisible( false )]
            public class Eckert3Factory : TGIS_CSProjAbstract.AbstractFactory
            {
                public static TGIS_CSProjEckert_III.Eckert3Factory Instance ;
                 
                /// <summary>
                /// Sets the type handle and the root parent. Derived factories run this first and
                /// then overwrite both values in their own constructors.
                /// </summary>
                public Eckert3Factory(  )
                {
                    FInstanceTypeHandle = typeof(TGIS_CSProjEckert_III).TypeHandle ;
                    FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
                }
                static Eckert3Factory(  )
                {
                    // Creates the singleton that the three derived factories read as their parent.
                    Instance = new LorlaRel.NDK.TGIS_CSProjEckert_III.Eckert3Factory( ) ;
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(LorlaRel.NDK.TGIS_CSProjEckert_III).TypeHandle ) ;
                }
                /// <summary>
                /// Builds an Eckert III projection from the given EPSG code and WKT text.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public override object CreateInstance( int _epsg, string _wkt )
                {
                    object         _result;
                    _result = new TGIS_CSProjEckert_III( _epsg, _wkt )  ;
                    return _result;
                }
            }

            /// <summary>
            /// Coefficients of the shared formula x = ScaleX*lam*(AddendConstant + utAsqrt(1 -
            /// SqrtCoefficient*phi²)) and y = ScaleY*phi. The constructor sets the Eckert III
            /// values, and each subclass overwrites all four.
            /// </summary>
            protected internal double   ScaleX ;
            /// <summary>
            /// Also divides y in the inverse, so it must not be zero.
            /// </summary>
            protected internal double   ScaleY ;
            /// <summary>
            /// Added to the root term. With 1.0 and a root of 1 at the equator, the x factor there
            /// is 2.
            /// </summary>
            protected internal double   AddendConstant ;
            /// <summary>
            /// Scales phi² inside the root, which controls how fast the x factor shrinks toward the
            /// poles.
            /// </summary>
            protected internal double   SqrtCoefficient ;

            /// <summary>
            /// Subclasses override this again. For them base.datumChanged runs this body, so
            /// setValidity is called twice with the same arguments.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected internal override void
                datumChanged (
                )
            {
                base.datumChanged() ;
                setValidity( FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971 ) ;
            }
        #endregion Protected

        #region Constructor
            /// <summary>
            /// Constructor.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TGIS_CSProjEckert_III(
                [global::System.Runtime.InteropServices.In]  int     _epsg,
                [global::System.Runtime.InteropServices.In]  string  _wkt
            ) : base(
                _epsg, _wkt
            )
            {
                // These assignments run before any subclass constructor body, which then repeats
                // or replaces them.
                FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical ;
                FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                        TGIS_CSProjParameterSet.gppFalseEasting |
                        TGIS_CSProjParameterSet.gppFalseNorthing ;
                FIsRevertible     = true ;
                FIsEllipsoid      = false ;
                FIsSpheroid       = true ;
                FDescription      = "" ;

                // Eckert III values. At phi = 0 the factor is 1 + 1 = 2, so x = 2*ScaleX*lam =
                // 0.8444...*lam, the same slope ScaleY gives y.
                ScaleX          = 0.42223820031577120149 ;
                ScaleY          = 0.84447640063154241      ;
                AddendConstant  = 1.0 ;
                SqrtCoefficient = 0.40528473456935108578 ;

                // A virtual call. When a subclass is being built it runs the subclass override
                // before the subclass has set its coefficients, and the subclass then calls it
                // again.
                datumChanged();
            }
        #endregion Constructor

        #region fields
        #endregion fields
        #region Overrides
            /// <inheritdoc/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            override public void Project3D_Ref( 
                [global::System.Runtime.InteropServices.In, 
                 global::System.Runtime.InteropServices.Out] ref TGIS_Point3D _coords
            )
            {
                // Forward formula shared by Eckert III and the three subclasses; only the four
                // coefficient fields differ.
                double x, lam = 0.0, y, phi = 0.0 ;
                projectPre( _coords, ref lam, ref phi ) ;

                // Latitude maps linearly to y, which lets the inverse recover phi directly.
                y = ScaleY * phi ;
                // The x factor depends only on phi, so every parallel is a straight line with
                // evenly spaced meridians.
                x = ScaleX * lam * ( AddendConstant + utAsqrt(1-SqrtCoefficient*phi*phi) ) ;

                projectPost( ref _coords, x, y ) ;
            }

            /// <inheritdoc/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            override public void Unproject3D_Ref( 
                [global::System.Runtime.InteropServices.In,
                 global::System.Runtime.InteropServices.Out] ref TGIS_Point3D _coords
            )
            {
                // Inverse shared with the subclasses. th receives the planar y from unprojectPre,
                // and lam receives the planar x.
                double lam = 0.0, phi, th = 0.0, lgv ;
                unprojectPre( _coords, ref lam, ref th ) ;

                // Undoes the linear y = ScaleY*phi first, because the x factor needs phi.
                phi = th / ScaleY ;
                // Rebuilds the same factor the forward step multiplied in, using the recovered
                // phi.
                lgv = AddendConstant + utAsqrt(1-SqrtCoefficient*phi*phi) ;
                // Divides x by ScaleX times that factor to get longitude back.
                lam = lam / ( ScaleX * lgv ) ;

                unprojectPost( ref _coords, lam, phi ) ;
            }
        #endregion Overrides
    }
    #endregion TGIS_CSProjEckert_III

    #region TGIS_CSProjPutnins_P1
    /// <summary>
    ///   Putnins P1 projection.
    /// </summary>
    [Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
    public class TGIS_CSProjPutnins_P1 : TGIS_CSProjEckert_III
    {
        #region Protected
            /// <summary>
            /// Factory for Putnins P1. It derives from Eckert3Factory and is parented under the
            /// shared Eckert III factory rather than the root.
            /// </summary>
            [CLSCompliant(false)]
            [global::System.Runtime.InteropServices.ComVisible( false )]
            public class PutninsP1Factory : TGIS_CSProjEckert_III.Eckert3Factory
            {
                /// <summary>
                /// Own singleton field, separate from the inherited Instance, which keeps pointing
                /// at the Eckert III factory.
                /// </summary>
                public static TGIS_CSProjPutnins_P1.PutninsP1Factory Instance10 ;
                 
                /// <summary>
                /// The base Eckert3Factory constructor runs first and sets the Eckert III handle
                /// and the root parent; this body then replaces both.
                /// </summary>
                public PutninsP1Factory(  )
                {
                    FInstanceTypeHandle = typeof(TGIS_CSProjPutnins_P1).TypeHandle ;
                    FClassParent = TGIS_CSProjEckert_III.Eckert3Factory.Instance ;
                }
                static PutninsP1Factory(  )
                {
                    // Stores the singleton in Instance10, leaving the inherited Instance
                    // untouched.
                    Instance10 = new LorlaRel.NDK.TGIS_CSProjPutnins_P1.PutninsP1Factory( ) ;
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(LorlaRel.NDK.TGIS_CSProjPutnins_P1).TypeHandle ) ;
                }
                /// <summary>
                /// Overrides the inherited CreateInstance, so this factory yields Putnins P1 rather
                /// than Eckert III objects.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public override object CreateInstance( int _epsg, string _wkt )
                {
                    object         _result;
                    _result = new TGIS_CSProjPutnins_P1( _epsg, _wkt )  ;
                    return _result;
                }
            }

            /// <summary>
            /// base.datumChanged here is the Eckert III override, which already calls setValidity
            /// with these same arguments.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected internal override void
                datumChanged (
                )
            {
                base.datumChanged() ;
                setValidity( FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971 ) ;
            }
        #endregion Protected

        #region Constructor
            /// <summary>
            /// Constructor.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TGIS_CSProjPutnins_P1(
                [global::System.Runtime.InteropServices.In]  int     _epsg,
                [global::System.Runtime.InteropServices.In]  string  _wkt
            ) : base(
                _epsg, _wkt
            )
            {
                // The Eckert III constructor has already run, setting its coefficients and calling
                // datumChanged. These lines repeat the flags before the coefficients are replaced.
                FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical ;
                FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                        TGIS_CSProjParameterSet.gppFalseEasting |
                        TGIS_CSProjParameterSet.gppFalseNorthing ;
                FIsRevertible     = true ;
                FIsEllipsoid      = false ;
                FIsSpheroid       = true ;
                FDescription      = "" ;

                // Putnins P1 coefficients. At phi = 0 the factor is -0.5 + 1 = 0.5, so x =
                // 1.8949*0.5*lam = 0.94745*lam, and y = 0.94745*phi.
                ScaleX          = 1.8949 ;
                ScaleY          = 1.8949 / 2.0 ;
                AddendConstant  = -0.5 ;
                SqrtCoefficient = 0.3039635509270133 ;

                // Second call, now with the Putnins P1 coefficients in place.
                datumChanged();
            }
        #endregion Constructor

        #region fields
        #endregion fields
        #region Overrides
        #endregion Overrides
    }
    #endregion TGIS_CSProjPutnins_P1
    
    #region TGIS_CSProjWagner_VI
    /// <summary>
    ///   Wagner VI projection.
    /// </summary>
    [Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
    public class TGIS_CSProjWagner_VI : TGIS_CSProjEckert_III
    {
        #region Protected
            /// <summary>
            /// Factory for Wagner VI, parented under the shared Eckert III factory like the Putnins
            /// P1 factory.
            /// </summary>
            [CLSCompliant(false)]
            [global::System.Runtime.InteropServices.ComVisible( false )]
            public class Wagner6Factory : TGIS_CSProjEckert_III.Eckert3Factory
            {
                /// <summary>
                /// Own singleton, separate from the inherited Instance.
                /// </summary>
                public static TGIS_CSProjWagner_VI.Wagner6Factory Instance15 ;
                 
                /// <summary>
                /// Replaces the Eckert III handle and parent set by the base constructor.
                /// </summary>
                public Wagner6Factory(  )
                {
                    FInstanceTypeHandle = typeof(TGIS_CSProjWagner_VI).TypeHandle ;
                    FClassParent = TGIS_CSProjEckert_III.Eckert3Factory.Instance ;
                }
                static Wagner6Factory(  )
                {
                    Instance15 = new LorlaRel.NDK.TGIS_CSProjWagner_VI.Wagner6Factory( ) ;
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(LorlaRel.NDK.TGIS_CSProjWagner_VI).TypeHandle ) ;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public override object CreateInstance( int _epsg, string _wkt )
                {
                    object         _result;
                    _result = new TGIS_CSProjWagner_VI( _epsg, _wkt )  ;
                    return _result;
                }
            }

            /// <summary>
            /// Same double setValidity call as in Putnins P1, through the Eckert III override.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected internal override void
                datumChanged (
                )
            {
                base.datumChanged() ;
                setValidity( FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971 ) ;
            }
        #endregion Protected

        #region Constructor
            /// <summary>
            /// Constructor.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TGIS_CSProjWagner_VI(
                [global::System.Runtime.InteropServices.In]  int     _epsg,
                [global::System.Runtime.InteropServices.In]  string  _wkt
            ) : base(
                _epsg, _wkt
            )
            {
                // Repeats the flags after the Eckert III constructor has run.
                FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical ;
                FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                        TGIS_CSProjParameterSet.gppFalseEasting |
                        TGIS_CSProjParameterSet.gppFalseNorthing ;
                FIsRevertible     = true ;
                FIsEllipsoid      = false ;
                FIsSpheroid       = true ;
                FDescription      = "" ;

                // With AddendConstant 0 the x factor is just the root. At phi = 0 the root is 1,
                // so x = 0.94745*lam and y = 0.94745*phi.
                ScaleX          = 1.8949 / 2.0;
                ScaleY          = 1.8949 / 2.0 ;
                AddendConstant  = 0 ;
                SqrtCoefficient = 0.3039635509270133 ;

                // Recomputes the validity bounds after the Wagner VI coefficients are set.
                datumChanged();
            }
        #endregion Constructor

        #region fields
        #endregion fields
        #region Overrides
        #endregion Overrides
    }
    #endregion TGIS_CSProjWagner_VI

    #region TGIS_CSProjKavraisky_VII
    /// <summary>
    ///   Kavraisky VII projection.
    ///   Note that the specifications:
    ///   ScaleX = 1.8949 / 2.0; ScaleY = 1.8949 / 2.0 ;
    ///   does not produce what have been mentioned on the EPSG dataset;
    ///   therefore:
    ///   ScaleX = 0.8660254037844 and ScaleY = 1.0 ;
    ///   for compatibility - output identical to QGIS and PROJ4.
    /// </summary>
    [Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
    public class TGIS_CSProjKavraisky_VII : TGIS_CSProjEckert_III
    {
        #region Protected
            /// <summary>
            /// Factory for Kavraisky VII, parented under the shared Eckert III factory.
            /// </summary>
            [CLSCompliant(false)]
            [global::System.Runtime.InteropServices.ComVisible( false )]
            public class KavraiskyVIIFactory : TGIS_CSProjEckert_III.Eckert3Factory
            {
                /// <summary>
                /// Own singleton, separate from the inherited Instance.
                /// </summary>
                public static TGIS_CSProjKavraisky_VII.KavraiskyVIIFactory Instance8 ;
                 
                /// <summary>
                /// Replaces the Eckert III handle and parent set by the base constructor.
                /// </summary>
                public KavraiskyVIIFactory(  )
                {
                    FInstanceTypeHandle = typeof(TGIS_CSProjKavraisky_VII).TypeHandle ;
                    FClassParent = TGIS_CSProjEckert_III.Eckert3Factory.Instance ;
                }
                static KavraiskyVIIFactory(  )
                {
                    Instance8 = new LorlaRel.NDK.TGIS_CSProjKavraisky_VII.KavraiskyVIIFactory( ) ;
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(LorlaRel.NDK.TGIS_CSProjKavraisky_VII).TypeHandle ) ;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public override object CreateInstance( int _epsg, string _wkt )
                {
                    object         _result;
                    _result = new TGIS_CSProjKavraisky_VII( _epsg, _wkt )  ;
                    return _result;
                }
            }

            /// <summary>
            /// Same double setValidity call through the Eckert III override.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected internal override void
                datumChanged (
                )
            {
                base.datumChanged() ;
                setValidity( FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971 ) ;
            }
        #endregion Protected

        #region Constructor
            /// <summary>
            /// Constructor.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TGIS_CSProjKavraisky_VII(
                [global::System.Runtime.InteropServices.In]  int     _epsg,
                [global::System.Runtime.InteropServices.In]  string  _wkt
            ) : base(
                _epsg, _wkt
            )
            {
                // Repeats the flags after the Eckert III constructor has run.
                FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical ;
                FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                        TGIS_CSProjParameterSet.gppFalseEasting |
                        TGIS_CSProjParameterSet.gppFalseNorthing ;
                FIsRevertible     = true ;
                FIsEllipsoid      = false ;
                FIsSpheroid       = true ;
                FDescription      = "" ;

                // Same root term as Wagner VI with AddendConstant 0, but different scales. At phi
                // = 0, x = 0.8660...*lam and y = phi, unscaled.
                ScaleX          = 0.86602540378440000 ;
                ScaleY          = 1.0 ;
                AddendConstant  = 0 ;
                SqrtCoefficient = 0.3039635509270133 ;

                // Recomputes the validity bounds after the Kavraisky VII coefficients are set.
                datumChanged();
            }
        #endregion Constructor

        #region fields
        #endregion fields
        #region Overrides
        #endregion Overrides
    }
    #endregion TGIS_CSProjKavraisky_VII
    #region TGIS_CSProjEckert_IV
    /// <summary>
    ///   Eckert IV projection.
    /// </summary>
    [Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
    public class TGIS_CSProjEckert_IV : TGIS_CSProjAbstract
    {
        #region Protected
            /// <summary>
            /// Factory for Eckert IV, parented directly under the root abstract factory.
            /// </summary>
            [CLSCompliant(false)]
            [global::System.Runtime.InteropServices.ComVisible( false )]
            public class Eckert4Factory : TGIS_CSProjAbstract.AbstractFactory
            {
                public static TGIS_CSProjEckert_IV.Eckert4Factory Instance ;
                 
                public Eckert4Factory(  )
                {
                    FInstanceTypeHandle = typeof(TGIS_CSProjEckert_IV).TypeHandle ;
                    FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
                }
                static Eckert4Factory(  )
                {
                    Instance = new LorlaRel.NDK.TGIS_CSProjEckert_IV.Eckert4Factory( ) ;
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(LorlaRel.NDK.TGIS_CSProjEckert_IV).TypeHandle ) ;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public override object CreateInstance( int _epsg, string _wkt )
                {
                    object         _result;
                    _result = new TGIS_CSProjEckert_IV( _epsg, _wkt )  ;
                    return _result;
                }
            }

            /// <summary>
            /// Calls the base, then resets the validity bounds around the current central meridian.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected internal override void
                datumChanged (
                )
            {
                base.datumChanged() ;
                setValidity( FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971 ) ;
            }
        #endregion Protected

        #region Constructor
            /// <summary>
            /// Constructor.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TGIS_CSProjEckert_IV(
                [global::System.Runtime.InteropServices.In]  int     _epsg,
                [global::System.Runtime.InteropServices.In]  string  _wkt
            ) : base(
                _epsg, _wkt
            )
            {
                // Declares the same subtype, parameters and sphere-only flags as the other classes
                // here.
                FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical ;
                FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                        TGIS_CSProjParameterSet.gppFalseEasting |
                        TGIS_CSProjParameterSet.gppFalseNorthing ;
                FIsRevertible     = true ;
                FIsEllipsoid      = false ;
                FIsSpheroid       = true ;
                FDescription      = "" ;

                // Runs last, so the validity bounds use the parameters set by the base
                // constructor.
                datumChanged();
            }
        #endregion Constructor

        #region fields
        #endregion fields
        #region Overrides
            /// <inheritdoc/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            override public void Project3D_Ref( 
                [global::System.Runtime.InteropServices.In, 
                 global::System.Runtime.InteropServices.Out] ref TGIS_Point3D _coords
            )
            {
                // Forward Eckert IV. An auxiliary angle t is found by Newton iteration on t + sin
                // t*(cos t + 2) = theta, then x and y are built from t. Example: phi = 0 gives
                // theta = 0, a starting guess of 0 and a step of 0, so the loop ends after one
                // pass with K = 5 and y = 0.
                double theta, lp2, c, lam = 0.0, phi = 0.0 ;
                int    K ;
                projectPre( _coords, ref lam, ref phi ) ;

                // Target value of the equation. It depends only on sin(phi).
                theta = 3.5707963267948966 * Math.Sin(phi) ;
                c     = phi * phi ;
                // A polynomial in phi² gives a starting guess close to the root, so few Newton
                // passes are needed.
                phi  *= 0.895168 + c * ( 0.0218849 + c * 0.00826809 );
                // Caps the loop at six passes; K is decreased at the start of each pass.
                K     = 6 ;
                do {
                    --K;
                    lp2 = Math.Cos(phi) ;
                    c = Math.Sin(phi) ;
                    // Newton step: the numerator is the residual of the equation and the
                    // denominator is its derivative, 1 + cos(cos + 2) - sin². c is reused to hold
                    // the step size, which the loop condition tests.
                    phi -= c = (phi + c * (lp2 + 2.0) - theta) /
                                    (1.0 + lp2 * (lp2 + 2.0) - c * c) ;
                } while ( ( Math.Abs( c ) >= 1e-7 ) && ( K > 0 ) );

                // Applies the x scale once, before either branch below uses lam.
                lam *= 0.42223820031577119085804948816595;

                double f, p ;
                // K is zero only after the sixth pass. In that case y is pinned to ±1.3265... by
                // the sign of phi and x gets the plain scaled lam. Otherwise x = lam*(1 + cos t)
                // and y = 1.3265...*sin t.
                if( K == 0 ) {
                    f = lam;
                    p = (phi < 0) ? -1.3265004281770023 : 1.3265004281770023;
                } else {
                    f = lam * ( 1.0 + Math.Cos(phi) );
                    p = 1.3265004281770023 * Math.Sin(phi);
                }

                projectPost( ref _coords, f, p ) ;
            }

            /// <inheritdoc/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            override public void Unproject3D_Ref( 
                [global::System.Runtime.InteropServices.In,
                 global::System.Runtime.InteropServices.Out] ref TGIS_Point3D _coords
            )
            {
                // Inverse Eckert IV. No iteration is needed, because y gives the auxiliary angle
                // directly.
                double a, cs, lam = 0.0, phi = 0.0 ;
                unprojectPre( _coords, ref lam, ref phi ) ;

                // The forward step set y = 1.3265...*sin t, so utAasin of the ratio recovers t.
                a   = utAasin(phi/1.3265004281770023) ;
                cs  = Math.Cos(a) ;
                // Divides x by the same 0.4222...*(1 + cos t) that the forward step applied.
                lam = lam / ( 0.42223820031577119085804948816595 * (1 + cs) ) ;

                // Rebuilds theta from t with the same expression the Newton loop solved.
                a += Math.Sin(a) * ( cs + 2.0 );

                // The forward step had theta = 3.5707...*sin(phi), so dividing and taking utAasin
                // gives latitude.
                phi = utAasin((a) / 3.5707963267948966);

                unprojectPost( ref _coords, lam, phi ) ;
            }
        #endregion Overrides
    }
    #endregion TGIS_CSProjEckert_IV
    #region TGIS_CSProjEckert_V
    /// <summary>
    ///   Eckert V projection.
    /// </summary>
    [Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsProjections" )]
    public class TGIS_CSProjEckert_V : TGIS_CSProjAbstract
    {
        #region Protected
            /// <summary>
            /// Factory for Eckert V, parented directly under the root abstract factory.
            /// </summary>
            [CLSCompliant(false)]
            [global::System.Runtime.InteropServices.ComVisible( false )]
            public class Eckert5Factory : TGIS_CSProjAbstract.AbstractFactory
            {
                public static TGIS_CSProjEckert_V.Eckert5Factory Instance ;
                 
                public Eckert5Factory(  )
                {
                    FInstanceTypeHandle = typeof(TGIS_CSProjEckert_V).TypeHandle ;
                    FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
                }
                static Eckert5Factory(  )
                {
                    Instance = new LorlaRel.NDK.TGIS_CSProjEckert_V.Eckert5Factory( ) ;
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(LorlaRel.NDK.TGIS_CSProjEckert_V).TypeHandle ) ;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public override object CreateInstance( int _epsg, string _wkt )
                {
                    object         _result;
                    _result = new TGIS_CSProjEckert_V( _epsg, _wkt )  ;
                    return _result;
                }
            }

            /// <summary>
            /// Calls the base, then resets the validity bounds around the current central meridian.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected internal override void
                datumChanged (
                )
            {
                base.datumChanged() ;
                setValidity( FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971 ) ;
            }
        #endregion Protected

        #region Constructor
            /// <summary>
            /// Constructor.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TGIS_CSProjEckert_V(
                [global::System.Runtime.InteropServices.In]  int     _epsg,
                [global::System.Runtime.InteropServices.In]  string  _wkt
            ) : base(
                _epsg, _wkt
            )
            {
                // Declares the same subtype, parameters and sphere-only flags as the other classes
                // here.
                FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical ;
                FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian |
                        TGIS_CSProjParameterSet.gppFalseEasting |
                        TGIS_CSProjParameterSet.gppFalseNorthing ;
                FIsRevertible     = true ;
                FIsEllipsoid      = false ;
                FIsSpheroid       = true ;
                FDescription      = "" ;

                // Runs last, so the validity bounds use the parameters set by the base
                // constructor.
                datumChanged();
            }
        #endregion Constructor

        #region fields
        #endregion fields
        #region Overrides
            /// <inheritdoc/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            override public void Project3D_Ref( 
                [global::System.Runtime.InteropServices.In, 
                 global::System.Runtime.InteropServices.Out] ref TGIS_Point3D _coords
            )
            {
                // Forward Eckert V. Latitude maps linearly to y, and x scales with 1 + cos(phi).
                double f, p, c, lam = 0.0, phi = 0.0 ;
                projectPre( _coords, ref lam, ref phi ) ;

                // Equals 2 at the equator, so there x = 0.882...*lam, the same slope as y.
                c = 1.0 + Math.Cos(phi);
                f = 0.4410127717245515 * c * lam;
                p = 0.882025543449103 * phi ;

                projectPost( ref _coords, f, p ) ;
            }

            /// <inheritdoc/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            override public void Unproject3D_Ref( 
                [global::System.Runtime.InteropServices.In,
                 global::System.Runtime.InteropServices.Out] ref TGIS_Point3D _coords
            )
            {
                // Inverse Eckert V. Latitude comes straight from y, then x is divided by the
                // forward factor.
                double f, p, lam = 0.0, phi = 0.0 ;
                unprojectPre( _coords, ref lam, ref phi ) ;

                // 1.1337... times 0.8820... is about 1, so this undoes the forward y =
                // 0.8820...*phi.
                p   = 1.133754013619113 * phi ;
                // 2.2675... is about the reciprocal of 0.4410..., and dividing by 1 + cos(p)
                // removes the latitude factor, which gives longitude.
                f   = 2.267508027238226 * lam / (1 + Math.Cos(p)) ;

                unprojectPost( ref _coords, f, p ) ;
            }
        #endregion Overrides
    }
    #endregion TGIS_CSProjEckert_V
}
