/*
 * Holds one TGIS_CSGeographicCoordinateSystem value in the CoordinateSystem field of an
 * auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace GeographicSystemHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct GeographicSystemRecord {
    public LorlaRel.NDK.TGIS_CSGeographicCoordinateSystem CoordinateSystem;
  }
}
