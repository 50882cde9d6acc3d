/*
 * Attaches a Name to two doubles, Scale and Offset, both 0.0 by default.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace NamedValue {
  [StructLayout(LayoutKind.Auto)]
  internal struct NamedMeasure {
    public string Name;

    public double Scale;

    public double Offset;
  }
}
