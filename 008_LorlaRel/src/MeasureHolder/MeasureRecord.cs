/*
 * Wraps one double Length, which is 0.0 in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace MeasureHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct MeasureRecord {
    public double Length;
  }
}
