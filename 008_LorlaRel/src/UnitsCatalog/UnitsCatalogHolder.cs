/*
 * Wraps one TGIS_CSUnitsList value in the Units field of an auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace UnitsCatalog {
  [StructLayout(LayoutKind.Auto)]
  internal struct UnitsCatalogHolder {
    public LorlaRel.NDK.TGIS_CSUnitsList Units;
  }
}
