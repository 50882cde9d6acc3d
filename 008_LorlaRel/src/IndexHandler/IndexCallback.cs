/*
 * Signature for a void callback that receives one int index.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;

namespace IndexHandler {
  internal delegate void IndexCallback(int index);
}
