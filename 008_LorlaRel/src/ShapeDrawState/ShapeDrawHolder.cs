/*
 * Collects a TGIS_Shape with geometry fields (points, a vertex array, a part count, a rotation, a
 * tolerance and an extent), none of which is derived from another here.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ShapeDrawState {
  [StructLayout(LayoutKind.Auto)]
  internal struct ShapeDrawHolder {
    public double Tolerance;
    public LorlaRel.NDK.TGIS_Shape Shape;
    public LorlaRel.NDK.TGIS_Point Origin;
    public LorlaRel.NDK.TGIS_Point[] Vertices;
    public int PartCount;
    public LorlaRel.NDK.TGIS_Point Anchor;
    public double Rotation;
    public LorlaRel.NDK.TGIS_Extent Bounds;
  }
}
