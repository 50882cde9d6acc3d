/*
 * Holds a StringBuilder with an int Length that does not follow Builder.Length automatically.
 */
using System.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace TextBuilderState {
  [StructLayout(LayoutKind.Auto)]
  internal struct TextBuilderHolder {
    public System.Text.StringBuilder Builder;

    public int Length;
  }
}
