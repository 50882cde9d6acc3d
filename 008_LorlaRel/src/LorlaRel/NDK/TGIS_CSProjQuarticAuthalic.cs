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
	///     Authalic Quartic projection.
	///   </para>
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
	public class TGIS_CSProjQuarticAuthalic :  TGIS_CSProjKavraisky_V {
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
		public TGIS_CSProjQuarticAuthalic(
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
			this.FDescription="";
			// These give y = 2 sin(phi/2) and x = lam cos(phi) / cos(phi/2). At phi = 1.5708, y is
			// about 1.4142 and x is about 0.
			ScaleX = 1.0;
			ScaleY = 2.0;
			PhiScale = 0.5;
			// Zero keeps the sine branch of the shared Kavraisky V formulas.
			Q_tan_mode = 0;
			datumChanged();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjQuarticAuthalic()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.GisCsProjections).TypeHandle);
		}


		/// <summary>
		///   Factory creating Authalic Quartic projection instances.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class QuarticAuthalicFactory : TGIS_CSProjKavraisky_V.KavraiskyVFactory {
			/// <summary>
			/// A separate field, because the inherited Instance holds the Kavraisky V factory.
			/// </summary>
			public static TGIS_CSProjQuarticAuthalic.QuarticAuthalicFactory Instance13;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public QuarticAuthalicFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjQuarticAuthalic).TypeHandle;
				// Parent link is the Kavraisky V factory, matching the class inheritance.
				FClassParent = TGIS_CSProjKavraisky_V.KavraiskyVFactory.Instance;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static QuarticAuthalicFactory()
			{
				Instance13 = new TGIS_CSProjQuarticAuthalic.QuarticAuthalicFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjQuarticAuthalic).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override object CreateInstance(
				 [In] int _epsg,
				 [In] String _wkt
			)
			{
				return new TGIS_CSProjQuarticAuthalic(_epsg,_wkt);
			}
		}
	}
}
