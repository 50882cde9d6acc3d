/*
 * Wraps one Title string, which is null in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace TitleText {
  [StructLayout(LayoutKind.Auto)]
  internal struct TitleHolder {
    public string Title;
  }
}
