using System;

namespace RalreNex.Shared
{
	/// <summary>
	/// Flat-earth estimate: longitude difference scaled by cos of mean latitude; 114.59... is
	/// 360/π, turning the latitude sum into mean radians. One degree of latitude gives 60 × 1.852 =
	/// 111.12 km.
	/// </summary>
	public abstract class GPSUtils
	{

        /// <summary>
        /// Calculated distance in kilometers.
		/// </summary>
		public static double CalcDelta(double latitude1, double longitude1, double latitude2, double longitude2)
		{
            //This calc is very approximate and works only for near distances. Because we calculate distance between two zones center, this precision is enough for us.
            return Math.Sqrt(Math.Pow(latitude2 - latitude1, 2) + Math.Pow((longitude2 - longitude1) * Math.Cos((latitude1 + latitude2) / 114.59155902616465), 2)) * C_NAUTICAL_MILES_IN_DEGREE * C_KM_IN_NAUTICAL_MILE;
		}

		private const double C_NAUTICAL_MILES_IN_DEGREE = 60d;
		private const double C_KM_IN_NAUTICAL_MILE = 1.852;
	}
}
