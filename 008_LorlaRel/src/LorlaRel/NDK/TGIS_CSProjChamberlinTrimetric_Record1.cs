/*
 * Groups nine doubles in declaration order with 8-byte packing, so the struct's memory layout
 * follows its field order.
 */
namespace LorlaRel.NDK
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	public struct TGIS_CSProjChamberlinTrimetric_Record1
	{
		/// <summary>
		/// The struct has no code, so cosphi and sinphi are not updated when this value changes.
		/// </summary>
		public double phi;

		public double lam;

		/// <summary>Cosine of phi</summary>
		public double cosphi;

		/// <summary>Sine of phi</summary>
		public double sinphi;

		public double v_r;

		public double v_Az;

		public double p_x;

		public double p_y;

		public double az;
	}
}
