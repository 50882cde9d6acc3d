/*
 * Wraps one byte array, Content, which is null in a default instance.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ByteContent {
  [StructLayout(LayoutKind.Auto)]
  internal struct ByteContentHolder {
    public byte[] Content;
  }
}
