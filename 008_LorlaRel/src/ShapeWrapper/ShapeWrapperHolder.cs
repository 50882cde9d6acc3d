/*
 * Holds one TGIS_Shape field; it has the same shape as ShapeRecord but is a distinct type.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ShapeWrapper {
  [StructLayout(LayoutKind.Auto)]
  internal struct ShapeWrapperHolder {
    public LorlaRel.NDK.TGIS_Shape Shape;
  }
}
