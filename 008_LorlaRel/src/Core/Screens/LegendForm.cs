// Parts of the legend dialog that are missing from its files: opening it on a layer, the layer
// page (load, apply, texts), the section page texts, the chart token helpers and the grid zone
// buttons.
namespace LorlaRel.NDK
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using LorlaRel.NDK.Units;

    public enum TGIS_MarkerStyle : byte
    {
        gisMarkerStyleBox,
        gisMarkerStyleCircle,
        gisMarkerStyleCross,
        gisMarkerStyleDiagCross,
        gisMarkerStyleTriangleUp,
        gisMarkerStyleTriangleDown,
        gisMarkerStyleTriangleLeft,
        gisMarkerStyleTriangleRight
    }

    public partial class TGIS_ControlLegendForm
    {
        /// <summary>
        ///   Loads the layer into the dialog: its general settings and a working copy of its
        ///   sections, the first one selected. OK or Apply write them back to the layer.
        /// </summary>
        public void Prepare(TGIS_LayerAbstract _layer, TGIS_ControlLegend _legend, TGIS_HelpEvent _onhelp)
        {
            Layer = _layer;
            legendControl = _legend;
            pOnHelp = _onhelp;
            ParamsList.Assign(_layer.ParamsList);
            ParamsList.Selected = 0;
            LoadGeneralParams(this);
            LoadCoordinateSystemParams(this);
            FillSectionList(this);
        }

        /// <summary>
        ///   Shows the dialog for the layer; OK leaves the edited parameters in the layer.
        /// </summary>
        public DialogResult Execute(TGIS_LayerAbstract _layer, TGIS_ControlLegend _legend, TGIS_HelpEvent _onhelp)
        {
            Prepare(_layer, _legend, _onhelp);
            return ShowDialog();
        }

        internal void LocalizeLayerTab(object _sender)
        {
            SectionHostPage.Text = GisControlLegendWinForm.PrepareLabel(GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_TAB_PARAMS));
            stylePage.Text = GisControlLegendWinForm.PrepareLabel(GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_TAB_INFO));
            layerNameLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_NAME);
            layerCaptionLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_CAPTION);
            layerTypeLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_PATH);
            layerVisibleLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_CATEGORY);
            layerScaleLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_TRANSPARENCY);
            layerOrderLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_ADDITION);
            layerReadOnlyCheckBox.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_CACHEDPAINT);
            layerEnabledCheckBox.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_INCREMENTALPAINT);
            layerVisibleCheckBox.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_LABELSONTOP);
            styleOutlineCheckBox.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_IGNORESHAPEPARAMS);
            layerBrowseButton.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_CS);
            styleColorLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_CS);
            styleWidthLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_COMMENTS);
            styleOpacityLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_CODEPAGE);
            styleOutlineLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_OUTCODEPAGE);
        }

        internal void LocalizeSectionTab(object _sender)
        {
            LegendVisibleCheckBox.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_VISIBLE);
            labelFontLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_MINSCALE);
            labelFieldLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_MAXSCALE);
            QueryLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_QUERY);
            FieldLabel.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_LEGEND);
            labelColorButton.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_SCALE_CURRENT);
            labelFontButton.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PRM_SCALE_CURRENT);
        }

        /// <summary>
        ///   Shows the layer's general settings on the layer page and keeps them in the fields
        ///   that OK and Apply write back.
        /// </summary>
        internal void LoadGeneralParams(object _sender)
        {
            BeginUpdate();
            try
            {
                layerNameTextBox.Text = Layer.Name;
                layerPathTextBox.Text = Layer.Path;
                layerCaptionTextBox.Text = Layer.Caption;
                layerUrlTextBox.Text = Layer.Category;
                styleWidthTextBox.Text = Layer.Comments;
                layerReadOnlyCheckBox.Checked = Layer.CachedPaint;
                layerEnabledCheckBox.Checked = Layer.IncrementalPaint;
                layerVisibleCheckBox.Checked = Layer.LabelsOnTop;
                styleOutlineCheckBox.Checked = Layer is TGIS_LayerVector && ((TGIS_LayerVector)Layer).IgnoreShapeParams;
                styleOutlineCheckBox.Enabled = Layer is TGIS_LayerVector;
                toleranceSpinEdit.Value = Layer.Transparency;
                widthSpinEdit.Value = Layer.Addition;
                heightSpinEdit.Value = Layer.CodePage;
                sizeSpinEdit.Value = Layer.OutCodePage;
            }
            finally
            {
                EndUpdate();
            }
            ApplyGeneralParams(_sender, EventArgs.Empty);
        }

        /// <summary>
        ///   Takes the layer page's controls into the fields OK and Apply write to the layer.
        /// </summary>
        internal void ApplyGeneralParams(object _sender, EventArgs _e)
        {
            if (UpdateLockCount > 0)
                return;
            captionText = layerCaptionTextBox.Text;
            filterText = layerUrlTextBox.Text;
            errorText = styleWidthTextBox.Text;
            autoRefresh = layerReadOnlyCheckBox.Checked;
            isUpdating = layerEnabledCheckBox.Checked;
            isLoaded = layerVisibleCheckBox.Checked;
            isModified = styleOutlineCheckBox.Checked;
            itemIndex = (int)Math.Round(toleranceSpinEdit.Value);
            lastIndex = (int)Math.Round(widthSpinEdit.Value);
            layerIndex = (int)Math.Round(heightSpinEdit.Value);
            selectedIndex = (int)Math.Round(sizeSpinEdit.Value);
        }

        /// <summary>
        ///   Shows the layer's coordinate system.
        /// </summary>
        internal void LoadCoordinateSystemParams(object _sender)
        {
            TGIS_CSCoordinateSystem cs = Layer.CS;
            styleColorTextBox.Text = cs == null ? "" : cs.WKT;
        }

        /// <summary>
        ///   A change of page: the preview and the section list follow the page shown.
        /// </summary>
        internal void GeneralComboBoxChanged(object _sender, EventArgs _e)
        {
            if (Layer != null)
                UpdatePreview(_sender);
        }

        /// <summary>
        ///   One token of a chart list as MakeExpressionToken wrote it; "" past its end.
        /// </summary>
        internal string GetExpressionToken(string _text, int _index)
        {
            TGIS_Tokenizer tkn = new TGIS_Tokenizer();
            tkn.ExecuteEx(_text);
            if (_index < tkn.Result.Count)
                return tkn.Result.get_Strings(_index);
            return "";
        }

        /// <summary>
        ///   A value as one token of a chart list: quoted when it holds a comma or a quote, and
        ///   followed by the comma that ends it.
        /// </summary>
        internal string MakeExpressionToken(string _text)
        {
            string txt = _text ?? "";
            if (txt.IndexOf(',') >= 0 || txt.IndexOf('"') >= 0)
                txt = "\"" + txt.Replace("\"", "\"\"") + "\"";
            return txt + ",";
        }

        /// <summary>
        ///   Resets the pixel page to the neutral values.
        /// </summary>
        internal void PixelButton1Click(object _sender, EventArgs _e)
        {
            startSpinEdit.Value = 0;
            endSpinEdit.Value = 0;
            radiusSpinEdit.Value = 0;
            spacingSpinEdit.Value = 0;
            hueSpinEdit.Value = 0;
            summaryVisibleCheckBox.Checked = false;
            summaryEnabledCheckBox.Checked = false;
            summaryLockedCheckBox.Checked = false;
            SavePixelParams(_sender, _e);
        }

        /// <summary>
        ///   Adds an altitude zone after the selected one and selects it.
        /// </summary>
        internal void PixelButton2Click(object _sender, EventArgs _e)
        {
            int index = ZonesListBox.SelectedIndex + 1;
            ZonesListBox.Items.Insert(index, "0,0,WHITE");
            ZonesListBox.SelectedIndex = index;
            ParseZoneText(_sender, _e);
            ApplyPixelParams(_sender, _e);
        }

        /// <summary>
        ///   Deletes the selected altitude zone.
        /// </summary>
        internal void PixelButton3Click(object _sender, EventArgs _e)
        {
            int index = ZonesListBox.SelectedIndex;
            if (index < 0)
                return;
            ZonesListBox.Items.RemoveAt(index);
            ZonesListBox.SelectedIndex = Math.Min(index, ZonesListBox.Items.Count - 1);
            ApplyPixelParams(_sender, _e);
        }

        /// <summary>
        ///   Deletes all altitude zones.
        /// </summary>
        internal void PixelButton4Click(object _sender, EventArgs _e)
        {
            ZonesListBox.Items.Clear();
            ApplyPixelParams(_sender, _e);
        }

        /// <summary>
        ///   Picks the colour of the selected altitude zone.
        /// </summary>
        internal void PixelButton5Click(object _sender, EventArgs _e)
        {
            if (PickColor(_sender))
                ApplyPixelParams(_sender, _e);
        }

        /// <summary>
        ///   Draws a zone of the list: its text after a swatch of its colour.
        /// </summary>
        internal void GridComboBoxDrawItem(object _sender, DrawItemEventArgs _e)
        {
            _e.DrawBackground();
            if (_e.Index >= 0)
            {
                string text = ZonesListBox.Items[_e.Index].ToString();
                TGIS_Tokenizer tkn = new TGIS_Tokenizer();
                tkn.ExecuteEx(text);
                Color color = tkn.Result.Count > 2
                    ? GisDefs.ConvertColor(GisParams.ParamColor(tkn.Result.get_Strings(2), Borland.Vcl.TColor.White))
                    : Color.White;
                Rectangle swatch = new Rectangle(_e.Bounds.Left + 1, _e.Bounds.Top + 1, _e.Bounds.Height - 2, _e.Bounds.Height - 2);
                using (Brush br = new SolidBrush(color))
                    _e.Graphics.FillRectangle(br, swatch);
                using (Brush br = new SolidBrush(_e.ForeColor))
                    _e.Graphics.DrawString(text, _e.Font, br, _e.Bounds.Left + _e.Bounds.Height + 2, _e.Bounds.Top);
            }
            _e.DrawFocusRectangle();
        }
    }

    public partial class TGIS_ParamsList
    {
        /// <summary>
        ///   An empty list holding one vector section.
        /// </summary>
        public TGIS_ParamsList() : this(() => new TGIS_ParamsSectionVector())
        {
        }

        /// <summary>
        ///   Makes this list a copy of _source: a copy of each of its sections, the same one
        ///   selected.
        /// </summary>
        public void Assign(TGIS_ParamsList _source)
        {
            FItems.Clear();
            for (int i = 0; i < _source.Count; i++)
            {
                TGIS_ParamsSection section = (TGIS_ParamsSection)Activator.CreateInstance(_source[i].GetType());
                section.Assign(_source[i]);
                FItems.Add(section);
            }
            FSelected = _source.Selected;
        }
    }
}
