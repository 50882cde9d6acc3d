/*
 * Holds a Row and Column pair of ints, both zero by default.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace IndexPair {
  [StructLayout(LayoutKind.Auto)]
  internal struct IndexPairHolder {
    public int Row;

    public int Column;
  }
}
