/*
 * Holds three TStringList fields, Names, Values and Keys, with no code here keeping their counts
 * equal.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace StringListState {
  [StructLayout(LayoutKind.Auto)]
  internal struct StringListGroup {
    public Borland.Vcl.TStringList Names;
    public Borland.Vcl.TStringList Values;
    public Borland.Vcl.TStringList Keys;
  }
}
