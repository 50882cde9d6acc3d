/*
 * Pairs Input and Output StringBuilders with an int Length that is stored apart from either
 * builder's own Length.
 */
using System.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace TextBufferSet {
  [StructLayout(LayoutKind.Auto)]
  internal struct TextBufferPair {
    public System.Text.StringBuilder Input;

    public int Length;

    public System.Text.StringBuilder Output;
  }
}
