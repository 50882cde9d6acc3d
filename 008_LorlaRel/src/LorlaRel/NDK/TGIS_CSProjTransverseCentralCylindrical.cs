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
	///     Transverse Central Cylindrical projection.
	///   </para>
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
	public class TGIS_CSProjTransverseCentralCylindrical :  TGIS_CSProjAbstract {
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
		public TGIS_CSProjTransverseCentralCylindrical(
			 [In] int _epsg,
			 [In] String _wkt
		) : base(_epsg,_wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypeCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian
				| TGIS_CSProjParameterSet.gppLatitudeOfOrigin
				| TGIS_CSProjParameterSet.gppFalseEasting
				| TGIS_CSProjParameterSet.gppFalseNorthing
			;
			// Only the forward projection is overridden in this class, so it is marked as not
			// revertible.
			FIsRevertible = false;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			this.FDescription="";
			// Cleared before datumChanged, so the recalculation sees a zero value.
			P_es=0.0;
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
			double x,y,c;
			double lam = 0.0,phi = 0.0;
			this.projectPre(_coords,ref lam,ref phi);
			// x is cos(phi) sin(lam). The value 1 - x² is zero only on the equator, 90 degrees of
			// longitude from the central meridian.
			x=Borland.Delphi.Units.System.Cos(phi)*Borland.Delphi.Units.System.Sin(lam);
			y=1-x*x;

			// There x / sqrt(1 - x²) has no finite value. Error code 100 is set, and 0,0 is still
			// passed to projectPost so the output is written.
			if(y < 1e-10){
				FError = 100;
				this.projectPost(ref _coords,0.0,0.0);
			}else{
				// Example: phi = 0 and lam = 0.5 give x = 0.4794 / 0.8776, about 0.5463, and y =
				// 0.
				x/=Math.Sqrt(y);
				y=Math.Tan(phi);
				c=Borland.Delphi.Units.System.Cos(lam);
				y=Math.Atan2(y,c);
				this.projectPost(ref _coords,x,y);
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjTransverseCentralCylindrical()
		{
			// Runs the GisCsProjections unit initializer before this class is first used.
			RuntimeHelpers.RunClassConstructor(typeof(Units.GisCsProjections).TypeHandle);
		}


		/// <summary>
		///   Factory creating Transverse Central Cylindrical projection instances.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TransverseCentralCylindricalFactory : TGIS_CSProjAbstract.AbstractFactory {
			public static TGIS_CSProjTransverseCentralCylindrical.TransverseCentralCylindricalFactory Instance;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public TransverseCentralCylindricalFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjTransverseCentralCylindrical).TypeHandle;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static TransverseCentralCylindricalFactory()
			{
				Instance = new TGIS_CSProjTransverseCentralCylindrical.TransverseCentralCylindricalFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjTransverseCentralCylindrical).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override object CreateInstance(
				 [In] int _epsg,
				 [In] String _wkt
			)
			{
				return new TGIS_CSProjTransverseCentralCylindrical(_epsg,_wkt);
			}
		}
	}
}
