/*
 * Wraps one string field, Data, which is null in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace DataText {
  [StructLayout(LayoutKind.Auto)]
  internal struct DataTextHolder {
    public string Data;
  }
}
