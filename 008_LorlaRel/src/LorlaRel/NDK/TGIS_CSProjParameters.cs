/*
 * Holds the numeric parameters of a map projection as one sequentially laid out, 8-byte-packed
 * value type, in which Zone is the only integer and every other field is a double.
 */
using Borland.Delphi;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct TGIS_CSProjParameters
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjParameters() { RuntimeHelpers.RunClassConstructor(typeof(GisCsProjections).TypeHandle); }

		public double CentralMeridian, LatitudeOfOrigin, FalseEasting, FalseNorthing, StandardParallel_1, StandardParallel_2, PseudoStandardParallel_1;
		public int Zone;
		public double ScaleFactor, LongitudeOfCenter, LatitudeOfCenter, Azimuth, LongitudeOfPoint_1, LatitudeOfPoint_1, LongitudeOfPoint_2,
			LatitudeOfPoint_2, XScale, YScale, XYPlaneRotation;
	}
}
