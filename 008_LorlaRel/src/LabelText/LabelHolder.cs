/*
 * Wraps one Label string, which is null in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace LabelText {
  [StructLayout(LayoutKind.Auto)]
  internal struct LabelHolder {
    public string Label;
  }
}
