/*
 * Holds a string pair, Prefix and Suffix, both null until set.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace TextPair {
  [StructLayout(LayoutKind.Auto)]
  internal struct TextPairHolder {
    public string Prefix;

    public string Suffix;
  }
}
