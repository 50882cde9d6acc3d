namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wagner III Projection
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjWagner_III : TGIS_CSProjAbstract {
        /// <summary>
        /// Horizontal scale taken from the standard parallel: cos φ1 / cos(2φ1/3). φ1 = 0 gives 1;
        /// φ1 = π/3 gives 0.5 / 0.7660 ≈ 0.6527.
        /// </summary>
        protected internal double ScaleX ;
        /// <summary>
        /// Refresh internal variables after you change projection or datum 
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void  datumChanged ()
        {			
            base.datumChanged () ;
            {    
                double sp = FParameters.StandardParallel_1;
		        // This must be recomputed whenever the standard parallel changes, since both
		        // directions read ScaleX.
		        ScaleX = System.Math.Cos ( sp ) / System.Math.Cos ( 2 * sp / 3);
            }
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
		public TGIS_CSProjWagner_III([In] int _epsg, [In] String _wkt) : base(_epsg, _wkt) { 
			
			FSubtype = TGIS_CSProjType.gisProjectionTypeCylindrical;
			
			// Standard parallel 1 is listed because ScaleX depends on it.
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
			double x; 
			double y; 
		    double lam = default(double); 
			double phi = default(double);
			
			 projectPre( _coords, ref lam, ref phi ) ;
			
			// The northing is the latitude unchanged. At the pole cos(π/3) = 0.5, so the pole line
			// is half as wide as the equator.
			x = ScaleX * lam * System.Math.Cos(0.6666666666666666 * phi);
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
			double x; 
			double y; 
			double lam = default(double); 
			double phi = default(double);
			
			 unprojectPre( _coords, ref lam, ref phi ) ;
			
			// y takes the latitude before the next line scales phi in place by 2/3. Swapping the
			// two lines would return two thirds of the latitude.
			y = phi;
			// For |phi| up to π/2 the cosine of 2phi/3 stays at least 0.5.
			x = lam / (ScaleX * System.Math.Cos(phi *= 0.6666666666666666));
			
			 unprojectPost ( ref _coords, x, y ) ;
			
		}
        #endregion

        #region nested

        /// <summary>
        /// Instance of TGIS_CSProjWagner_III TypeRef;
        /// </summary>
        [CLSCompliant(false)]
		[ComVisible(false)]
		public class Wagner3Factory : TGIS_CSProjAbstract.AbstractFactory 		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Wagner3Factory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjWagner_III).TypeHandle ;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
			}
			
			#region static globals

			public static TGIS_CSProjWagner_III.Wagner3Factory Instance = new TGIS_CSProjWagner_III.Wagner3Factory ();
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
				
				object result = new TGIS_CSProjWagner_III ( _epsg, _wkt ) ;
				return result;
			}
		
		
		}
		#endregion nested
	}
}
