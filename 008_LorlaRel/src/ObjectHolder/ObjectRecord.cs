/*
 * Holds any object in a single Value field; value types stored there are boxed.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ObjectHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct ObjectRecord {
    public object Value;
  }
}
