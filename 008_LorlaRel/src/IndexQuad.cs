/*
 * Holds four integer indices side by side in one struct.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Auto)]
internal struct IndexQuad
{
	public int FirstIndex;
	public int SecondIndex;
	public int ThirdIndex;
	public int FourthIndex;
}
