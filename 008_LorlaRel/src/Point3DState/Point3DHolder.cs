/*
 * Combines a TGIS_Point3D array and an Origin point with an Elevation and five separate bound
 * doubles; nothing here recomputes those bounds from Points.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace Point3DState {
  [StructLayout(LayoutKind.Auto)]
  internal struct Point3DHolder {
    public double Elevation;
    public LorlaRel.NDK.TGIS_Point3D[] Points;
    public LorlaRel.NDK.TGIS_Point Origin;
    public double MinX;
    public double MinY;
    public double MaxX;
    public double MaxY;
    public double MaxZ;
  }
}
