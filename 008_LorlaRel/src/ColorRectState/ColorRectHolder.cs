/*
 * Pairs a System.Drawing.Color with a Borland.Vcl.TRect named Bounds in one auto-laid-out struct.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ColorRectState {
  [StructLayout(LayoutKind.Auto)]
  internal struct ColorRectHolder {
    public System.Drawing.Color Color;

    public Borland.Vcl.TRect Bounds;
  }
}
