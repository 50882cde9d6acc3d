/*
 * Wraps one string array, Items, which is null in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace StringArrayHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct StringArrayRecord {
    public string[] Items;
  }
}
