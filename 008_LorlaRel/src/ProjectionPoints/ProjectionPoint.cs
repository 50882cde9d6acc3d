/*
 * Holds an Easting and Northing pair of doubles, laid out sequentially with 8-byte packing.
 */
namespace ProjectionPoints
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	internal struct ProjectionPoint
	{
		public double Easting;

		public double Northing;
	}
}
