/*
 * Pairs an int Index with a Borland.Vcl.TPoint Position in an auto-layout struct.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace PointAnchor {
  [StructLayout(LayoutKind.Auto)]
  internal struct PointAnchorHolder {
    public int Index;

    public Borland.Vcl.TPoint Position;
  }
}
