/*
 * Pairs an extent with a double scale value in one struct.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Auto)]
internal struct ExtentScale
{
	public LorlaRel.NDK.TGIS_Extent Extent;
	public double Scale;
}
