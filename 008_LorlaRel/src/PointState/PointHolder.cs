/*
 * Wraps one TGIS_Point value in the Location field of an auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace PointState {
  [StructLayout(LayoutKind.Auto)]
  internal struct PointHolder {
    public LorlaRel.NDK.TGIS_Point Location;
  }
}
