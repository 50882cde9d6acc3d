/*
 * The forward projection finds an auxiliary value p by Newton iteration, solving (A - t)p - ln(p +
 * t) = B sin(phi) with t = sqrt(1 + p^2). It then scales p into y and uses D - t to narrow x. The
 * inverse gets p straight from y and reads phi back through utAasin without iterating. All five
 * values are fields, so a subclass can swap them and reuse both methods.
 */
using System;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	public class TGIS_CSProjPutnins_P6 : TGIS_CSProjAbstract
	{
		protected internal double ScaleX;
		protected internal double ScaleY;
		protected internal double CoefficientA;
		protected internal double CoefficientB;
		protected internal double CoefficientD;

		protected internal override void datumChanged()
		{
			base.datumChanged();
			setValidity(FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971);
		}

		public TGIS_CSProjPutnins_P6(int _epsg, String _wkt)
			: base(_epsg, _wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
			FIsRevertible = true;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			FDescription = "";

			ScaleX = 1.01346;
			ScaleY = 0.91910;
			CoefficientA = 4.0;
			CoefficientB = 2.147143718212938;
			CoefficientD = 2.0;

			datumChanged();
		}

		// Putnins P6.
		public override void Project3D_Ref(ref TGIS_Point3D _coords)
		{
			const int NITER = 10;

			double x, y;

			double t;
			double c;

			int j = NITER;

			double lam = 0.0;
			double phi = 0.0;

			projectPre(_coords, ref lam, ref phi);

			c = CoefficientB * Math.Sin(phi);
			// This factor only sets the starting guess for the iteration, so the inverse has no
			// counterpart to it.
			phi = 1.10265779 * phi;
			do
			{
				t = Math.Sqrt(1.0 + phi * phi);
				// Newton step: with t^2 = 1 + p^2, the derivative of (A - t)p - ln(p + t)
				// simplifies to CoefficientA - 2t, the denominator here.
				y = ((CoefficientA - t) * phi - Math.Log(phi + t) - c) /
					(CoefficientA - 2.0 * t);

				phi = phi - y;
				// The loop breaks before j is decremented, so a pass that converges leaves j above
				// zero even on the tenth try; j reaches zero only when all ten steps fail.
				if (Math.Abs(y) < 1e-10)
					break;

				j--;
			}
			while (j != 0);

			// If the iteration does not converge, phi falls back to a fixed value that takes the
			// sign of c.
			if (j == 0)
			{
				if (c < 0.0)
					phi = -1.732050807568877;
				else
					phi = 1.732050807568877;
			}

			// At the equator c = 0 and p = 0 make the first step zero, so x = 1.01346 * lam * (2 -
			// 1) and y = 0.
			x = ScaleX * lam * (CoefficientD - Math.Sqrt(1.0 + phi * phi));
			y = ScaleY * phi;

			projectPost(ref _coords, x, y);
		}

		// Putnins P6.
		public override void Unproject3D_Ref(ref TGIS_Point3D _coords)
		{
			double x = 0.0, y = 0.0;

			double lam;
			double phi;

			unprojectPre(_coords, ref x, ref y);

			phi = y / ScaleY;
			y = Math.Sqrt(1.0 + phi * phi);
			lam = x / (ScaleX * (CoefficientD - y));
			// t is held in y, and the bracket equals B sin(phi) from the forward step, so dividing
			// by CoefficientB and applying utAasin returns the latitude directly.
			phi = utAasin(((CoefficientA - y) *
							phi - Math.Log(phi + y)) / CoefficientB);

			unprojectPost(ref _coords, lam, phi);
		}

		public class P6Factory : TGIS_CSProjAbstract.AbstractFactory
		{
			public static P6Factory Instance;

			public P6Factory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjPutnins_P6).TypeHandle;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
			}

			static P6Factory()
			{
				Instance = new P6Factory();
			}

			public override object CreateInstance(int _epsg, String _wkt)
			{
				return new TGIS_CSProjPutnins_P6(_epsg, _wkt);
			}
		}
	}
}
