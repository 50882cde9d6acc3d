/*
 * Wraps one TGIS_CSEllipsoidList value in the Ellipsoids field of an auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace EllipsoidCatalog {
  [StructLayout(LayoutKind.Auto)]
  internal struct EllipsoidCatalogHolder {
    public LorlaRel.NDK.TGIS_CSEllipsoidList Ellipsoids;
  }
}
