/*
 * Gathers ten double projection settings and two int fields, ZoneNumber and Hemisphere, into one
 * value record in which every field starts at zero.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ProjectionParameterSet {
  [StructLayout(LayoutKind.Auto)]
  internal struct ProjectionParameters {
    public double LatitudeOrigin;

    public double LongitudeOrigin;

    public double FalseEasting;

    public double FalseNorthing;

    /// <summary>
    /// Defaults to 0.0, not 1.0, so a default instance carries a zero scale until one is assigned.
    /// </summary>
    public double ScaleFactor;

    public double StandardParallel1;

    public double StandardParallel2;

    public double Azimuth;

    public double RectifiedAngle;

    public double Offset;

    public int ZoneNumber;

    public int Hemisphere;
  }
}
