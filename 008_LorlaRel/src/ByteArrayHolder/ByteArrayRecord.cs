/*
 * Wraps one byte array; each copy of the struct refers to the same array object.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ByteArrayHolder {
  [StructLayout(LayoutKind.Auto)]
  internal struct ByteArrayRecord {
    public byte[] Bytes;
  }
}
