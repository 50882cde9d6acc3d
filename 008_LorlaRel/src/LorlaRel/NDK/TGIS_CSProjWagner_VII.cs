namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wagner VII Projection
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjWagner_VII : TGIS_CSProjAbstract {
        /// <summary>
        /// Refresh internal variables after you change projection or datum 
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void  datumChanged ()
        {			
            base.datumChanged () ;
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
		public TGIS_CSProjWagner_VII([In] int _epsg, [In] String _wkt) : base(_epsg, _wkt) { 
			
			FSubtype = TGIS_CSProjType.gisProjectionTypeMiscellanous;
			
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting |TGIS_CSProjParameterSet.gppFalseNorthing ;
			
			// Forward only: the class has no Unproject3D_Ref override.
			FIsRevertible = false;
			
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
		    double c; 
			double z; 
			double e; 
			double lam = default(double); 
			double phi = default(double);
			
			 projectPre( _coords, ref lam, ref phi ) ;
			// |y| is at most 0.9063, so ArcSin below is always defined.
			y = 0.9063077870366499 * System.Math.Sin( phi ) ;
			z = Borland.Vcl.Units.Math.ArcSin(y);
			// Longitude is divided by three, so ±π becomes ±π/3 and cos(lam) stays at least 0.5.
			lam /= 3.0;

            c = System.Math.Cos( z );
            x = 2.66723 * c * System.Math.Sin( lam );
            // c is positive and cos(lam) is at least 0.5, so the root's argument is at least 0.5
            // and never zero.
            e = 1.0 / System.Math.Sqrt( 0.5 * ( 1.0 + c * System.Math.Cos( lam ) ) );
            // y still holds the scaled sine, not z, and both axes take the same factor e. At the
            // pole with lam 0: y is 0.9063, c ≈ 0.4226, e ≈ 1.1857, and the northing ≈ 1.3336. The
            // origin maps to (0, 0).
            y *= 1.24104 * e;
            x *= e;
			
			 projectPost ( ref _coords, x, y ) ;
			
		}
        #endregion

        #region nested

        /// <summary>
        /// Instance of TGIS_CSProjWagner_VII TypeRef;
        /// </summary>
        [CLSCompliant(false)]
		[ComVisible(false)]
		public class Wagner7Factory : TGIS_CSProjAbstract.AbstractFactory 		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Wagner7Factory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjWagner_VII).TypeHandle ;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
			}
			
			#region static globals

			public static TGIS_CSProjWagner_VII.Wagner7Factory Instance = new TGIS_CSProjWagner_VII.Wagner7Factory ();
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
				
				object result = new TGIS_CSProjWagner_VII ( _epsg, _wkt ) ;
				return result;
			}
		
		
		}
		#endregion nested
	}
}
