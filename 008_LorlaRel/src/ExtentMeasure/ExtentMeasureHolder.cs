/*
 * Pairs a TGIS_Extent with a double Margin, which is 0.0 in a new instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ExtentMeasure {
  [StructLayout(LayoutKind.Auto)]
  internal struct ExtentMeasureHolder {
    public LorlaRel.NDK.TGIS_Extent Extent;

    public double Margin;
  }
}
