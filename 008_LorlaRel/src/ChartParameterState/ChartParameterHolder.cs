/*
 * Groups a TGIS_ParamsChart value with an int Count and a Title string; in a default instance,
 * Count is zero and Title is null.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace ChartParameterState {
  [StructLayout(LayoutKind.Auto)]
  internal struct ChartParameterHolder {
    public LorlaRel.NDK.TGIS_ParamsChart Parameters;

    public int Count;

    public string Title;
  }
}
