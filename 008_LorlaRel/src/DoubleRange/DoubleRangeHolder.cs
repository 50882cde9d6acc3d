/*
 * Holds Minimum and Maximum doubles as two independent fields; nothing here checks that one is
 * below the other.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace DoubleRange {
  [StructLayout(LayoutKind.Auto)]
  internal struct DoubleRangeHolder {
    public double Minimum;

    public double Maximum;
  }
}
