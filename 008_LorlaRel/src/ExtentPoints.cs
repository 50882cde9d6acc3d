/*
 * Groups an extent with a start point and an end point in one value type.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

/// <summary>
/// Auto layout lets the runtime order these fields freely, so the struct has no fixed memory
/// layout.
/// </summary>
[StructLayout(LayoutKind.Auto)]
internal struct ExtentPoints
{
	public LorlaRel.NDK.TGIS_Extent Extent;
	public LorlaRel.NDK.TGIS_Point StartPoint;
	public LorlaRel.NDK.TGIS_Point EndPoint;
}
