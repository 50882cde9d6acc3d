/*
 * Wraps a byte array in a value type that converts implicitly to and from byte[] by sharing the
 * same array reference, and leaves text conversion to ShortStringToString and FormatShortString in
 * Borland.Delphi.Units.System.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Web;
using System.Windows.Forms;
using Microsoft.Win32;


namespace Borland.Delphi {
  using System;


  [StructLayout(LayoutKind.Auto)]
  public struct ShortString: IFormattable {
    /// <summary>
    /// A default ShortString leaves this null, and that null is what the byte[] conversion and both
    /// formatting calls receive.
    /// </summary>
    public System.Byte[] Data;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ShortString(System.Byte[] Value) {
      this.Data = Value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static implicit operator ShortString(System.Byte[] Value) {
      // Assigning the only field is enough for the struct local to count as definitely assigned,
      // so no constructor call is needed.
      ShortString Result;
      Result.Data = Value;
      return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static implicit operator System.Byte[] (ShortString Value) {
      System.Byte[] Result = Value.Data;
      return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override System.String ToString() {
      System.String Result = Borland.Delphi.Units.System.ShortStringToString(this.Data);
      return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public System.String ToString(System.String AFormat, System.IFormatProvider AProvider) {
      System.String Result = Borland.Delphi.Units.System.FormatShortString(this.Data, AFormat, AProvider);
      return Result;
    }
  }

}
