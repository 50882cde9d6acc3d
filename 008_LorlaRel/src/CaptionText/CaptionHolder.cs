/*
 * Holds one Caption string, which is null until assigned, in an auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace CaptionText {
  [StructLayout(LayoutKind.Auto)]
  internal struct CaptionHolder {
    public string Caption;
  }
}
