/*
 * Projects spherical longitude and latitude with a pseudo-cylindrical formula that first
 * compresses latitude through utAasin and then divides it by three, and inverts it by running the
 * same steps backwards. ScaleX and ScaleY are the only values a subclass needs to change to reuse
 * both methods. The nested factory keeps one static instance that builds new projections.
 */
using System;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	public class TGIS_CSProjPutnins_P4p : TGIS_CSProjAbstract
	{
		protected internal double ScaleX;
		protected internal double ScaleY;

		protected internal override void datumChanged()
		{
			base.datumChanged();
			setValidity(FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971);
		}

		public TGIS_CSProjPutnins_P4p(int _epsg, String _wkt)
			: base(_epsg, _wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
			FIsRevertible = true;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			FDescription = "";

			ScaleX = 0.874038744;
			ScaleY = 3.883251825;

			datumChanged();
		}

		//  Putnins P4'.
		public override void Project3D_Ref(ref TGIS_Point3D _coords)
		{
			double x, y;

			double lam = 0.0;
			double phi = 0.0;

			projectPre(_coords, ref lam, ref phi);

			// The inverse undoes this 0.883883476 factor with 1.13137085; the product of the two
			// is about 1.
			phi = utAasin(0.883883476 * Math.Sin(phi));
			x = ScaleX * lam * Math.Cos(phi);
			// x is built with the cosine of the full auxiliary angle and then divided by the
			// cosine of its third, and the inverse does the same two steps in the opposite order.
			phi /= 3.0;
			x /= Math.Cos(phi);
			// At phi = 0 every cosine is 1, so x = 0.874038744 * lam and y = 0.
			y = ScaleY * Math.Sin(phi);

			projectPost(ref _coords, x, y);
		}

		// Putnins P4'.
		public override void Unproject3D_Ref(ref TGIS_Point3D _coords)
		{
			double x = 0.0, y = 0.0;

			double lam;
			double phi;

			unprojectPre(_coords, ref x, ref y);

			// Recovers the one-third angle from y first, because both lam and the full angle are
			// rebuilt from it, in the reverse order of Project3D_Ref.
			phi = utAasin(y / ScaleY);
			lam = x * Math.Cos(phi) / ScaleX;
			phi = 3.0 * phi;
			lam /= Math.Cos(phi);
			phi = utAasin(1.13137085 * Math.Sin(phi));

			unprojectPost(ref _coords, lam, phi);
		}

		public class P4pFactory : TGIS_CSProjAbstract.AbstractFactory
		{
			public static P4pFactory Instance;

			public P4pFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjPutnins_P4p).TypeHandle;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
			}

			static P4pFactory()
			{
				Instance = new P4pFactory();
			}

			public override object CreateInstance(int _epsg, String _wkt)
			{
				return new TGIS_CSProjPutnins_P4p(_epsg, _wkt);
			}
		}
	}
}
