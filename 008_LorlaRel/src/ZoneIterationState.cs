/*
 * Holds a single TForEachZoneProc value as its only field.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Auto)]
internal struct ZoneIterationState
{
	public Borland.Vcl.TForEachZoneProc ZoneProc;
}
