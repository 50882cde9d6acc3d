/*
 * Pairs a TGIS_CSUnitsType with a ConversionFactor and two strings, Name and Code; the factor
 * defaults to 0.0.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace UnitsDefinition {
  [StructLayout(LayoutKind.Auto)]
  internal struct UnitsRecord {
    public LorlaRel.NDK.TGIS_CSUnitsType Units;
    public double ConversionFactor;
    public string Name;
    public string Code;
  }
}
