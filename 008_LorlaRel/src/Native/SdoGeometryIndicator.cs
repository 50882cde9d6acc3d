/*
 * Mirrors an unmanaged struct for interop, with fields kept in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;


namespace Native
{
	/// <summary>
	/// Pack 8 caps alignment at eight bytes, so reordering fields changes the native layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	internal struct SdoGeometryIndicator
	{
		public short Major;
		public short Minor;
		public short Build;
		public InteropTypes.ExtraInfo Details;
		public short Flags;
		public short Reserved;
	}

}
