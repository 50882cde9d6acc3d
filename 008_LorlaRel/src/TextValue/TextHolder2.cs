/*
 * Wraps one Text string in an auto-layout struct; it is null by default.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace TextValue {
  [StructLayout(LayoutKind.Auto)]
  internal struct TextHolder2 {
    public string Text;
  }
}
