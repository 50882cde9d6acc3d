/*
 * Defines a pseudo-cylindrical projection variant that inherits its parent's math and changes only
 * the Q_A coefficient, and adds a factory that builds it. The parent constructor runs first with
 * its own settings, then this constructor replaces them and calls datumChanged again.
 */
using System;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	public class TGIS_CSProjPutnins_P3p : TGIS_CSProjPutnins_P3
	{
		protected internal override void datumChanged()
		{
			base.datumChanged();
			// Runs after the base update, so this validity range is the one left in place.
			setValidity(FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971);
		}

		public TGIS_CSProjPutnins_P3p(int _epsg, String _wkt)
			: base(_epsg, _wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
			FIsRevertible = true;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			FDescription = "";

			// Overrides the value left by the base constructor, and datumChanged below is then
			// rerun with this instance's settings.
			Q_A = 0.2026423672;
			datumChanged();
		}

		public class P3pFactory : TGIS_CSProjPutnins_P3.P3FactoryBase
		{
			public static P3pFactory Instance;

			public P3pFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjPutnins_P3p).TypeHandle;
				FClassParent = TGIS_CSProjPutnins_P3.P3FactoryBase.daf;
			}

			static P3pFactory()
			{
				// Creates the single shared factory the first time the type is used.
				Instance = new P3pFactory();
			}

			public override object CreateInstance(int _epsg, String _wkt)
			{
				return new TGIS_CSProjPutnins_P3p(_epsg, _wkt);
			}
		}
	}
}
