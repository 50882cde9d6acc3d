/*
 * Signature for a void callback that takes a float array, an offset, a count and a state object.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;

namespace FloatBufferHandler {
  internal delegate void FloatBufferCallback(float[] buffer, int offset, int count, object state);
}
