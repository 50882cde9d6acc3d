/*
 * Groups a width, a height, an IntPtr handle, a flag byte and a managed byte array; in a default
 * instance, Handle is IntPtr.Zero and Data is null.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace NativeBufferState {
  [StructLayout(LayoutKind.Auto)]
  internal struct NativeBufferHolder {
    public int Width;
    public int Height;
    public IntPtr Handle;
    public byte Flags;
    public byte[] Data;
  }
}
