/*
 * Stores one TGIS_GetLocalizedString value in the Provider field of an auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace LocalizedStringHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct LocalizedStringProvider {
    public LorlaRel.NDK.TGIS_GetLocalizedString Provider;
  }
}
