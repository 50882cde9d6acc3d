#region Dependencies
using System;
using Microsoft.SqlServer.Types;

using LorlaRel.NDK.Units;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#endregion

namespace LorlaRel.NDK
{
	/// <summary>
	///   <para>
	///     Rectangular Polyconic projection.
	///   </para>
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
	public class TGIS_CSProjRectangularPolyconic :  TGIS_CSProjAbstract {
		/// <summary>
		///   Standard parallel in radians.
		/// </summary>
		protected internal double   StandardParallel1   ;    // std. parallel
		/// <summary>
		///   Half of the sine of the standard parallel.
		/// </summary>
		protected internal double   HalfSinStandardParallel    ;
		/// <summary>
		///   One half divided by HalfSinStandardParallel.
		/// </summary>
		protected internal double   InverseHalfSin    ;


		/// <summary>
		///   <para>
		///     Application must call datumChanged method if ellipsoid or datum
		///     parameters were modified; it recalculates all internal
		///     parameters.
		///   </para>
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void datumChanged(
		) {
			base.datumChanged();
			StandardParallel1 = FParameters.StandardParallel_1;
			// With the default standard parallel of 0.7853981633974483, HalfSinStandardParallel is
			// about 0.3536 and InverseHalfSin about 1.4142.
			HalfSinStandardParallel = 0.5 * Borland.Delphi.Units.System.Sin(StandardParallel1);
			// A zero standard parallel makes this division infinite. Project3D_Ref then never
			// reads InverseHalfSin, because it takes the else branch.
			InverseHalfSin = 0.5  / HalfSinStandardParallel;
		}


		/// <summary>
		///   <para>
		///     Create an instance of a class based on EPSG or WKT parameters.
		///   </para>
		/// </summary>
		/// <param name="_epsg">
		///   EPSG Coordinate system identifier
		/// </param>
		/// <param name="_wkt">
		///   WKT coordinate system string
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TGIS_CSProjRectangularPolyconic(
			 [In] int _epsg,
			 [In] String _wkt
		) : base(_epsg,_wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypeConic;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian
				| TGIS_CSProjParameterSet.gppLatitudeOfOrigin
				| TGIS_CSProjParameterSet.gppFalseEasting
				| TGIS_CSProjParameterSet.gppFalseNorthing
				| TGIS_CSProjParameterSet.gppStandardParallel_1
			;
			// Only the forward projection is overridden in this class, so it is marked as not
			// revertible.
			FIsRevertible = false;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			this.FDescription="";
			// Must be set before datumChanged, which derives the two half-sine fields from it.
			FParameters.StandardParallel_1=0.7853981633974483;
				//Standard_Parallel_1 default
			datumChanged();
		}


		/// <summary>
		///   <para>
		///     Projects geodetic to projected coordinates using passed reference.
		///   </para>
		/// </summary>
		/// <param name="_coords">
		///   point coordinates
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override  void Project3D_Ref(
			 ref TGIS_Point3D   _coords
		)
		{
			double  x, y ;
			double lam = 0.0, phi = 0.0;
			this.projectPre(_coords,ref lam,ref phi);
			double term;
			// Any nonzero standard parallel uses the tangent scaling. Zero falls back to half of
			// lam.
			if( Math.Abs(StandardParallel1) > 0.0){
				term = lam * HalfSinStandardParallel;
				double tanterm=Math.Tan(term);
				y = (tanterm  * InverseHalfSin);
			}else{
				y = (0.5 * lam);
			}
			// Near the equator the cotangent below would overflow, so the limit values are used. x
			// becomes twice y and y becomes the negated origin latitude.
			if (Math.Abs(phi) < 1e-10) {
				x = y+y;
				y = -this.P_phi0;
			} else {
				double cot = 1.0 / Math.Tan(phi);
				// term is twice the arctangent of y times sin(phi). Both x and y below are then
				// scaled by cot(phi).
				term = 2.0 * Borland.Delphi.Units.System.ArcTan(y * Borland.Delphi.Units.System.Sin(phi));
				x = Borland.Delphi.Units.System.Sin(term) * cot;
				y = phi - this.P_phi0 + (1.0 - Borland.Delphi.Units.System.Cos(term)) * cot;
			}
		  this.projectPost(ref _coords,x,y);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjRectangularPolyconic()
		{
			// Runs the GisCsProjections unit initializer before this class is first used.
			RuntimeHelpers.RunClassConstructor(typeof(Units.GisCsProjections).TypeHandle);
		}


		/// <summary>
		///   Factory creating Rectangular Polyconic projection instances.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class RectangularPolyconicFactory : TGIS_CSProjAbstract.AbstractFactory {
			public static TGIS_CSProjRectangularPolyconic.RectangularPolyconicFactory Instance;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RectangularPolyconicFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjRectangularPolyconic).TypeHandle;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static RectangularPolyconicFactory()
			{
				Instance = new TGIS_CSProjRectangularPolyconic.RectangularPolyconicFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjRectangularPolyconic).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override object CreateInstance(
				 [In] int _epsg,
				 [In] String _wkt
			)
			{
				return new TGIS_CSProjRectangularPolyconic(_epsg,_wkt);
			}
		}
	}
}
