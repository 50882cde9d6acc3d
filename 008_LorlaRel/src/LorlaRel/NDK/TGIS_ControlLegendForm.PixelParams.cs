/*
 * Moves pixel-layer legend settings between a TGIS_ParamsPixel and the form's controls, lists the
 * parameter sections and refreshes the preview viewer. LoadPixelParams fills the shadow check,
 * zone list and band combo from PixelParams.Pixel and then calls ApplyPixelParams.
 * ApplyPixelParams writes the controls back unless IsUpdateBlocked, enables the zone editors, and
 * then either rebuilds the preview layer or calls UpdatePreview. ParseZoneText does the reverse
 * for a single zone, splitting the selected zone string into the min, max, color and label
 * editors. FillSectionList rebuilds RangeListBox from ParamsList and ends in UpdatePreview, which
 * copies the selected section into the viewer's first layer and sets display values for the active
 * tab.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
namespace LorlaRel.NDK
{
    /// <summary>
    ///   Form implementing layer Legend container.
    /// </summary>
    public partial class TGIS_ControlLegendForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the captions of the pixel-parameter labels, the shadow check box and the band label
        /// from GisResource localized strings; it touches no layer or parameter state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LocalizeLabels(object sender)
        {
            MinParamLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_MIN);
            MaxParamLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_MAX);
            LegendParamLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_LEGEND);
            ShadowCheck.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SHADOW);
            BandLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_GRIDBAND);
        }

        /// <summary>
        /// Copies PixelParams.Pixel into the controls and finishes with ApplyPixelParams, so
        /// control enabling and the preview are refreshed for the loaded values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LoadPixelParams(object sender)
        {
            int index;
            TGIS_ParamsPixel pixel;

            // When PixelParams is null nothing happens, not even the preview refresh at the end.
            if (PixelParams != null)
            {
                // BeginUpdate is paired with EndUpdate in the finally block, so the update state
                // is restored even if filling a control throws.
                BeginUpdate();
                try
                {
                    pixel = PixelParams.Pixel;

                    ShadowCheck.Checked = pixel.GridShadow;
                    // The list box mirrors AltitudeMapZones item for item; ApplyPixelParams later
                    // rebuilds AltitudeMapZones from these items in the same order.
                    ZonesListBox.Items.Clear();
                    {
                        int firstIndex = 0;
                        int stopIndex = pixel.AltitudeMapZones.Count - 1;
                        index = firstIndex;
                        // With zero zones stopIndex is -1 and the guard skips the loop; otherwise
                        // stopIndex is raised by one so the do-while runs for indexes 0 to Count-1
                        // inclusive.
                        if (stopIndex >= index)
                        {
                            stopIndex++;
                            do
                            {
                                ZonesListBox.Items.Add(pixel.AltitudeMapZones.get_Strings(index));
                                index++;
                            } while (!(index == stopIndex));
                        }
                    }//* for

                    BandLabel.Visible = true;
                    BandComboBox.Visible = true;
                    BandComboBox.Items.Clear();
                    // For pixel layers the combo gets two fixed entries (off, default) at indexes
                    // 0 and 1, then one entry per band numbered from 1 at indexes 2 and up. Other
                    // layers leave the combo visible but empty.
                    if (Layer is TGIS_LayerPixel)
                    {
                        BandComboBox.Items.Add(LorlaRel.NDK.Units.GisResource.GetLocalizedString(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_OFF));
                        BandComboBox.Items.Add(LorlaRel.NDK.Units.GisResource.GetLocalizedString(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_DEFAULT));
                        {
                            int firstBand = 0;
                            int stopBand = (Layer as TGIS_LayerPixel).BandsCount - 1;
                            index = firstBand;
                            if (stopBand >= index)
                            {
                                stopBand++;
                                do
                                {
                                    BandComboBox.Items.Add(System.Convert.ToString(index + 1));
                                    index++;
                                } while (!(index == stopBand));
                            }
                        }//* for
                        // Combo index is GridBand + 1: GridBand -1 selects the off entry, 0
                        // selects default, and 3 selects index 4, the entry "3". ApplyPixelParams
                        // applies the inverse, SelectedIndex - 1.
                        BandComboBox.SelectedIndex = pixel.GridBand + 1;
                    }

                    // Runs while the BeginUpdate above is still active, so whether its write-back
                    // section runs depends on what IsUpdateBlocked reports; the enabling and
                    // preview steps at its end run either way.
                    ApplyPixelParams(sender, new System.EventArgs());
                }
                finally
                {
                    EndUpdate();
                }
            }
        }

        /// <summary>
        /// Writes the editors back into PixelParams.Pixel, enables the zone editors by selection,
        /// then refreshes the preview. A grid band change rebuilds the preview layer; any other
        /// change only calls UpdatePreview.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyPixelParams(object sender, System.EventArgs e)
        {
            int savedBand;
            TGIS_ParamsPixel pixel;
            int index;
            bool bandChanged = false;
            // All writes to pixel are skipped while IsUpdateBlocked is true; bandChanged then
            // stays false, so the method falls through to UpdatePreview.
            if (!IsUpdateBlocked())
            {
                pixel = PixelParams.Pixel;

                pixel.GridShadow = ShadowCheck.Checked;
                // Only the selected zone is rebuilt from the editors; other list items keep their
                // text.
                if (ZonesListBox.SelectedIndex >= 0)
                {
                    String zone;
                    // The zone string is "min,max,color" with numbers from DotFloatToStr. The
                    // color comes from ColorButton.Tag, or black when Tag is null; ParseZoneText
                    // reads the fields back in this order.
                    if (ColorButton.Tag != null)
                    {
                        zone = LorlaRel.NDK.Units.GisDefs.DotFloatToStr(MinValueSpin.Value) + "," + LorlaRel.NDK.Units.GisDefs.DotFloatToStr(MaxValueSpin.Value) + "," + LorlaRel.NDK.Units.GisParams.ConstructParamColor(LorlaRel.NDK.Units.GisDefs.ConvertColor((Color)(ColorButton.Tag)));
                    }
                    else
                    {
                        zone = LorlaRel.NDK.Units.GisDefs.DotFloatToStr(MinValueSpin.Value) + "," + LorlaRel.NDK.Units.GisDefs.DotFloatToStr(MaxValueSpin.Value) + "," + LorlaRel.NDK.Units.GisParams.ConstructParamColor(LorlaRel.NDK.Units.GisDefs.ConvertColor(Color.Black));
                    }//* if

                    // The trimmed label is appended as a fourth comma-separated field only when
                    // the gxs comparison against "" is non-zero, so a zone may have three or four
                    // fields.
                    if (Borland.Delphi.Units.System.gxs(Borland.Vcl.Units.SysUtils.Trim(LabelTextBox.Text), "") != 0)
                    {
                        zone = zone + "," + Borland.Vcl.Units.SysUtils.Trim(LabelTextBox.Text);
                    }//* if

                    // Updating the item before the copy below makes the edited zone part of the
                    // new AltitudeMapZones.
                    ZonesListBox.Items[ZonesListBox.SelectedIndex] = zone;
                }//* if

                // AltitudeMapZones is cleared and refilled from every list item, so additions,
                // deletions and edits in the list all reach the parameters; an empty list leaves
                // it empty.
                pixel.AltitudeMapZones.Clear();
                {
                    int firstIndex = 0;
                    int stopIndex = ZonesListBox.Items.Count - 1;
                    index = firstIndex;
                    if (stopIndex >= index)
                    {
                        stopIndex++;
                        do
                        {
                            pixel.AltitudeMapZones.Add(ZonesListBox.Items[index].ToString());
                            index++;
                        } while (!(index == stopIndex));
                    }
                }//* for

                // SelectedIndex - 1 reverses the +1 mapping from LoadPixelParams. GridBand is
                // assigned only when the value differs, and only then is bandChanged set.
                if (pixel.GridBand != BandComboBox.SelectedIndex - 1)
                {
                    bandChanged = true;
                    pixel.GridBand = BandComboBox.SelectedIndex - 1;
                }//* if

            }//* if

            // Zone editors and the delete button need a selected zone; clearing needs at least one
            // item. These run even when the write-back was blocked.
            ColorButton.Enabled = ZonesListBox.SelectedIndex >= 0;
            MinValueSpin.Enabled = ZonesListBox.SelectedIndex >= 0;
            MaxValueSpin.Enabled = ZonesListBox.SelectedIndex >= 0;
            LabelTextBox.Enabled = ZonesListBox.SelectedIndex >= 0;
            DeleteZoneButton.Enabled = ZonesListBox.SelectedIndex >= 0;
            ClearZonesButton.Enabled = ZonesListBox.Items.Count > 0;
            // A band change needs the preview layer rebuilt from the pixel layer. The layer's own
            // GridBand is switched only for that rebuild and restored afterwards.
            if (bandChanged)
            {
                TGIS_LayerPixel pixelLayer = (Layer as TGIS_LayerPixel);
                savedBand = pixelLayer.GridBand;

                // Values below 1 (off = -1, default = 0) are not band numbers, so the preview is
                // built from band 1; for example GridBand 0 gives pixelLayer.GridBand = 1 during
                // BuildPreviewLayer.
                if (PixelParams.Pixel.GridBand < 1)
                {
                    pixelLayer.GridBand = 1;
                }
                else
                {
                    pixelLayer.GridBand = PixelParams.Pixel.GridBand;
                }//* if

                BuildPreviewLayer(null, new EventArgs());
                // Restores the layer's band, so the change stays in PixelParams and is not applied
                // to the layer itself.
                pixelLayer.GridBand = savedBand;
            }
            else
            {
                // Without a band change the existing preview layer is reused and only its
                // parameters are refreshed.
                UpdatePreview(sender);
            }//* if

        }

        /// <summary>
        /// Splits the selected zone string with TGIS_Tokenizer and loads the min, max, color and
        /// label editors, inside BeginUpdate/EndUpdate. Nothing happens when no zone is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ParseZoneText(object sender, System.EventArgs e)
        {
            TGIS_Tokenizer tokenizer;
            {
                if (ZonesListBox.SelectedIndex >= 0)
                {
                    BeginUpdate();
                    try
                    {
                        tokenizer = new TGIS_Tokenizer();
                        try
                        {
                            tokenizer.ExecuteEx(ZonesListBox.Items[ZonesListBox.SelectedIndex].ToString());
                            // An empty token list leaves the editors unchanged; the return still
                            // passes through both finally blocks, so the tokenizer is freed and
                            // EndUpdate runs.
                            if (tokenizer.Result.Count == 0)
                            {
                                Borland.Delphi.Units.System.guy = null;
                                return;
                            }

                            // Missing trailing fields fall back to 0 for min and max, white for
                            // the color and an empty label. For example "10,20" sets min 10 and
                            // max 20, fills the button white and clears the label.
                            if (tokenizer.Result.Count > 0)
                            {
                                MinValueSpin.Value = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(0));
                            }
                            else
                            {
                                MinValueSpin.Value = 0d;
                            }//* if

                            if (tokenizer.Result.Count > 1)
                            {
                                MaxValueSpin.Value = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(tokenizer.Result.get_Strings(1));
                            }
                            else
                            {
                                MaxValueSpin.Value = 0d;
                            }//* if

                            if (tokenizer.Result.Count > 2)
                            {
                                // ParamColor is given TColor.White as its fallback, and the result
                                // is converted to a System.Drawing color for the button.
                                FillButtonWithColor(ColorButton, LorlaRel.NDK.Units.GisDefs.ConvertColor(LorlaRel.NDK.Units.GisParams.ParamColor(tokenizer.Result.get_Strings(2), TColor.White)));
                            }
                            else
                            {
                                FillButtonWithColor(ColorButton, Color.White);
                            }//* if

                            if (tokenizer.Result.Count > 3)
                            {
                                LabelTextBox.Text = tokenizer.Result.get_Strings(3);
                            }
                            else
                            {
                                LabelTextBox.Text = "";
                            }//* if

                        }
                        finally
                        {
                            // FreeObject takes its argument by ref as object, so the tokenizer is
                            // passed through an object variable and the result is cast back.
                            object tokenizerObject = (tokenizer);
                            LorlaRel.NDK.Units.GisDefs.FreeObject(ref tokenizerObject);
                            tokenizer = tokenizerObject as TGIS_Tokenizer;
                        }
                    }
                    finally
                    {
                        EndUpdate();
                    }
                }//* if

            }//* if

        }


        /// <summary>
        /// Rebuilds RangeListBox with one description per entry of ParamsList and selects
        /// ParamsList.Selected. It then calls OnLegendSelectionChanged and, after EndUpdate,
        /// UpdatePreview.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void FillSectionList(object sender)
        {
            int index;
            TGIS_ParamsSection section;

            RangeListBox.BeginUpdate();
            try
            {
                RangeListBox.Items.Clear();
                {
                    int firstIndex = 0;
                    int stopIndex = ParamsList.Count - 1;
                    index = firstIndex;
                    if (stopIndex >= index)
                    {
                        stopIndex++;
                        do
                        {
                            double minScale, zoomFactor, zoomExFactor, maxScale;
                            string expression;
                            string query;
                            bool visible = ParamsList[index].Visible;
                            // Query and render expression exist only on vector sections; for other
                            // layer types the description receives empty strings.
                            if (Layer is TGIS_LayerVector)
                            {
                                query = (ParamsList[index] as TGIS_ParamsSectionVector).Query;
                                expression = (ParamsList[index] as TGIS_ParamsSectionVector).Render.Expression;
                            }
                            else
                            {
                                query = "";
                                expression = "";
                            }//* if

                            section = ParamsList[index];
                            // MaxScale above 8.5e307 counts as no upper limit, so 1.7e308 as set
                            // by UpdatePreview qualifies. A section with no scale limits but with
                            // a zoom limit has its zoom values converted to scales for display.
                            if (section.MinScale == 0 && section.MaxScale > 8.5e307 &&
                                (section.MinZoom != 0 || section.MaxZoom < 8.5e307))
                            {
                                // Zoom limits are converted with the viewer's current scale per
                                // unit: ZoomEx is used for non-negative limits, and Zoom for
                                // negative limits with the sign flipped.
                                zoomFactor = Layer.Viewer.ScaleAsFloat / Layer.Viewer.Zoom;
                                zoomExFactor = Layer.Viewer.ScaleAsFloat / Layer.Viewer.ZoomEx;
                                // Example: ScaleAsFloat 0.001 and ZoomEx 0.5 give zoomExFactor
                                // 0.002, so MinZoom 3 shows as scale 0.006; Zoom 2 and MinZoom -4
                                // give 0.0005 × 4 = 0.002.
                                if (section.MinZoom >= 0)
                                {
                                    minScale = zoomExFactor * section.MinZoom;
                                }
                                else
                                {
                                    minScale = -zoomFactor * section.MinZoom;
                                }//* if

                                if (section.MaxZoom >= 0)
                                {
                                    maxScale = zoomExFactor * section.MaxZoom;
                                }
                                else
                                {
                                    maxScale = -zoomFactor * section.MaxZoom;
                                }//* if
                            }
                            else
                            {
                                minScale = section.MinScale;
                                maxScale = section.MaxScale;
                            }//* if

                            // The list index equals the ParamsList index, which is what the
                            // SetSelected call below relies on.
                            RangeListBox.Items.Add(GetSectionDescription(visible, TGIS_SpinEdit.ScaleText(minScale), TGIS_SpinEdit.ScaleText(maxScale), query, expression));
                            index++;
                        } while (!(index == stopIndex));
                    }
                }//* for

                // The selection is applied before OnLegendSelectionChanged so the handler sees the
                // row matching ParamsList.Selected.
                RangeListBox.SetSelected(ParamsList.Selected, true);
                OnLegendSelectionChanged(sender, new System.EventArgs());
            }
            finally
            {
                RangeListBox.EndUpdate();
            }//* try

            // Runs after EndUpdate so the preview reflects the rebuilt list.
            UpdatePreview(sender);
        }


        /// <summary>
        /// Sets button visibility for the active tab and copies the selected section into the first
        /// layer of the preview viewer. It then sets per-tab display values and removes zoom and
        /// scale limits so the preview layer draws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void UpdatePreview(object sender)
        {
            TGIS_ParamsSectionVector vectorParams;
            TGIS_LayerAbstract previewLayer;
            TGIS_ParamsSection previewParams;
            TGIS_ParamsSectionVector vectorSection;
            int index;
            string chartValues = default(string);
            // The viewer stays disabled unless it holds a layer.
            Viewer.Enabled = false;
            if (Equals(LayerTabs.SelectedTab, DefaultTab))
            {
                DuplicateButton.Visible = false;
                AddButton.Visible = false;
                RemoveButton.Visible = false;
                RangeListBox.Visible = false;
                WizardButton.Visible = false;
            }
            else
            {
                DuplicateButton.Visible = true;
                AddButton.Visible = true;
                RemoveButton.Visible = true;
                RangeListBox.Visible = true;
                WizardButton.Visible = (Layer is TGIS_LayerVector);
            }//* if

            // With an empty viewer only the button visibility above changes.
            if (!Viewer.IsEmpty)
            {
                Viewer.Enabled = true;
                previewLayer = Viewer.Items[0] as TGIS_LayerAbstract;
                // The selected section is copied into the preview layer; the values set below
                // change only that copy, not ParamsList.
                previewLayer.Params.Assign(ParamsList[ParamsList.Selected]);
                if (previewLayer is TGIS_LayerPixel)
                {
                    (previewLayer as TGIS_LayerPixel).Params.Pixel.GridNoValue = 32768;
                }//* if

                // vectorParams is set only for vector layers and is null otherwise.
                vectorParams = null;
                if (Layer is TGIS_LayerVector)
                {
                    vectorParams = previewLayer.Params as TGIS_ParamsSectionVector;
                }//* if

                // For each style tab, labels and charts are cleared so only that style is drawn,
                // and every property whose "default" check box is ticked gets a fixed preview
                // value.
                if (Equals(LayerTabs.SelectedTab, LinePage))
                {
                    vectorParams.Labels.Value = "";
                    vectorParams.Labels.Field = "";
                    if (LineColorDefaultCheck.Checked)
                    {
                        vectorParams.Line.Color = Color.Gray;
                    }//* if

                    if (LineWidthDefaultCheck.Checked)
                    {
                        vectorParams.Line.Width = -3;
                    }//* if

                    if (LineOutlineColorDefaultCheck.Checked)
                    {
                        vectorParams.Line.OutlineColor = Color.Black;
                    }//* if

                    if (LineOutlineWidthDefaultCheck.Checked)
                    {
                        vectorParams.Line.OutlineWidth = 1;
                    }//* if

                    vectorParams.Render.Chart = "";
                    vectorParams.Chart.Values = "";
                }
                else if (Equals(LayerTabs.SelectedTab, MarkerPage))
                {
                    vectorParams.Labels.Value = "";
                    vectorParams.Labels.Field = "";
                    // The default marker color differs between symbol markers and plain markers.
                    if (MarkerUseDefaultColorCheckBox.Checked)
                    {
                        if (vectorParams.Marker.Symbol != null)
                        {
                            vectorParams.Marker.Color = LorlaRel.NDK.Units.GisDefs.ConvertColor((TColor)(16382457));
                        }
                        else
                        {
                            vectorParams.Marker.Color = Color.Gray;
                        }//* if

                    }//* if

                    if (MarkerUseDefaultSizeCheckBox.Checked)
                    {
                        vectorParams.Marker.Size = -5;
                    }//* if

                    if (OutlineUseDefaultColorCheckBox.Checked)
                    {
                        vectorParams.Marker.OutlineColor = Color.Black;
                    }//* if

                    if (OutlineUseDefaultWidthCheckBox.Checked)
                    {
                        vectorParams.Marker.OutlineWidth = 1;
                    }//* if

                    vectorParams.Render.Chart = "";
                    vectorParams.Chart.Values = "";
                }
                else if (Equals(LayerTabs.SelectedTab, AreaPage))
                {
                    vectorParams.Labels.Value = "";
                    vectorParams.Labels.Field = "";
                    if (AreaUseDefaultColorCheckBox.Checked)
                    {
                        vectorParams.Area.Color = Color.Gray;
                    }//* if

                    if (AreaUseDefaultOutlineColorCheckBox.Checked)
                    {
                        vectorParams.Area.OutlineColor = Color.Black;
                    }//* if

                    if (AreaUseDefaultOutlineWidthCheckBox.Checked)
                    {
                        vectorParams.Area.OutlineWidth = 1;
                    }//* if

                    vectorParams.Render.Chart = "";
                    vectorParams.Chart.Values = "";
                }
                else if (Equals(LayerTabs.SelectedTab, LabelPage))
                {
                    // Marker size 0 and a centered label make the preview show the label rather
                    // than a marker.
                    vectorParams.Marker.Size = 0;
                    vectorParams.Labels.Position = TGIS_LabelPositions.gisLabelPositionMiddleCenter;
                    vectorParams.Labels.Value = vectorParams.Labels.Value;
                    // When either the label value or the field gives a non-zero gxs comparison
                    // against "", the text is replaced by the fixed word "Value".
                    if (Borland.Delphi.Units.System.gxs(vectorParams.Labels.Value, "") != 0 || Borland.Delphi.Units.System.gxs(vectorParams.Labels.Field, "") != 0)
                    {
                        vectorParams.Labels.Value = "Value";
                    }//* if

                    // Follow-aligned labels are drawn rotated by PI/4 (45 degrees), with a clear
                    // pattern and no outline.
                    if (vectorParams.Labels.Alignment == TGIS_LabelAlignment.gisLabelAlignmentFollow)
                    {
                        if (vectorParams.Labels.Pattern != 0)
                        {
                            vectorParams.Labels.Pattern = TGIS_BrushStyle.gisBsClear;
                        }//* if

                        vectorParams.Labels.OutlineWidth = 0;
                        vectorParams.Labels.Rotate = System.Math.PI / 4;
                    }//* if

                    if (LabelsColorCheck.Checked)
                    {
                        vectorParams.Labels.Color = Color.Gray;
                    }//* if

                    if (LabelsOutlineColorCheck.Checked)
                    {
                        vectorParams.Labels.OutlineColor = Color.Black;
                    }//* if

                    if (themeFontDefaultCheckBox.Checked)
                    {
                        vectorParams.Labels.OutlineWidth = 1;
                    }//* if

                    vectorParams.Render.Chart = "";
                    vectorParams.Chart.Values = chartValues;
                }
                else if (Equals(LayerTabs.SelectedTab, ChartPage))
                {
                    vectorParams.Marker.Size = 0;
                    // Builds a chart-values string with one Color element for each ChartObj entry
                    // from index 2 on; non-null and null entries use two different fixed elements.
                    // For example, Count 5 covers indexes 2 to 4 and adds three elements.
                    chartValues = "<Defaults type=\"TGIS_ChartValue\">";
                    if (LegendParams.Render.ChartObj != null)
                    {
                        int firstIndex = 2;
                        int stopIndex = LegendParams.Render.ChartObj.Count - 1;
                        index = firstIndex;
                        // When ChartObj has two or fewer entries, only the opening Defaults tag is
                        // used.
                        if (stopIndex >= index)
                        {
                            stopIndex++;
                            do
                            {
                                if (LegendParams.Render.ChartObj[index] != null)
                                {
                                    chartValues = chartValues + "<Color alpha=\"255\" bfoSolid=\"1\" blue=\"0\" color=\"0\" green=\"255\" red=\"0\"/>";
                                }
                                else
                                {
                                    chartValues = chartValues + "<Color alpha=\"255\" bfoSolid=\"1\" blue=\"255\" color=\"-2147483648\" green=\"0\" red=\"0\"/>";
                                }//* if

                                index++;
                            } while (!(index == stopIndex));
                        }
                    }//* for

                    vectorParams.Render.Chart = "";
                    vectorParams.Chart.Values = chartValues;
                    // A Chart.Size equal to -268435455 is replaced by minus half the viewer width
                    // using integer division, for example Width 201 gives -100.
                    if (vectorParams.Chart.Size == -268435455)
                    {
                        vectorParams.Chart.Size = -(Viewer.Width / 2);
                    }//* if

                }//* if

                // Clears the query so the preview is not filtered like the source layer.
                if (Layer is TGIS_LayerVector)
                {
                    vectorSection = previewLayer.Params as TGIS_ParamsSectionVector;
                    vectorSection.Query = "";
                }//* if

                // Zoom and scale limits are reset to 0 and 1.7e308 on every preview, whatever
                // limits the copied section had.
                previewParams = previewLayer.Params;
                previewParams.MinZoom = 0;
                previewParams.MaxZoom = 1.7e308;
                previewParams.MinScale = 0;
                previewParams.MaxScale = 1.7e308;
            }//* if

        }
    }
}
