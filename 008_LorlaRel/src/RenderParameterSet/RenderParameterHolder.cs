/*
 * Bundles a Scale, a MinScale-to-MaxScale range, six TGIS_Params fields and an IsVisible flag into
 * one record.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace RenderParameterSet {
  [StructLayout(LayoutKind.Auto)]
  internal struct RenderParameterHolder {
    public double Scale;
    public LorlaRel.NDK.TGIS_ParamsLine LineParams;
    public LorlaRel.NDK.TGIS_ParamsArea AreaParams;
    public LorlaRel.NDK.TGIS_ParamsMarker MarkerParams;
    public LorlaRel.NDK.TGIS_ParamsLabel LabelParams;
    public LorlaRel.NDK.TGIS_ParamsChart ChartParams;
    public LorlaRel.NDK.TGIS_ParamsRender RenderParams;
    public bool IsVisible;
    /// <summary>
    /// Nothing here compares Scale against MinScale or MaxScale, and both bounds default to 0.0.
    /// </summary>
    public double MinScale;
    public double MaxScale;
  }
}
