/*
 * Wraps one Text string, which is null in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace TextContent {
  [StructLayout(LayoutKind.Auto)]
  internal struct TextContentHolder {
    public string Text;
  }
}
