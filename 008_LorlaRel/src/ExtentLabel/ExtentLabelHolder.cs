/*
 * Associates a Label string and an int Index with one TGIS_Extent value in a single record.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ExtentLabel {
  [StructLayout(LayoutKind.Auto)]
  internal struct ExtentLabelHolder {
    public string Label;

    public LorlaRel.NDK.TGIS_Extent Extent;

    public int Index;
  }
}
