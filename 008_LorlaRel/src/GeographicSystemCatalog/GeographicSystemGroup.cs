/*
 * Holds one TGIS_CSGeographicCoordinateSystemList value in the Systems field of an auto-layout
 * struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace GeographicSystemCatalog {
  [StructLayout(LayoutKind.Auto)]
  internal struct GeographicSystemGroup {
    public LorlaRel.NDK.TGIS_CSGeographicCoordinateSystemList Systems;
  }
}
