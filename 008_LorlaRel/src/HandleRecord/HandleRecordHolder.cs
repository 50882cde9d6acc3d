/*
 * Pairs an int Id with an App.Layout.LineBuilder value stored in the Handle field.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace HandleRecord {
  [StructLayout(LayoutKind.Auto)]
  internal struct HandleRecordHolder {
    public int Id;

    public App.Layout.LineBuilder Handle;
  }
}
