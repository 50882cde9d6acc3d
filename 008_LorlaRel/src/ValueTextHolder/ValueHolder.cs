/*
 * Wraps one Value string, which is null in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ValueTextHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct ValueHolder {
    public string Value;
  }
}
