/*
 * Moves values between the legend form's label, chart and pixel controls and the parameter objects
 * in LegendParams and PixelParams, then refreshes which controls are enabled and redraws the
 * preview. Each Save handler writes controls into parameters only while IsUpdateBlocked is false,
 * but always recomputes enabled states and the preview. Each Load method fills controls between
 * BeginUpdate and EndUpdate and then calls its Save handler once, so the enabled states match the
 * loaded values. Chart series and legend texts are stored as single strings built from
 * MakeExpressionToken pieces and read back by position with GetExpressionToken.
 */
namespace LorlaRel.NDK
{
  using System;
  using System.Drawing;
  using System.Data;
  using System.Windows.Forms;
  using System.Linq;
  using LorlaRel.NDK;
  using LorlaRel.NDK.Units;

  using mw_Vcl = Borland.Vcl ;
  using mw_Classes = Borland.Vcl.Units.Classes ;
  using mw_System = Borland.Delphi.Units.System ;
  using mw_SysUtils = Borland.Vcl.Units.SysUtils ;

  partial class TGIS_ControlLegendForm
  {
      // Form's events 

      internal void ApplyLabelParams( object a, System.EventArgs b )
      {
        bool is_ok ;
        bool is_line ;
        LorlaRel.NDK.TGIS_ParamsLabel prms_label;
        LorlaRel.NDK.TGIS_Bitmap bmp;
        bool has_line_positions ;

        // While IsUpdateBlocked is true the label parameters are left alone, but everything after
        // this block still runs, so the method also works as a plain refresh of enabled states and
        // button images.
        if ( !IsUpdateBlocked() )
        {
          prms_label = LegendParams.Labels;
          // Math.Round uses banker's rounding here, so a spin value of 2.5 becomes 2 and 3.5
          // becomes 4.
          prms_label.Width = (int)Math.Round(steepnessFieldButton.Value);
          prms_label.Height = (int)Math.Round(thicknessFieldButton.Value);

          // A ticked LabelsColorCheck stores a fixed converted color. Otherwise the color kept in
          // themeLoadButton.Tag is used, and that Tag must hold a Color or the unboxing cast
          // throws.
          if ( LabelsColorCheck.Checked )
            prms_label.Color = GisDefs.ConvertColor( (Borland.Vcl.TColor)0xF9F9F9 ) ;
          else
            prms_label.Color = (Color) themeLoadButton.Tag;

          // themeSaveButton.Tag carries a bitmap file path. When gxs against an empty string is
          // non-zero, the file is loaded into a temporary bitmap and handed to AssignBitmap.
          // Otherwise the label bitmap is cleared.
          if ( mw_System.gxs( themeSaveButton.Tag as string, "" ) != 0 )
          {
            bmp = null;
            bmp = new LorlaRel.NDK.TGIS_Bitmap(bmp);
            try
            {
              bmp.LoadFromFile( themeSaveButton.Tag as string);
              prms_label.AssignBitmap(bmp);
            }
            finally
            {
              // FreeObject takes an object by reference, so the bitmap goes through the local o
              // and is read back afterwards. Running this in finally frees the temporary bitmap
              // even when LoadFromFile or AssignBitmap throws.
              object o = bmp ;
              GisDefs.FreeObject( ref o ) ;
              bmp = o as TGIS_Bitmap ;
            }
          }
          else
            prms_label.Bitmap=null;

          // The combo index is cast straight to the brush style, so the order of the combo items
          // must match the enum values.
          prms_label.Pattern = (LorlaRel.NDK.TGIS_BrushStyle)(byte)themeComboBox.SelectedIndex;

          // A new Font is built from the fields of the button's font rather than assigning that
          // font object itself.
          prms_label.Font = new Font(themeResetButton.Font.Name, themeResetButton.Font.Size, themeResetButton.Font.Style, themeResetButton.Font.Unit, themeResetButton.Font.GdiCharSet, themeResetButton.Font.GdiVerticalFont);
          prms_label.FontColor = themeResetButton.ForeColor ;
          prms_label.Field = themeFontComboBox.Text ;
          prms_label.Value = themeNameTextBox.Text ;
          double val = scaleFieldButton.Value;
          // The spin value is in degrees and Rotate takes radians, so 90 becomes π/2 ≈ 1.5708.
          double rad = (val) * Math.PI / 180.0;
          prms_label.Rotate = rad;

          // These are independent ifs, not an else-if chain, so if several boxes are ticked the
          // last one wins (01 and 05 both ticked gives MiddleCenter). If none is ticked, Position
          // keeps its previous value. Alignment below uses an else-if chain instead, so the first
          // ticked radio button wins there.
          if ( flagCheckBox01.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionUpLeft;
          if ( flagCheckBox02.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionUpCenter;
          if ( flagCheckBox03.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionUpRight;
          if ( flagCheckBox04.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionMiddleLeft;
          if ( flagCheckBox05.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionMiddleCenter;
          if ( flagCheckBox06.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionMiddleRight;
          if ( flagCheckBox07.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionDownLeft;
          if ( flagCheckBox08.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionDownCenter;
          if ( flagCheckBox09.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionDownRight;
          if ( flagCheckBox10.Checked )
            prms_label.Position = LorlaRel.NDK.TGIS_LabelPositions.gisLabelPositionFlow;

          // alighnment
          if ( optionsRadioButtonA.Checked )
            prms_label.Alignment = LorlaRel.NDK.TGIS_LabelAlignment.gisLabelAlignmentSingle;
          else if ( optionsRadioButtonB.Checked )
            prms_label.Alignment = LorlaRel.NDK.TGIS_LabelAlignment.gisLabelAlignmentLeftJustify;
          else if( optionsRadioButtonC.Checked )
            prms_label.Alignment = LorlaRel.NDK.TGIS_LabelAlignment.gisLabelAlignmentCenter;
          else if( optionsRadioButtonD.Checked )
            prms_label.Alignment = LorlaRel.NDK.TGIS_LabelAlignment.gisLabelAlignmentRightJustify;
          else if( optionsRadioButtonE.Checked )
            prms_label.Alignment = LorlaRel.NDK.TGIS_LabelAlignment.gisLabelAlignmentFollow;

          prms_label.Allocator = optionsCheckBox.Checked;
          // The meaning is inverted: ticking flagCheckBox11 sets Duplicates to false.
          prms_label.Duplicates = !flagCheckBox11.Checked;

          // As with the fill pattern, the outline style comes from the combo index, so the item
          // order must follow the enum.
          prms_label.OutlineStyle = (LorlaRel.NDK.TGIS_PenStyle)(byte)themeFontFamilyComboBox.SelectedIndex;
          // The default box writes the fixed width -268435455 instead of the spin value.
          // SaveChartParams uses the same constant for chart Size, and LoadChartParams tests for
          // it.
          if (themeFontDefaultCheckBox.Checked)
            prms_label.OutlineWidth=-268435455 ;
          else
            prms_label.OutlineWidth=(int)Math.Round(alphaSpinEdit.Value) ;

          // The outline color mirrors the fill color logic: a fixed converted color, or the Color
          // held in themeFontButton.Tag.
          if (LabelsOutlineColorCheck.Checked)
            prms_label.OutlineColor = GisDefs.ConvertColor( (Borland.Vcl.TColor)0xF9F9F9 ) ;
          else
            prms_label.OutlineColor = (Color) themeFontButton.Tag ;

          // The outline bitmap path comes from themeFontResetButton.Tag and follows the same load,
          // assign and free sequence as the fill bitmap.
          if ( mw_System.gxs( themeFontResetButton.Tag as string, "" ) != 0 )
          {
            bmp = null;
            bmp = new LorlaRel.NDK.TGIS_Bitmap(bmp);
            try
            {
              bmp.LoadFromFile( themeFontResetButton.Tag as string);
              prms_label.AssignOutlineBitmap(bmp);
            }
            finally
            {
              object o = bmp ;
              GisDefs.FreeObject( ref o ) ;
              bmp = o as TGIS_Bitmap ;
            }
          }
          else
            prms_label.OutlineBitmap = null;

          prms_label.OutlinePattern = (LorlaRel.NDK.TGIS_BrushStyle)(byte)themeFontSizeComboBox.SelectedIndex;

          // SmartSize is rounded like the other spin values. A non-empty SmartSizeField disables
          // the SmartSize spin edit further down.
          prms_label.SmartSize = (int)Math.Round(thresholdSpinEdit.Value);
          prms_label.SmartSizeField = miscComboBox.Text;

          prms_label.ShowLegend = flagCheckBox12.Checked;

          prms_label.Visible = flagCheckBox13.Checked;
        }

        // Each field button is checked against its matching ...Ex property of the label
        // parameters. These calls run even when updates are blocked, and the null guards let them
        // be skipped when a button is absent.
        if (elevationFieldButton != null)
        elevationFieldButton.CheckField(LegendParams.Labels.ColorEx, false, true);
        if (alphaFieldButton != null)
        alphaFieldButton.CheckField( LegendParams.Labels.OutlineWidthEx ) ;
        if (thresholdFieldButton != null)
        thresholdFieldButton.CheckField(LegendParams.Labels.OutlineColorEx, false, true);
        if (heightFieldButton != null)
        heightFieldButton.CheckField( LegendParams.Labels.FontColorEx, false, true ) ;
        if (intervalFieldButton != null)
        intervalFieldButton.CheckField( LegendParams.Labels.PositionEx ) ;
        if (intervalSpinEdit != null)
        intervalSpinEdit.CheckField( LegendParams.Labels.RotateEx, false ) ;

        // prms_label is assigned again here because the earlier assignment happens only inside the
        // unblocked branch.
        prms_label = LegendParams.Labels ;
        // it checks if labels are enabled
        is_ok = mw_System.gxs( string.Concat(LegendParams.Labels.Field, LegendParams.Labels.Value), "" ) != 0;
        // it checks if LabelPosition.Flow is disabled
        is_line = LorlaRel.NDK.TGIS_LabelAlignment.gisLabelAlignmentFollow != prms_label.Alignment ;
        // it checks if layer has arcs
        has_line_positions = ( ( Layer as LorlaRel.NDK.TGIS_LayerVector ).SupportedShapes & TGIS_ShapeSet.gisShapeTypeArc ) != 0 ;

        // is_ok is true when gxs gives non-zero for Field concatenated with Value, meaning a field
        // or a fixed text is set. is_line is false for Follow alignment. Every position box except
        // 05 (MiddleCenter) needs both, so with Follow alignment only MiddleCenter stays
        // selectable.
        flagCheckBox01.Enabled = is_ok && is_line;
        flagCheckBox02.Enabled = is_ok && is_line;
        flagCheckBox03.Enabled = is_ok && is_line;
        flagCheckBox04.Enabled = is_ok && is_line;
        flagCheckBox05.Enabled = is_ok;
        flagCheckBox06.Enabled = is_ok && is_line;
        flagCheckBox07.Enabled = is_ok && is_line;
        flagCheckBox08.Enabled = is_ok && is_line;
        flagCheckBox09.Enabled = is_ok && is_line;
        flagCheckBox10.Enabled = is_ok && is_line;
        intervalFieldButton.Enabled = is_ok && is_line;

        // The field buttons for color, outline width and outline color are also disabled while
        // their fixed-color or default-width box is ticked.
        elevationFieldButton.Enabled = is_ok && is_line && ( ! LabelsColorCheck.Checked );
        alphaFieldButton.Enabled = is_ok && is_line && ( ! themeFontDefaultCheckBox.Checked );
        thresholdFieldButton.Enabled = is_ok && is_line && ( ! LabelsOutlineColorCheck.Checked );
        heightFieldButton.Enabled = is_ok && is_line ;

        optionsRadioButtonA.Enabled = is_ok;
        optionsRadioButtonB.Enabled = is_ok;
        optionsRadioButtonC.Enabled = is_ok;
        optionsRadioButtonD.Enabled = is_ok;
        // The Follow alignment option needs arc shapes in the layer's supported shape set. Layer
        // is read through an as-cast to TGIS_LayerVector, so this method expects a vector layer.
        optionsRadioButtonE.Enabled = is_ok && has_line_positions;
        optionsCheckBox.Enabled = is_ok;
        flagCheckBox11.Enabled = is_ok;
        themeHighlightLabel.Enabled = is_ok;
        steepnessFieldButton.Enabled = is_ok;
        themeBackgroundLabel.Enabled = is_ok;
        thicknessFieldButton.Enabled = is_ok;

        // A loaded bitmap takes precedence over fill color and pattern. Those controls unlock only
        // when Bitmap is null, and the color picker also needs the fixed-color box unticked.
        // themeSaveButton itself stays enabled so the bitmap can be changed or removed.
        themeForegroundLabel.Enabled = is_ok && prms_label.Bitmap == null && !LabelsColorCheck.Checked;
        themeLoadButton.Enabled = is_ok && prms_label.Bitmap == null && !LabelsColorCheck.Checked;
        LabelsColorCheck.Enabled = is_ok && prms_label.Bitmap == null ;
        themeOutlineLabel.Enabled = is_ok;
        themeSaveButton.Enabled = is_ok;
        themeBorderLabel.Enabled = is_ok && prms_label.Bitmap == null ;
        themeComboBox.Enabled = is_ok && prms_label.Bitmap == null ;

        themeSelectionLabel.Enabled = is_ok;
        themeResetButton.Enabled = is_ok;
        // The field combo and its label are usable only while the fixed text box is empty. The
        // text box is always enabled, so typing a fixed value locks the field choice, whatever
        // is_ok is.
        themeNameLabel.Enabled = themeNameTextBox.Text.Length == 0;
        themeFontComboBox.Enabled = themeNameTextBox.Text.Length == 0;
        themeFontLabel.Enabled = true;
        themeNameTextBox.Enabled = true;
        themeFontFamilyLabel.Enabled = is_ok;
        themeFontFamilyComboBox.Enabled = is_ok;
        // The outline width spin edit and its label follow the default-width box, just as the
        // field button above does.
        themeFontSizeLabel.Enabled = is_ok && ! themeFontDefaultCheckBox.Checked ;
        alphaSpinEdit.Enabled = is_ok && ! themeFontDefaultCheckBox.Checked;
        themeFontDefaultCheckBox.Enabled = is_ok;
        // Outline controls mirror the fill rules: a loaded outline bitmap disables outline color
        // and pattern, and a ticked outline color box also disables the color picker.
        themeFontStyleLabel.Enabled = is_ok && prms_label.OutlineBitmap == null && !LabelsOutlineColorCheck.Checked;
        themeFontButton.Enabled = is_ok && prms_label.OutlineBitmap == null && ! LabelsOutlineColorCheck.Checked ;
        LabelsOutlineColorCheck.Enabled = is_ok && prms_label.OutlineBitmap == null;
        themeFontColorLabel.Enabled = is_ok;
        themeFontResetButton.Enabled = is_ok;
        themeFontWeightLabel.Enabled = is_ok && prms_label.OutlineBitmap == null ;
        themeFontSizeComboBox.Enabled = is_ok && prms_label.OutlineBitmap == null ;
        // The SmartSize spin edit and its label are enabled only when no SmartSizeField text is
        // set.
        miscNameLabel.Enabled = is_ok && miscComboBox.Text.Length == 0;
        thresholdSpinEdit.Enabled = is_ok && miscComboBox.Text.Length == 0;
        miscComboBox.Enabled = is_ok ;
        miscLabel.Enabled = is_ok;
        flagCheckBox12.Enabled = is_ok;
        flagCheckBox13.Enabled = is_ok;
        intervalSpinEdit.Enabled = is_ok;
        scaleFieldButton.Enabled = is_ok;
        optionsLabel.Enabled = is_ok;

        // restore bitmaps
        if (themeLoadButton.Enabled) // Color
          FillButtonWithColor(themeLoadButton, prms_label.Color);
        else
          themeLoadButton.Image = null ;
        // Enabled buttons show a swatch of the stored color or the bitmap returned by
        // RestoreBitmap and RestoreOutlineBitmap. Disabled buttons lose their image.
        if ( themeSaveButton.Enabled ) // bitmap
          SetButtonBitmap(themeSaveButton, prms_label.RestoreBitmap());
        else
          themeSaveButton.Image = null ;
        if ( themeFontButton.Enabled ) // Outline color
          FillButtonWithColor(themeFontButton, prms_label.OutlineColor);
        else
          themeFontButton.Image = null ;
        if ( themeFontResetButton.Enabled ) // Outline bitmap
          SetButtonBitmap(themeFontResetButton, prms_label.RestoreOutlineBitmap());
        else
          themeFontResetButton.Image = null ;

        // Passes the original sender on to UpdatePreview.
        UpdatePreview(a);
        UpdatePreview(a);
      }

      /// <summary>
      /// Sets the chart tab captions from GisResource strings, refills the chart style combo and
      /// rebuilds the tab page list.
      /// </summary>
      internal void LocalizeChartTab( object a )
      {
        ChartHostPage.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_TAB_CHART ) ) ;
        colorsStrokePage.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_TAB_VALUES14 ) ) ;
        shadowPage.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_TAB_VALUES58 ) ) ;
        colorsOpacityLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_STYLE ) ;
        // The combo is cleared before adding items, so repeated calls do not duplicate them. The
        // position of each item is the TGIS_ChartStyle value used by LoadChartParams and
        // SaveChartParams.
        colorsPatternComboBox.Items.Clear();
        colorsPatternComboBox.Items.Add("_" + "PRM.Doughnut2");
        colorsPatternComboBox.Items.Add("_" + "PRM.Column");
        colorsPatternLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_SIZE );
        colorsTransparentCheckBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_USERENDERER );
        colorsFillLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_MINIMUM );
        colorsStrokeLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_MAXIMUM );
        strokeWidthLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_VALUES );
        strokeStyleLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_LEGENDS );
        shadowLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_VALUES );
        shadowColorLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_LEGENDS );
        shadowEnabledCheckBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_INCLUDEINLEGEND );
        // Clearing and then adding the three pages fixes their tab order and keeps repeated calls
        // from adding pages twice.
        ChartTabs.Controls.Clear();
        ChartTabs.Controls.Add(ChartHostPage);
        ChartTabs.Controls.Add(colorsStrokePage);
        ChartTabs.Controls.Add(shadowPage);
      }

      /// <summary>
      /// Fills the chart controls from LegendParams.Chart and LegendParams.Render. It does nothing
      /// when LegendParams is null.
      /// </summary>
      internal void LoadChartParams( object a )
      {
        LorlaRel.NDK.TGIS_ParamsChart prms ;
        LorlaRel.NDK.TGIS_ParamsRender prce;

        if ( LegendParams != null )
        {
          BeginUpdate();
          try
          {
            prms = LegendParams.Chart;
            colorsPatternComboBox.SelectedIndex = (int)prms.Style;

            // The constant -268435455 in Size ticks the box. The spin edit is loaded only
            // otherwise, so it keeps its previous value while the box is ticked.
            colorsTransparentCheckBox.Checked = prms.Size==-268435455 ? true : false;
            if (!colorsTransparentCheckBox.Checked)
             countSpinEdit.Value = prms.Size;
            shadowEnabledCheckBox.Checked = prms.ShowLegend ;

            prce = LegendParams.Render;
            // The ten tokens at positions 0–9 of Render.Chart go into ten controls, in the same
            // order SaveChartParams writes them, so both lists must stay in step.
            colorsHexTextBox.Text = GetExpressionToken(prce.Chart, 0);
            colorsAlphaTextBox.Text = GetExpressionToken(prce.Chart, 1);
            strokeStyleComboBox.Text = GetExpressionToken(prce.Chart, 2);
            strokeDashComboBox.Text = GetExpressionToken(prce.Chart, 3);
            fillComboBox.Text = GetExpressionToken(prce.Chart, 4);
            gradientComboBox.Text = GetExpressionToken(prce.Chart, 5);
            shadowColorComboBox.Text = GetExpressionToken(prce.Chart, 6);
            shadowAngleComboBox.Text = GetExpressionToken(prce.Chart, 7);
            shadowDistanceComboBox.Text = GetExpressionToken(prce.Chart, 8);
            shadowSizeComboBox.Text = GetExpressionToken(prce.Chart, 9);

            prms = LegendParams.Chart;
            // Legend texts are read only from positions 2–9, because SaveChartParams writes empty
            // tokens at positions 0 and 1.
            strokeColorTextBox.Text = GetExpressionToken(prms.Legend, 2);
            strokeWidthTextBox.Text = GetExpressionToken(prms.Legend, 3);
            fillTextBox.Text = GetExpressionToken(prms.Legend, 4);
            gradientTextBox.Text = GetExpressionToken(prms.Legend, 5);
            shadowBlurTextBox.Text = GetExpressionToken(prms.Legend, 6);
            shadowAngleTextBox.Text = GetExpressionToken(prms.Legend, 7);
            shadowDistanceTextBox.Text = GetExpressionToken(prms.Legend, 8);
            shadowSizeTextBox.Text = GetExpressionToken(prms.Legend, 9);
          }
          finally
          {
            // Running in finally means EndUpdate and the follow-up save, which refreshes enabled
            // states, both happen even if loading throws.
            EndUpdate();
            SaveChartParams( this, new System.EventArgs() );
          }
        }
      }

      /// <summary>
      /// Writes the chart controls back into LegendParams when not blocked, then sets enabled
      /// states and refreshes the preview.
      /// </summary>
      internal void SaveChartParams( object a, System.EventArgs b )
      {
        if ( !IsUpdateBlocked() )
        {
          TGIS_ParamsChart prms;

          prms = LegendParams.Chart;
          prms.Style = (LorlaRel.NDK.TGIS_ChartStyle)(byte)colorsPatternComboBox.SelectedIndex;
          // A ticked box stores the constant -268435455 instead of the rounded spin value, which
          // LoadChartParams turns back into a ticked box.
          if ( colorsTransparentCheckBox.Checked )
            prms.Size = -268435455;
          else
            prms.Size = (int)Math.Round(countSpinEdit.Value);
          prms.ShowLegend = shadowEnabledCheckBox.Checked; 

          // Each of the ten control texts is wrapped by MakeExpressionToken and concatenated. The
          // order fixes the positions that GetExpressionToken reads back.
          LegendParams.Render.Chart =
             MakeExpressionToken(colorsHexTextBox.Text)+
             MakeExpressionToken(colorsAlphaTextBox.Text)+
             MakeExpressionToken(strokeStyleComboBox.Text)+
             MakeExpressionToken(strokeDashComboBox.Text)+
             MakeExpressionToken(fillComboBox.Text)+
             MakeExpressionToken(gradientComboBox.Text)+
             MakeExpressionToken(shadowColorComboBox.Text)+
             MakeExpressionToken(shadowAngleComboBox.Text)+
             MakeExpressionToken(shadowDistanceComboBox.Text)+
             MakeExpressionToken(shadowSizeComboBox.Text);

          // Chart.Values receives the same string as Render.Chart.
          LegendParams.Chart.Values =
            LegendParams.Render.Chart;

          // Two empty tokens come first so that the legend texts sit at positions 2–9, where
          // LoadChartParams reads them.
          LegendParams.Chart.Legend =
             MakeExpressionToken("")+
             MakeExpressionToken("")+
             MakeExpressionToken(strokeColorTextBox.Text)+
             MakeExpressionToken(strokeWidthTextBox.Text)+
             MakeExpressionToken(fillTextBox.Text)+
             MakeExpressionToken(gradientTextBox.Text)+
             MakeExpressionToken(shadowBlurTextBox.Text)+
             MakeExpressionToken(shadowAngleTextBox.Text)+
             MakeExpressionToken(shadowDistanceTextBox.Text)+
             MakeExpressionToken(shadowSizeTextBox.Text);
        }

        // The size spin edit and its label are disabled while the box is ticked. The controls for
        // tokens 0 and 1, the positions that get empty legend tokens, are enabled only for the bar
        // style.
        colorsPatternLabel.Enabled = ! colorsTransparentCheckBox.Checked ;
        countSpinEdit.Enabled = ! colorsTransparentCheckBox.Checked ;
        colorsTransparentCheckBox.Enabled = true;
        colorsFillLabel.Enabled = LegendParams.Chart.Style == TGIS_ChartStyle.gisChartStyleBar;
        colorsHexTextBox.Enabled = LegendParams.Chart.Style == TGIS_ChartStyle.gisChartStyleBar;
        colorsStrokeLabel.Enabled = LegendParams.Chart.Style == TGIS_ChartStyle.gisChartStyleBar;
        colorsAlphaTextBox.Enabled = LegendParams.Chart.Style == TGIS_ChartStyle.gisChartStyleBar;

        UpdatePreview(a);
        UpdatePreview(a);
      }

      /// <summary>
      /// Sets the pixel tab captions and the reset button text from GisResource strings.
      /// </summary>
      internal void LocalizePixelTexts( object a )
      {
        summaryTitleLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_RED ) ;
        summaryCountLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_GREEN ) ;
        summaryExtentLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_BLUE ) ;
        summaryMinLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_BRIGHTNESS ) ;
        summaryMaxLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_CONTRAST ) ;
        summaryUnitsLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_REDBAND ) ;
        summaryProjectionLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_GREENBAND ) ;
        summaryCaptionLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_BLUEBAND ) ;
        summaryVisibleCheckBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_INVERSION ) ;
        summaryEnabledCheckBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_GRAYSCALE ) ;
        summaryLockedCheckBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_HISTOGRAM ) ;
        summaryRefreshButton.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_BTN_RESET );
      }

      /// <summary>
      /// Fills the pixel controls from PixelParams.Pixel. It runs only when PixelParams is set and
      /// the layer, read through an as-cast to TGIS_LayerPixel, is not a grid image.
      /// </summary>
      internal void LoadPixelParams2( object a )
      {
        LorlaRel.NDK.TGIS_ParamsPixel prms;

        if ( PixelParams != null && !( Layer as LorlaRel.NDK.TGIS_LayerPixel ).IsGridImage )
        {
          BeginUpdate();
          try
          {
            prms = PixelParams.Pixel;
            // The color, brightness and contrast values go straight into the spin edits.
            // SavePixelParams rounds them back to int.
            startSpinEdit.Value = prms.Red;
            endSpinEdit.Value = prms.Green;
            radiusSpinEdit.Value = prms.Blue;
            spacingSpinEdit.Value = prms.Brightness;
            hueSpinEdit.Value = prms.Contrast;
            summaryVisibleCheckBox.Checked = prms.Inversion;
            summaryEnabledCheckBox.Checked = prms.GrayScale;
            summaryLockedCheckBox.Checked = prms.Histogram;

            // The band selector rows are made visible each time, before their lists are rebuilt.
            summaryUnitsLabel.Visible = true;
            summaryProjectionLabel.Visible = true;
            summaryCaptionLabel.Visible = true;
            summaryUnitsComboBox.Visible = true;
            summaryProjectionComboBox.Visible = true;
            summaryCaptionComboBox.Visible = true;

            // The band lists are cleared first so reloading does not append a second copy.
            summaryUnitsComboBox.Items.Clear();
            summaryProjectionComboBox.Items.Clear();
            summaryCaptionComboBox.Items.Clear();

            if ( Layer is LorlaRel.NDK.TGIS_LayerPixel )
            {
              // Each list starts with Off at index 0 and Default at index 1, followed by one
              // numbered entry per band.
              summaryUnitsComboBox.Items.Add( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_OFF ) );
              summaryProjectionComboBox.Items.Add( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_OFF ) );
              summaryCaptionComboBox.Items.Add( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_OFF ) );

              summaryUnitsComboBox.Items.Add( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_DEFAULT ) );
              summaryProjectionComboBox.Items.Add( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_DEFAULT ) );
              summaryCaptionComboBox.Items.Add( GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_DEFAULT ) );

              // Entries are labelled lc + 1, so a 3-band layer gets Off, Default, 1, 2, 3. A layer
              // with no bands gets only the first two.
              for ( int lc = 0, fmax = ( Layer as LorlaRel.NDK.TGIS_LayerPixel ).BandsCount - 1;lc <= fmax; lc ++ )
              {
                summaryUnitsComboBox.Items.Add( System.Convert.ToString(lc + 1));
                summaryProjectionComboBox.Items.Add( System.Convert.ToString(lc + 1));
                summaryCaptionComboBox.Items.Add( System.Convert.ToString(lc + 1));
              }

              // The band value is shifted by one. RedBand -1 selects Off, 0 selects Default, and 2
              // selects index 3, shown as "2". SavePixelParams subtracts the one again.
              summaryUnitsComboBox.SelectedIndex = prms.RedBand + 1;
              summaryProjectionComboBox.SelectedIndex = prms.GreenBand + 1;
              summaryCaptionComboBox.SelectedIndex = prms.BlueBand + 1;
            }
          }
          finally
          {
            EndUpdate();
            SavePixelParams(this, new System.EventArgs());
          }
        }
      }

      /// <summary>
      /// Writes the pixel controls into PixelParams.Pixel when not blocked, then refreshes the
      /// preview in one of two ways.
      /// </summary>
      internal void SavePixelParams( object a, System.EventArgs b )
      {
        LorlaRel.NDK.TGIS_ParamsPixel prms ;
        bool final_paint = false;

        if ( !IsUpdateBlocked() )
        {
          prms = PixelParams.Pixel;
          prms.Red = (int)Math.Round(startSpinEdit.Value);
          prms.Green = (int)Math.Round(endSpinEdit.Value);
          prms.Blue = (int)Math.Round(radiusSpinEdit.Value);
          prms.Brightness = (int)Math.Round(spacingSpinEdit.Value);
          prms.Contrast = (int)Math.Round(hueSpinEdit.Value);
          prms.Inversion = summaryVisibleCheckBox.Checked;
          prms.GrayScale = summaryEnabledCheckBox.Checked;
          prms.Histogram = summaryLockedCheckBox.Checked;
          // Subtracting one reverses the shift from LoadPixelParams2, so Off becomes -1 and
          // Default becomes 0.
          prms.RedBand = summaryUnitsComboBox.SelectedIndex - 1;
          prms.GreenBand = summaryProjectionComboBox.SelectedIndex - 1;
          prms.BlueBand = summaryCaptionComboBox.SelectedIndex - 1;

          // Only layers with more than three bands take the full rebuild path. When updates are
          // blocked, final_paint stays false and only UpdatePreview runs.
          if (( Layer as LorlaRel.NDK.TGIS_LayerPixel ).BandsCount > 3)
            final_paint = true;
        }

        if (final_paint) 
        {
          // The chosen bands are copied into the layer's own parameters just long enough for
          // BuildPreviewLayer to use them. The saved values are then put back, so the layer's band
          // choice is unchanged afterwards.
          var _rv = Layer as LorlaRel.NDK.TGIS_LayerPixel;
          int tmp_red = _rv.Params.Pixel.RedBand; 
          int tmp_green = _rv.Params.Pixel.GreenBand; 
          int tmp_blue = _rv.Params.Pixel.BlueBand; 
          _rv.Params.Pixel.RedBand = PixelParams.Pixel.RedBand;
          _rv.Params.Pixel.GreenBand = PixelParams.Pixel.GreenBand;
          _rv.Params.Pixel.BlueBand = PixelParams.Pixel.BlueBand;

          BuildPreviewLayer(null, new System.EventArgs());

          _rv.Params.Pixel.RedBand = tmp_red;
          _rv.Params.Pixel.GreenBand = tmp_green;
          _rv.Params.Pixel.BlueBand = tmp_blue;
        }
        else
        {
          // With three or fewer bands, or while updates are blocked, the preview is refreshed
          // without rebuilding the preview layer.
          UpdatePreview(a);
        }
    }
  }
}
