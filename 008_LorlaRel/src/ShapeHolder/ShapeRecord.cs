/*
 * Wraps one TGIS_Shape value in the Shape field of an auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ShapeHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct ShapeRecord {
    public LorlaRel.NDK.TGIS_Shape Shape;
  }
}
