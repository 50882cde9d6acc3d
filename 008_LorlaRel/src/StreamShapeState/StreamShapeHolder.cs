/*
 * Pairs input and output TGIS_Stream fields with source and target TGIS_Shape fields, plus an
 * IsOpen flag that nothing here keeps in step with the streams.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace StreamShapeState {
  [StructLayout(LayoutKind.Auto)]
  internal struct StreamShapeHolder {
    public LorlaRel.NDK.TGIS_Stream InputStream;

    public bool IsOpen;

    public LorlaRel.NDK.TGIS_Stream OutputStream;

    public LorlaRel.NDK.TGIS_Shape SourceShape;

    public LorlaRel.NDK.TGIS_Shape TargetShape;
  }
}
