/*
 * Holds two TGIS_FileCADRG_Map fields, PrimaryMap and SecondaryMap, which are set independently of
 * each other.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace MapPair {
  [StructLayout(LayoutKind.Auto)]
  internal struct MapPairHolder {
    public LorlaRel.NDK.TGIS_FileCADRG_Map PrimaryMap;

    public LorlaRel.NDK.TGIS_FileCADRG_Map SecondaryMap;
  }
}
