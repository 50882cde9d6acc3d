/*
 * Wraps a single float Value, which is 0 in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace FloatValueState {
  [StructLayout(LayoutKind.Auto)]
  internal struct FloatValueHolder {
    public float Value;
  }
}
