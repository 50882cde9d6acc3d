/*
 * Pairs a byte array with a separate int Length that nothing here ties to Data.Length.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ByteBlock {
  [StructLayout(LayoutKind.Auto)]
  internal struct ByteBlockHolder {
    public byte[] Data;

    public int Length;
  }
}
