/*
 * Pairs two TGIS_Extent values, Bounds and ClipBounds, which are kept as independent fields in one
 * auto-laid-out struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace BoundsPairState {
  [StructLayout(LayoutKind.Auto)]
  internal struct BoundsPair {
    public LorlaRel.NDK.TGIS_Extent Bounds;

    public LorlaRel.NDK.TGIS_Extent ClipBounds;
  }
}
