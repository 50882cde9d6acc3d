/*
 * Holds one Description string in a struct whose field layout the runtime chooses.
 */
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace DescriptionText {
  [StructLayout(LayoutKind.Auto)]
  internal struct DescriptionHolder {
    public string Description;
  }
}
