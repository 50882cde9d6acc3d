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
	///     Flat-Polar Sine projection.
	///   </para>
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
	public class TGIS_CSProjFlatPolarSine1 :  TGIS_CSProjKavraisky_V {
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
			// Same validity limits as the Kavraisky V parent, tied to the current central
			// meridian.
			setValidity(FParameters.CentralMeridian,
				3.1414181206645937,0.0,1.5706217938696971);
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
		public TGIS_CSProjFlatPolarSine1(
			 [In] int _epsg,
			 [In] String _wkt
		) : base(_epsg,_wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian
				| TGIS_CSProjParameterSet.gppFalseEasting
				| TGIS_CSProjParameterSet.gppFalseNorthing
			;
			FIsRevertible = true;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			this.FDescription=RTXC_csprojconsts.tprojection_title55586;
			// These feed the shared Kavraisky V formulas. At the equator x is about 0.917 lam and
			// y is 0.
			ScaleX=0.9169370277078086;
			ScaleY=1.48875;
			PhiScale=0.732552432440352;
			// Zero selects the sine branch, so y is ScaleY times sin(PhiScale times phi).
			Q_tan_mode=0;
			datumChanged();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjFlatPolarSine1()
		{
			// Runs the GisCsProjections unit initializer before this class is first used.
			RuntimeHelpers.RunClassConstructor(typeof(Units.GisCsProjections).TypeHandle);
		}


		/// <summary>
		///   Factory creating Flat-Polar Sine projection instances.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class FlatPolarSine1Factory : TGIS_CSProjKavraisky_V.KavraiskyVFactory {
			/// <summary>
			/// Kept apart from the inherited Instance, which holds the Kavraisky V factory.
			/// </summary>
			public static TGIS_CSProjFlatPolarSine1.FlatPolarSine1Factory Instance5;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public FlatPolarSine1Factory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjFlatPolarSine1).TypeHandle;
				// Parent link is the Kavraisky V factory, matching the class inheritance.
				FClassParent = TGIS_CSProjKavraisky_V.KavraiskyVFactory.Instance;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static FlatPolarSine1Factory()
			{
				Instance5 = new TGIS_CSProjFlatPolarSine1.FlatPolarSine1Factory();
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjFlatPolarSine1).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override object CreateInstance(
				 [In] int _epsg,
				 [In] String _wkt
			)
			{
				return new TGIS_CSProjFlatPolarSine1(_epsg,_wkt);
			}
		}
	}
}
