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
	///     Foucaut Pseudocylindrical projection.
	///   </para>
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
	public class TGIS_CSProjFoucautPseudocylindrical :  TGIS_CSProjKavraisky_V {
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
		public TGIS_CSProjFoucautPseudocylindrical(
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
			this.FDescription=RTXC_csprojconsts.tprojection_title55622;
			// With mode 1 these give y = 2 tan(phi/2) and x = lam cos(phi) cos²(phi/2). At phi =
			// 1, y is about 1.0926 and x is about 0.4161 lam.
			ScaleX = 1.0;
			ScaleY = 2.0;
			PhiScale = 0.5;
			// The only subclass here that selects the tangent branch. Quartic Authalic uses the
			// same scales with the sine branch.
			Q_tan_mode = 1;
			datumChanged();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjFoucautPseudocylindrical()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.GisCsProjections).TypeHandle);
		}


		/// <summary>
		///   Factory creating Foucaut Pseudocylindrical projection instances.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class FoucautPseudocylindricalFactory : TGIS_CSProjKavraisky_V.KavraiskyVFactory {
			/// <summary>
			/// Kept apart from the inherited Instance, which holds the Kavraisky V factory.
			/// </summary>
			public static TGIS_CSProjFoucautPseudocylindrical.FoucautPseudocylindricalFactory Instance7;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public FoucautPseudocylindricalFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjFoucautPseudocylindrical).TypeHandle;
				// Parent link is the Kavraisky V factory, matching the class inheritance.
				FClassParent = TGIS_CSProjKavraisky_V.KavraiskyVFactory.Instance;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static FoucautPseudocylindricalFactory()
			{
				Instance7 = new TGIS_CSProjFoucautPseudocylindrical.FoucautPseudocylindricalFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjFoucautPseudocylindrical).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override object CreateInstance(
				 [In] int _epsg,
				 [In] String _wkt
			)
			{
				return new TGIS_CSProjFoucautPseudocylindrical(_epsg,_wkt);
			}
		}
	}
}
