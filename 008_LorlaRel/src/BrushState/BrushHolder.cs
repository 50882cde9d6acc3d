/*
 * Carries a single tagLOGBRUSH value in a struct whose field layout the runtime chooses.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace BrushState {
  [StructLayout(LayoutKind.Auto)]
  internal struct BrushHolder {
    public Borland.Vcl.tagLOGBRUSH LogBrush;
  }
}
