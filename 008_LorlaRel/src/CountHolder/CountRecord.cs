/*
 * Wraps a single int Count, which is zero by default.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace CountHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct CountRecord {
    public int Count;
  }
}
