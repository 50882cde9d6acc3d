/*
 * Wraps one Borland.Vcl.TParams value in the Parameters field of an auto-layout struct.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ParameterSet {
  [StructLayout(LayoutKind.Auto)]
  internal struct ParameterHolder {
    public Borland.Vcl.TParams Parameters;
  }
}
