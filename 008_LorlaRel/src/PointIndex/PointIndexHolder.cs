/*
 * Holds a TPoint Position and an int Index, declared in that order, though auto layout lets the
 * runtime reorder them in memory.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace PointIndex {
  [StructLayout(LayoutKind.Auto)]
  internal struct PointIndexHolder {
    public Borland.Vcl.TPoint Position;

    public int Index;
  }
}
