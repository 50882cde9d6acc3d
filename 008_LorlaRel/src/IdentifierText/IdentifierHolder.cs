/*
 * Wraps one Identifier string, which is null until a caller sets it.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace IdentifierText {
  [StructLayout(LayoutKind.Auto)]
  internal struct IdentifierHolder {
    public string Identifier;
  }
}
