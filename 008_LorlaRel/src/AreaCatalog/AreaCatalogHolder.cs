/*
 * Holds one TGIS_CSAreaList value in the Areas field of a struct whose field order the runtime may
 * rearrange.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace AreaCatalog {
  [StructLayout(LayoutKind.Auto)]
  internal struct AreaCatalogHolder {
    public LorlaRel.NDK.TGIS_CSAreaList Areas;
  }
}
