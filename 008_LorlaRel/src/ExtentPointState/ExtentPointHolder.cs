/*
 * Keeps a TGIS_Extent together with two TGIS_Point fields, Origin and Target, in one auto-layout
 * record.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ExtentPointState {
  [StructLayout(LayoutKind.Auto)]
  internal struct ExtentPointHolder {
    public LorlaRel.NDK.TGIS_Extent Extent;

    public LorlaRel.NDK.TGIS_Point Origin;

    public LorlaRel.NDK.TGIS_Point Target;
  }
}
