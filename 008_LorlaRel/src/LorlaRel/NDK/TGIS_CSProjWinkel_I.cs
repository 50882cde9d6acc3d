namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Winkel I Projection
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjWinkel_I : TGIS_CSProjAbstract {
        /// <summary>
        /// Cosine of the standard parallel, kept so each point does not recompute it.
        /// </summary>
        protected internal double Q_cosphi1 ;
        /// <summary>
        /// Refresh internal variables after you change projection or datum 
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void  datumChanged ()
        {			
            base.datumChanged () ;
            // Recomputed on every refresh so that a changed standard parallel reaches both
            // directions.
            Q_cosphi1 	= System.Math.Cos( FParameters.StandardParallel_1 );

            setValidity ( FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971 ) ;			
        }

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_epsg">
        /// unique Projection Code
        /// </param>
        /// <param name="_wkt">
        /// WKT string
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public TGIS_CSProjWinkel_I([In] int _epsg, [In] String _wkt) : base(_epsg, _wkt) { 
			
			FSubtype = TGIS_CSProjType.gisProjectionTypeCylindrical;
			
			// Standard parallel 1 is listed because Q_cosphi1 depends on it.
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting |TGIS_CSProjParameterSet.gppFalseNorthing | TGIS_CSProjParameterSet.gppStandardParallel_1 ;
			
			FIsRevertible = true;
			
			FIsEllipsoid = false;
			
			FIsSpheroid = true;
			
			FDescription = "";
			
			datumChanged();
			
	    }
        #endregion

        #region public

        /// <summary>
        /// Apply projection function directly to cartesian 3D coordinates.
        /// </summary>
        /// <param name="_coords">
        /// 3D coordinates
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void  Project3D_Ref(ref TGIS_Point3D _coords)
		{
			double x; double y;
			double lam = default(double); 
			double phi = default(double);
			
			 projectPre( _coords, ref lam, ref phi ) ;
			// x is the average of λ·cos φ1 and λ·cos φ, and y is the latitude unchanged. With φ1 =
			// 0, a point at the pole gets x = λ/2.
			x = 0.5 * lam * (Q_cosphi1 + System.Math.Cos(phi));
			y = phi;
			
			 projectPost ( ref _coords, x, y ) ;
			
		}		
		/// <summary>
        /// Apply unprojection function directly to cartesian 3D coordinates.
        /// </summary>
        /// <param name="_coords">
        /// 3D coordinates
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void  Unproject3D_Ref(ref TGIS_Point3D _coords)
		{
			double x; double y;
			double lam = default(double); double phi = default(double);
			
			 unprojectPre( _coords, ref lam, ref phi ) ;
			// The latitude comes straight from the northing and must be set before x uses it.
			y = phi;
			// This inverts the forward x. With φ1 = 0 at the pole, x = 2·(λ/2)/(1 + 0) = λ. The
			// divisor is zero only when both cosines are zero, that is, when φ1 and the latitude
			// are both at a pole.
			x = 2.0 * lam / (Q_cosphi1 + System.Math.Cos(y));
			
			 unprojectPost ( ref _coords, x, y ) ;
			
		}
        #endregion

        #region nested

        /// <summary>
        /// Instance of TGIS_CSProjWinkel_I TypeRef;
        /// </summary>
        [CLSCompliant(false)]
		[ComVisible(false)]
		public class Winkel1Factory : TGIS_CSProjAbstract.AbstractFactory 		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Winkel1Factory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjWinkel_I).TypeHandle ;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
			}
			
			#region static globals

			public static TGIS_CSProjWinkel_I.Winkel1Factory Instance = new TGIS_CSProjWinkel_I.Winkel1Factory ();
            #endregion
        /// <summary>
        /// Create a projection.
        /// </summary>
        /// <param name="_epsg">
        /// unique Projection Code
        /// </param>
        /// <param name="_wkt">
        /// WKT string
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
			public override object CreateInstance ([In] int _epsg, [In] String _wkt)
			{
				
				object result = new TGIS_CSProjWinkel_I ( _epsg, _wkt ) ;
				return result;
			}
		
		
		}
		#endregion nested
	}
}
