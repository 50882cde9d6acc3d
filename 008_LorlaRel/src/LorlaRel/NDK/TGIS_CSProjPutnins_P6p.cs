/*
 * A variant of the iterative projection with different scales and coefficients, inheriting both
 * formulas and the Newton loop. The base constructor sets its own values and calls datumChanged
 * first, then this constructor replaces all five and recomputes.
 */
using System;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	public class TGIS_CSProjPutnins_P6p : TGIS_CSProjPutnins_P6
	{
		protected internal override void datumChanged()
		{
			base.datumChanged();
			setValidity(FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971);
		}

		public TGIS_CSProjPutnins_P6p(int _epsg, String _wkt)
			: base(_epsg, _wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
			FIsRevertible = true;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			FDescription = "";

			ScaleX = 0.44329;
			ScaleY = 0.80404;
			// The Newton denominator becomes 6 - 2t, and the fallback value for non-convergence is
			// inherited unchanged. At the equator x = 0.44329 * lam * (3 - 1), about 0.887 * lam.
			CoefficientA = 6.0;
			CoefficientB = 5.61125;
			CoefficientD = 3.0;

			datumChanged();
		}

		public class P6pFactory : TGIS_CSProjPutnins_P6.P6Factory
		{
			/// <summary>
			/// Singleton for this factory; the inherited name Instance refers to the base factory's
			/// field.
			/// </summary>
			public static P6pFactory Instance12;

			public P6pFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjPutnins_P6p).TypeHandle;
				FClassParent = TGIS_CSProjPutnins_P6.P6Factory.Instance;
			}

			static P6pFactory()
			{
				Instance12 = new P6pFactory();
			}

			public override object CreateInstance(int _epsg, String _wkt)
			{
				return new TGIS_CSProjPutnins_P6p(_epsg, _wkt);
			}
		}
	}
}
