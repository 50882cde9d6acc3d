namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wagner II Projection
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjWagner_II : TGIS_CSProjAbstract {
        /// <summary>
        /// Refresh internal variables after you change projection or datum 
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void  datumChanged ()
        {			
            base.datumChanged () ;
            // The two limits are just under π and π/2, so the valid area falls slightly short of
            // the full globe.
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
		public TGIS_CSProjWagner_II([In] int _epsg, [In] String _wkt) : base(_epsg, _wkt) { 
			
			FSubtype = TGIS_CSProjType.gisProjectionTypeCylindrical;
			
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting |TGIS_CSProjParameterSet.gppFalseNorthing ;
			
			// Revertible: Unproject3D_Ref below inverts the forward formula.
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

		    // Latitude is first replaced by an auxiliary angle. The asin argument never exceeds
		    // 0.88022 in size, so asin is always defined. At the pole, sin(0.8855·π/2) ≈ 0.9839;
		    // times 0.88022 that is ≈ 0.8660, asin gives ≈ 1.0472, and y ≈ 1.4527.
		    phi = utAasin(0.88022 * System.Math.Sin(0.8855 * phi));
			// This uses the auxiliary angle, so it must stay after the line above.
			x = 0.92483 * lam * System.Math.Cos(phi);
			y = 1.38725 * phi;
			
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

            // Here x first holds the auxiliary angle and y holds the longitude. y must be computed
            // before x is overwritten, and unprojectPost takes (y, x) to get longitude, then
            // latitude.
            x = phi / 1.38725;
            // For northings within the forward range the auxiliary angle is at most about 1.0472,
            // so the cosine stays above 0.5.
            y = lam / (0.92483 * System.Math.Cos(x));
			x = utAasin(System.Math.Sin(x) / 0.88022) / 0.8855;
			
			 unprojectPost ( ref _coords, y, x ) ;
			
		}
        #endregion

        #region nested

        /// <summary>
        /// Instance of TGIS_CSProjWagner_II TypeRef;
        /// </summary>
        [CLSCompliant(false)]
		[ComVisible(false)]
		public class Wagner2Factory : TGIS_CSProjAbstract.AbstractFactory 		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Wagner2Factory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjWagner_II).TypeHandle ;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
			}
			
			#region static globals

			public static TGIS_CSProjWagner_II.Wagner2Factory Instance = new TGIS_CSProjWagner_II.Wagner2Factory ();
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
				
				object result = new TGIS_CSProjWagner_II ( _epsg, _wkt ) ;
				return result;
			}
		
		
		}
		#endregion nested
	}
}
