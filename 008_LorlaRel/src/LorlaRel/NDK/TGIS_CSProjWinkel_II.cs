/*
 * Forward Winkel II projection on a sphere. datumChanged caches the cosine of the first standard
 * parallel for the x formula. Project3D_Ref takes the two angles that projectPre extracts and
 * solves an auxiliary angle by Newton iteration. It combines that angle with the original latitude
 * and hands the result to projectPost. The nested factory creates instances through its static
 * Instance.
 */
namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Winkel II Projection
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjWinkel_II : TGIS_CSProjAbstract {
        protected internal double Q_cosphi1 ;
        /// <summary>
        /// Refresh internal variables after you change projection or datum 
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void  datumChanged ()
        {			
            base.datumChanged () ;
            // This is recomputed on every datumChanged call, so a changed standard parallel takes
            // effect in x.
            Q_cosphi1 	= System.Math.Cos ( FParameters.StandardParallel_1 ) ;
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
		public TGIS_CSProjWinkel_II([In] int _epsg, [In] String _wkt) : base(_epsg, _wkt) { 
			
			FSubtype = TGIS_CSProjType.gisProjectionTypeCylindrical;
			
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | 
                                TGIS_CSProjParameterSet.gppLatitudeOfOrigin | 
                                TGIS_CSProjParameterSet.gppFalseEasting |
                                TGIS_CSProjParameterSet.gppFalseNorthing |
                                TGIS_CSProjParameterSet.gppStandardParallel_1 ;
			
			// Only Project3D_Ref is overridden here, which matches the projection being marked as
			// not revertible.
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
		    double a; int i ; 
		    double c; double x; double y; 
		    double lam = default(double); double phi = default(double);
			
			 projectPre( _coords, ref lam, ref phi ) ;

		    y = phi * 0.6366197723675814;
            c = System.Math.PI * System.Math.Sin( phi );
            phi *= 1.8;
            // Newton steps solve phi + sin(phi) = c, starting from 1.8 times the input latitude,
            // with at most 10 steps.
            i = 10;
            do 
            {
                i--;
                a = ( phi + System.Math.Sin( phi ) - c ) / ( 1.0 + System.Math.Cos( phi ) );
                phi -= a;
            }
            while ( !( System.Math.Abs( a ) < 1e-07 ) && ( i > 0 ) );
            // When the counter reaches zero, phi is set to the signed limit instead of the halved
            // iterate.
            if ( i == 0 )
            {
                if ( phi < 0.0 )
                    phi = -1.5707963267948966;
                else
                    phi = +1.5707963267948966;
            }
            else
                phi *= 0.5;

            // Worked case: input latitude 0 gives c = 0, and a = 0 on the first step. phi stays 0,
            // so x = 0.5 * lam * (1 + Q_cosphi1) and y = 0.
            x = 0.5*lam* ( System.Math.Cos( phi ) + Q_cosphi1 );
            y = 0.7853981633974483 * ( System.Math.Sin( phi ) + y );

			 projectPost ( ref _coords, x, y ) ;
			
		}
        #endregion

        #region nested

        /// <summary>
        /// Instance of TGIS_CSProjWinkel_II TypeRef;
        /// </summary>
        [CLSCompliant(false)]
		[ComVisible(false)]
		public class Winkel2Factory : TGIS_CSProjAbstract.AbstractFactory 		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Winkel2Factory()
			{
				// The factory records the concrete type handle and links to the abstract factory's
				// shared Instance as its parent.
				FInstanceTypeHandle = typeof(TGIS_CSProjWinkel_II).TypeHandle ;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
			}
			
			#region static globals

			public static TGIS_CSProjWinkel_II.Winkel2Factory Instance = new TGIS_CSProjWinkel_II.Winkel2Factory ();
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
				
				// Each call builds a fresh projection, and its constructor has already run
				// datumChanged.
				object result = new TGIS_CSProjWinkel_II ( _epsg, _wkt ) ;
				return result;
			}
		
		
		}
		#endregion nested
	}
}
