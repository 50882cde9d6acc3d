/*
 * Keeps Start and End TGIS_Point fields with a Distance and an Angle; both doubles are stored
 * here, not computed from the points.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace PointSpan {
  [StructLayout(LayoutKind.Auto)]
  internal struct PointSpanHolder {
    public double Distance;

    public LorlaRel.NDK.TGIS_Point Start;

    public LorlaRel.NDK.TGIS_Point End;

    public double Angle;
  }
}
