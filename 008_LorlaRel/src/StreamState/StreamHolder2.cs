/*
 * Pairs a TStream with an Owner typed as plain object, so any owner type can be stored.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.IO;
using System.Runtime.InteropServices;

namespace StreamState {
  [StructLayout(LayoutKind.Auto)]
  internal struct StreamHolder2 {
    public object Owner;

    public Borland.Vcl.TStream Stream;
  }
}
