/*
 * Signature for a void callback that receives a single int value.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;

namespace IntCallbackHost {
  internal delegate void IntCallback(int value);
}
