/*
 * Wraps one Name string, which is null in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace NameText {
  [StructLayout(LayoutKind.Auto)]
  internal struct NameHolder2 {
    public string Name;
  }
}
