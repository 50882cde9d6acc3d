/*
 * Forward Van der Grinten IV projection on a sphere. The constructor sets the supported parameters
 * (central meridian, false easting and northing) and the spheroid-only flags, then calls
 * datumChanged. Project3D_Ref takes the two angles that projectPre extracts from the point and
 * picks one of two axis shortcuts or the general closed-form solution. It then passes the planar
 * pair to projectPost. The nested factory builds instances through its shared static Instance.
 */
namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Van Der Grinten IV Projection
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjVanDerGrinten_IV : TGIS_CSProjAbstract {
        protected internal int Q_mode ;
        /// <summary>
        /// Refresh internal variables after you change projection or datum 
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void  datumChanged ()
		{
			
			// Nothing specific to this projection is cached, so refreshing only the base state is
			// enough.
			base.datumChanged () ;
			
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
		public TGIS_CSProjVanDerGrinten_IV([In] int _epsg, [In] String _wkt) : base(_epsg, _wkt) { 
			
			FSubtype = TGIS_CSProjType.gisProjectionTypeMiscellanous;
			
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting |TGIS_CSProjParameterSet.gppFalseNorthing ;
			
			// Only Project3D_Ref is overridden here, which matches the projection being marked as
			// not revertible.
			FIsRevertible = false;
			
			FIsEllipsoid = false;
			
			FIsSpheroid = true;
			
			FDescription = "";
			
			Q_mode = 0;
			
			// This runs last, so the base refresh sees every flag and parameter set above it.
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
			// b and y start at default values because they are passed by ref to projectPre, which
			// fills them from _coords.
			double al, c1, c2, c3, d, d2, f, p, q, t, et, b = default(double), y = default(double);
			
			
			 projectPre( _coords, ref b, ref y ) ;
			
			// Equator shortcut: for b = 0.5 and y = 0 the output is (0.5, 0). The general branch
			// would divide by c3, which is zero when y is zero.
			if ( System.Math.Abs( y ) < 1e-10)
			{
				et = b;
				t  = 0.0;
			}
			else
			if ( System.Math.Abs( b ) < 1e-10 || System.Math.Abs( System.Math.Abs( y ) - 1.5707963267948966 ) < 1e-10 )
			{
				et = 0.0;
				t = y;
			}
			else
			{
				 // Absolute values are used throughout the general branch, and the input signs are
				 // put back at the end.
				 c2 = System.Math.Abs( 0.6366197723675814 * y );
				 c3 = c2 * c2;
				 al = 0.5 * ( c2 * ( 8.0 - c2 * ( 2.0 + c3 ) ) - 5.0) / (c3 * ( c2 - 1.0));
				 d2 = al * al;
				 c1 = 0.6366197723675814 * b ;
				 c1 += 1.0 / c1;
				 // c1 + 1/c1 has magnitude at least 2 for real non-zero c1, so the square root
				 // argument is not negative.
				 c1 = Borland.Delphi.Units.System.Sqrt( c1 * c1 - 4.0);
				 if ( System.Math.Abs( b ) - 1.5707963267948966 < 0.0)
					c1 = -c1;
				 p = c1 * c1 ;
				 d = c2 + al;
				 d *= d;
				 f = c2 + 3.0 * al;
				 q = d * ( c3 + d2 * p - 1.0 ) + ( 1.0 - c3 ) * ( c3 * ( f * f + 4.0 * d2 ) + d2 * ( 12.0 * c2 * al + 4.0 * d2 ) );
				 d = ( c1 * ( d + d2 - 1.0 ) + 2.0 * Borland.Delphi.Units.System.Sqrt( q ) ) / ( 4.0 * d + p );
				 et = 1.5707963267948966 * d;
				 t = 1.5707963267948966 * Borland.Delphi.Units.System.Sqrt( 1.0 + c1 * System.Math.Abs( d ) - d * d );
				 // Mirror the result into the quadrant of the input: et takes the sign of b and t
				 // takes the sign of y.
				 if ( b < 0.0)
					et = -et;
				 if ( y < 0.0)
					t= -t;
				}
			
			 // projectPost writes et as the first planar coordinate and t as the second.
			 projectPost ( ref _coords, et, t ) ;
			
		}
        #endregion

        #region nested

        /// <summary>
        /// Instance of TGIS_CSProjVanDerGrinten_IV TypeRef;
        /// </summary>
        [CLSCompliant(false)]
		[ComVisible(false)]
		public class VanDerGrintenIVFactory : TGIS_CSProjAbstract.AbstractFactory 		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public VanDerGrintenIVFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjVanDerGrinten_IV).TypeHandle ;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance ;
			}
			
			#region static globals

			public static TGIS_CSProjVanDerGrinten_IV.VanDerGrintenIVFactory Instance = new TGIS_CSProjVanDerGrinten_IV.VanDerGrintenIVFactory ();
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
				
				object result = new TGIS_CSProjVanDerGrinten_IV ( _epsg, _wkt ) ;
				return result;
			}
		
		
		}
		#endregion nested
	}
}
