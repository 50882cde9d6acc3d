/*
 * Projects spherical coordinates with a pseudo-cylindrical formula: y is latitude scaled by
 * 1.01346, and x shrinks away from the equator by the factor CoefficientA - CoefficientB * sqrt(1
 * + 1.2158542 * phi^2). The inverse reads latitude straight from y and divides x by the same
 * factor. The two coefficients are fields, so a subclass can change the curve and still reuse both
 * methods.
 */
using System;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
   public class TGIS_CSProjPutnins_P5 : TGIS_CSProjAbstract
   {
		protected internal double CoefficientA;
		protected internal double CoefficientB;

		protected internal override void datumChanged()
		{
			base.datumChanged();
			setValidity(FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971);
		}

		public TGIS_CSProjPutnins_P5(int _epsg, String _wkt)
			: base(_epsg, _wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
			FIsRevertible = true;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			FDescription = "";
			// At phi = 0 the square root is 1, so x = 1.01346 * lam * (2 - 1). At phi = 1 rad the
			// root is about 1.4886, which gives x of about 0.518 * lam.
			CoefficientA = 2.0;
			CoefficientB = 1.0;

			datumChanged();
		}

		public override void Project3D_Ref(ref TGIS_Point3D _coords)
		{
			double x, y;

			double lam = 0.0;
			double phi = 0.0;

			projectPre(_coords, ref lam, ref phi);

			x = 1.01346 * lam * (CoefficientA - CoefficientB * Math.Sqrt(1.0 + 1.2158542 * phi * phi));
			y = 1.01346 * phi;

			projectPost(ref _coords, x, y);
		}

		public override void Unproject3D_Ref(ref TGIS_Point3D _coords)
		{
			double x, y;

			double lam = 0.0;
			double phi = 0.0;

			// Here lam receives projected x and phi receives projected y; below, x carries
			// longitude and y carries latitude into unprojectPost.
			unprojectPre(_coords, ref lam, ref phi);

			// Latitude must come first because the divisor for x depends on it.
			y = phi / 1.01346;
			x = lam / (1.01346 * (CoefficientA - CoefficientB * Math.Sqrt(1.0 + 1.2158542 * y * y)));

			unprojectPost(ref _coords, x, y);
		}

		public class P5Factory : TGIS_CSProjAbstract.AbstractFactory
		{
			public static P5Factory Instance;

			public P5Factory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjPutnins_P5).TypeHandle;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
			}

			static P5Factory()
			{
				Instance = new P5Factory();
			}

			public override object CreateInstance(int _epsg, String _wkt)
			{
				return new TGIS_CSProjPutnins_P5(_epsg, _wkt);
			}
		}
    }
}
