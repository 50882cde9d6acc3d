/*
 * Holds a string pair, Key and Val, both null until assigned.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace NamePair {
  [StructLayout(LayoutKind.Auto)]
  internal struct NamePairHolder {
    public string Key;

    public string Val;
  }
}
