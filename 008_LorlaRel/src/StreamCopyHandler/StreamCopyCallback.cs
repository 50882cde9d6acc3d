/*
 * Signature for a void callback that takes a source TStream and a destination TStream.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;

namespace StreamCopyHandler {
  internal delegate void StreamCopyCallback(Borland.Vcl.TStream source, Borland.Vcl.TStream destination);
}
