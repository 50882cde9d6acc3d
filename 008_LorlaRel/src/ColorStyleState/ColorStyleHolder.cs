/*
 * Bundles a Visible flag with five int style settings and a TColor Tint; a default instance has
 * Visible false and every int field at zero.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ColorStyleState {
  [StructLayout(LayoutKind.Auto)]
  internal struct ColorStyleHolder {
    public bool Visible;

    public int Style;

    public int Width;

    public int Opacity;

    public int Pattern;

    public int Mode;

    public Borland.Vcl.TColor Tint;
  }
}
