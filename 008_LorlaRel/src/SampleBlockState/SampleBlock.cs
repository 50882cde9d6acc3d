/*
 * Groups Width, Height and Channels with the Samples and Weights float arrays and a Scale; no
 * array length is checked against these sizes here.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace SampleBlockState {
  [StructLayout(LayoutKind.Auto)]
  internal struct SampleBlock {
    public int Width;
    public int Height;
    public float[] Samples;
    public double Scale;
    public int Channels;
    public float[] Weights;
  }
}
