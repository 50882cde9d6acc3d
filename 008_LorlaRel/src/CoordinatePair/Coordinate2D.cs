/*
 * Holds a pair of doubles, X and Y, both 0.0 in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace CoordinatePair {
  [StructLayout(LayoutKind.Auto)]
  internal struct Coordinate2D {
    public double X;

    public double Y;
  }
}
