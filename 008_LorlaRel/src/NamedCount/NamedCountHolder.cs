/*
 * Pairs a Name string with an int Count, which are null and zero by default.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace NamedCount {
  [StructLayout(LayoutKind.Auto)]
  internal struct NamedCountHolder {
    public string Name;

    public int Count;
  }
}
