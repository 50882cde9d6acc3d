/*
 * Wraps one TGIS_CSPrimeMeridianList value in the Meridians field of an auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace PrimeMeridianCatalog {
  [StructLayout(LayoutKind.Auto)]
  internal struct PrimeMeridianHolder {
    public LorlaRel.NDK.TGIS_CSPrimeMeridianList Meridians;
  }
}
