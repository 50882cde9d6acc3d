// What the legend nodes (LayerLegend/LayerLegendNode*.cs) use and that is missing from the present
// files: the items a node lists under its caption (one per section, zone, chart value or grid
// zone), the hit-test and render state records, and the lookup of a project's layers.
namespace LayerLegend
{
    using System;
    using System.Drawing;
    using LorlaRel.NDK;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   State of a hit test: the point tested (HitPoint), the rectangle it is tested against (TestRect)
    ///   and the left (RowLeft) and top (RowTop) of the row.
    /// </summary>
    internal struct HitTestArgs
    {
        internal Borland.Vcl.TPoint HitPoint;
        internal Borland.Vcl.TRect TestRect;
        internal int RowLeft;
        internal int RowTop;
    }

    /// <summary>
    ///   State of a node rebuild: the section being listed.
    /// </summary>
    internal struct LegendRenderState
    {
        internal TGIS_ParamsSectionVector Section;
    }

    /// <summary>
    ///   Layers of a project by name.
    /// </summary>
    internal class LayerProjectLookup
    {
        private readonly TGIS_LayerProject FProject;

        internal LayerProjectLookup(TGIS_LayerProject _project)
        {
            FProject = _project;
        }

        internal TGIS_LayerAbstract LayerByName(string _name)
        {
            foreach (TGIS_LayerAbstract layer in FProject.Items)
                if (string.Equals(layer.Name, _name, StringComparison.OrdinalIgnoreCase))
                    return layer;
            return null;
        }
    }

    /// <summary>
    ///   One line under a node's caption: a sample of how a section (or one of its zones, chart
    ///   values or a grid's altitude zone) is drawn, with its legend text. Kind: 0 section
    ///   without shapes or grid zone, 1 marker, 2 line, 3 area, 4 chart, 5 label.
    /// </summary>
    internal class LegendItem : TGIS_BaseObjectDisposable
    {
        private const int SAMPLE = 16;

        private readonly LayerLegendNode FNode;
        private readonly Color FColor;
        private readonly Color FOutline;
        private readonly string FText;
        private readonly int FKind;

        /// <summary>
        ///   Height of the line in pixels.
        /// </summary>
        internal int LineHeight;

        internal LegendItem(LayerLegendNode _node, int _index, int _zone, int _sub, int _kind)
        {
            FNode = _node;
            FKind = _kind;
            FOutline = Color.Black;
            FText = "";
            FColor = Color.Gray;

            TGIS_LayerAbstract layer = _node.SourceLayer;
            if (layer is TGIS_LayerPixel)
            {
                TGIS_Tokenizer tkn = new TGIS_Tokenizer();
                tkn.ExecuteEx(((TGIS_LayerPixel)layer).Params.Pixel.AltitudeMapZones[_index]);
                FColor = GisDefs.ConvertColor(GisParams.ParamColor(tkn.Result.get_Strings(2), Borland.Vcl.TColor.White));
                FText = tkn.Result.get_Strings(3);
            }
            else
            {
                TGIS_ParamsSectionVector prm = layer.ParamsList[_index] as TGIS_ParamsSectionVector;
                if (prm != null)
                {
                    switch (_kind)
                    {
                        case 1:
                            FColor = prm.Marker.Color;
                            FOutline = prm.Marker.OutlineColor;
                            break;
                        case 2:
                            FColor = prm.Line.Color;
                            FOutline = prm.Line.OutlineColor;
                            break;
                        case 3:
                            FColor = prm.Area.Color;
                            FOutline = prm.Area.OutlineColor;
                            break;
                        case 5:
                            FColor = prm.Labels.Color;
                            FOutline = prm.Labels.OutlineColor;
                            break;
                    }
                    FText = prm.Legend;
                    TGIS_ParamsRender rnd = prm.Render;
                    if (_kind == 4 && _zone == 0)
                    {
                        TGIS_Tokenizer tkn = new TGIS_Tokenizer();
                        tkn.ExecuteEx(prm.Chart.Legend);
                        FText = _sub < tkn.Result.Count ? tkn.Result.get_Strings(_sub) : "";
                        FColor = ChartColor(_sub);
                    }
                    else if (_zone > 0)
                    {
                        int zones = Math.Abs(rnd.Zones);
                        FColor = Blend(rnd.StartColor, rnd.EndColor, _zone - 1, zones);
                        FText = ZoneText(rnd.MinVal, rnd.MaxVal, _zone - 1, zones);
                    }
                    else if (_zone < 0)
                    {
                        int zones = Math.Abs(rnd.ZonesEx);
                        FColor = Blend(rnd.StartColorEx, rnd.EndColorEx, -_zone - 1, zones);
                        FText = ZoneText(rnd.MinValEx, rnd.MaxValEx, -_zone - 1, zones);
                    }
                }
            }
            LineHeight = SAMPLE + 2;
        }

        private static Color ChartColor(int _index)
        {
            Color[] colors = { Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Magenta, Color.Cyan, Color.Orange, Color.Purple };
            return colors[_index % colors.Length];
        }

        private static Color Blend(Color _start, Color _end, int _pos, int _count)
        {
            if (_count <= 1)
                return _start;
            double f = (double)_pos / (_count - 1);
            return Color.FromArgb((int)(_start.R + (_end.R - _start.R) * f), (int)(_start.G + (_end.G - _start.G) * f),
                                  (int)(_start.B + (_end.B - _start.B) * f));
        }

        private static string ZoneText(double _min, double _max, int _pos, int _count)
        {
            double step = (_max - _min) / Math.Max(1, _count);
            return GisDefs.DotFloatToStr(_min + step * _pos) + " - " + GisDefs.DotFloatToStr(_min + step * (_pos + 1));
        }

        /// <summary>
        ///   Draws the line with its top left at (_x, _y).
        /// </summary>
        internal void DrawAt(int _x, int _y, Rectangle _clip)
        {
            TGIS_ControlLegendCanvas canvas = FNode.Legend.LegendCanvas;
            Color old = canvas.Brush.Color;
            Rectangle sample = new Rectangle(_x + 2, _y + 1, SAMPLE, SAMPLE - 2);
            if (FKind == 2)
                sample = new Rectangle(_x + 2, _y + SAMPLE / 2 - 1, SAMPLE, 3);
            else if (FKind == 1)
                sample = new Rectangle(_x + 2 + SAMPLE / 4, _y + 1 + SAMPLE / 4, SAMPLE / 2, SAMPLE / 2);
            canvas.Brush.Color = FColor;
            canvas.FillRect(sample);
            canvas.Brush.Color = FOutline;
            canvas.FrameRect(sample);
            canvas.Brush.Color = old;
            canvas.Brush.Style = TGIS_BrushStyle.gisBsClear;
            canvas.TextOut(_x + SAMPLE + 6, _y + (LineHeight - canvas.TextHeight(FText)) / 2, FText);
            canvas.Brush.Style = TGIS_BrushStyle.gisBsSolid;
        }
    }
}
