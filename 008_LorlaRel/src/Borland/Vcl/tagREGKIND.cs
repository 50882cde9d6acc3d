/*
 * Names three registration kinds stored as bytes and numbered 0 to 2, so REGKIND_DEFAULT is also
 * the enum's default value.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;

namespace Borland.Vcl {
  public enum tagREGKIND : byte{
    REGKIND_DEFAULT = 0,
    REGKIND_REGISTER = 1,
    REGKIND_NONE = 2
  }
}
