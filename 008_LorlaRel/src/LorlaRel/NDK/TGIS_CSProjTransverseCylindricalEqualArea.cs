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
	///     Transverse Cylindrical Equal Area projection.
	///   </para>
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
	public class TGIS_CSProjTransverseCylindricalEqualArea :  TGIS_CSProjAbstract {
		/// <summary>
		///   <para>
		///     Scale or its reciprocal.
		///   </para>
		/// </summary>
		protected internal double  InverseScaleFactor  ;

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
			P_k0 = FParameters.ScaleFactor;
			// ScaleFactor must be nonzero, because zero makes this reciprocal infinite.
			InverseScaleFactor = 1.0/P_k0;
			// Recomputed on every datum change, so the limits follow the current central meridian.
			setValidity(FParameters.CentralMeridian,1.5706217938696971,
				-3.1414181206645937,3.1414181206645937,
				0.0,1.5706217938696971,
				-1.5706217938696971,1.5706217938696971);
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
		public TGIS_CSProjTransverseCylindricalEqualArea(
			 [In] int _epsg,
			 [In] String _wkt
		) : base(_epsg,_wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypeCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian
				| TGIS_CSProjParameterSet.gppLatitudeOfOrigin
				| TGIS_CSProjParameterSet.gppFalseEasting
				| TGIS_CSProjParameterSet.gppFalseNorthing
				| TGIS_CSProjParameterSet.gppScaleFactor
			;
			FIsRevertible = true;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			this.FDescription="";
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
			double x,y,c,d;
			double lam = 0.0,phi = 0.0;
			this.projectPre(_coords,ref lam,ref phi);
			// The forward formulas are x = cos(phi) sin(lam) / k0 and y = k0 (atan2(tan phi, cos
			// lam) - phi0). With k0 = 1, phi0 = 0, phi = 0 and lam = 0.5, x is about 0.4794 and y
			// is 0.
			x=InverseScaleFactor*Borland.Delphi.Units.System.Cos(phi)*Borland.Delphi.Units.System.Sin(lam);
			c=Math.Tan(phi);
			d=Borland.Delphi.Units.System.Cos(lam);
			c=Math.Atan2(c,d);
			y=P_k0*(c-P_phi0);

			this.projectPost(ref _coords,x,y);
		}


		/// <summary>
		///   <para>
		///     Unprojects projected to geodetic coordinates using passed reference.
		///   </para>
		/// </summary>
		/// <param name="_coords">
		///   point coordinates
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override  void Unproject3D_Ref(
			 ref TGIS_Point3D   _coords
		)
		{
			double x,y,c,d,lam = 0.0,phi = 0.0;
			// unprojectPre fills lam and phi with the projected x and y. The names are reused and
			// do not hold geographic values yet.
			this.unprojectPre(_coords,ref lam,ref phi);
			// phi now holds the rotated latitude, and the next line gives lam the projected x
			// multiplied back by k0.
			phi=phi*InverseScaleFactor+P_phi0;
			lam*=P_k0;
			// Defined only for |x k0| ≤ 1. Beyond that, Math.Sqrt returns NaN.
			x=Math.Sqrt(1-lam*lam);
			c=Borland.Vcl.Units.Math.ArcSin(x*Borland.Delphi.Units.System.Sin(phi));
			d=x*Borland.Delphi.Units.System.Cos(phi);
			y=Math.Atan2(lam,d);
			// Longitude is passed first, then latitude. Continuing the example, x = 0.4794 gives c
			// = 0 and y = atan2(0.4794, 0.8776) = 0.5.
			this.unprojectPost(ref _coords,y,c);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjTransverseCylindricalEqualArea()
		{
			// Runs the GisCsProjections unit initializer before this class is first used.
			RuntimeHelpers.RunClassConstructor(typeof(Units.GisCsProjections).TypeHandle);
		}


		/// <summary>
		///   Factory creating Transverse Cylindrical Equal Area projection instances.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TransverseCylindricalEqualAreaFactory : TGIS_CSProjAbstract.AbstractFactory {
			public static TGIS_CSProjTransverseCylindricalEqualArea.TransverseCylindricalEqualAreaFactory Instance;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public TransverseCylindricalEqualAreaFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjTransverseCylindricalEqualArea).TypeHandle;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static TransverseCylindricalEqualAreaFactory()
			{
				Instance = new TGIS_CSProjTransverseCylindricalEqualArea.TransverseCylindricalEqualAreaFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjTransverseCylindricalEqualArea).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override object CreateInstance(
				 [In] int _epsg,
				 [In] String _wkt
			)
			{
				return new TGIS_CSProjTransverseCylindricalEqualArea(_epsg,_wkt);
			}
		}
	}
}
