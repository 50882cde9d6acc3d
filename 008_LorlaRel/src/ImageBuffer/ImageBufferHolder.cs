/*
 * Groups a Pixels byte array with an int Stride and a ushort Depth, all kept as separate fields
 * that nothing here checks against each other.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ImageBuffer {
  [StructLayout(LayoutKind.Auto)]
  internal struct ImageBufferHolder {
    public byte[] Pixels;

    public int Stride;

    public ushort Depth;
  }
}
