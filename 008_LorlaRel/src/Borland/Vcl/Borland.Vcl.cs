/*
 * Defines an empty one-byte time zone struct whose static setup first initializes the SqlTimSt
 * unit, and a masked-text modifier that maps to string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl {
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 1)]
	public struct TTimeZone {
		// Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TTimeZone GetTimeZone() {
			TTimeZone result;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static TTimeZone() {
			// Forces SqlTimSt's class constructor to run before TTimeZone is used.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SqlTimSt).TypeHandle);
		}
	}
}
namespace Borland.Vcl {
	[TAlias(typeof(string))]
	public class TMaskedText : TUniqueTypeModifier {
		// Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Type GetImplType() {
			// Matches the type named by the TAlias attribute.
			return typeof(string);
		}
	}
}
