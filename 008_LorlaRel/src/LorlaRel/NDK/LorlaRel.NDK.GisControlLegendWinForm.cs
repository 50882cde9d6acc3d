/*
 * Moves legend settings between the form's controls and the layer's parameter objects
 * (LegendParams, LegendParams2 and their Render and Line parts), and keeps control states in line
 * with those values. The two Load methods copy stored values into controls between BeginUpdate and
 * EndUpdate. In their finally blocks they call UpdateRangeControls or ApplyLineParams, so the
 * enabled states are refreshed even when a setter throws. UpdateRangeControls writes the range
 * controls back to the render parameters, then calls ApplyLegendChanges and UpdatePreview. The
 * Localize methods fill captions and combo lists from resources; the combo item order must match
 * the indexes that LoadLineParams selects.
 */
namespace LorlaRel.NDK {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using LorlaRel.NDK;
    public partial class TGIS_ControlLegendForm : Form {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ApplyLegendChanges( Object sender, EventArgs args ) {
            if( !IsUpdateBlocked() ) {
                // The list item rewrite is bracketed by BeginUpdate/EndUpdate, and the finally
                // block ensures EndUpdate runs even if GetSectionDescription or the item
                // assignment throws.
                BeginUpdate();
                try {
                    // Forces a selection so that the Items indexer below gets an index of at least
                    // 0.
                    if( RangeListBox.SelectedIndex < 0 ) RangeListBox.SelectedIndex = 0;
                    String queryText, expressionText;
                    // Query and expression only apply to vector layers; for other layer kinds the
                    // section description is built with empty strings, whatever the combo boxes
                    // still hold.
                    if( Layer is TGIS_LayerVector ) {
                        queryText = QueryComboBox.Text;
                        expressionText = ExpressionComboBox.Text;
                    } else {
                        queryText = "";
                        expressionText = "";
                    }
                    RangeListBox.Items[RangeListBox.SelectedIndex] = GetSectionDescription( LegendVisibleCheckBox.Checked, MinScaleSpinEdit.Text, MaxScaleSpinEdit.Text, queryText, expressionText ) ;;
                } finally {
                    EndUpdate();
                }
                LegendParams2.Visible = LegendVisibleCheckBox.Checked;
                // The comparison must run before the two assignments below overwrite MinScale and
                // MaxScale. If either scale differs from its spin edit, the zoom range is reset to
                // 0 through 1.7e+308 before the new scales are stored. If neither scale changed,
                // the existing zoom range is kept.
                if( LegendParams2.MinScale != MinScaleSpinEdit.Value || LegendParams2.MaxScale != MaxScaleSpinEdit.Value ) {
                    LegendParams2.MinZoom = 0.0;
                    LegendParams2.MaxZoom = 1.7e+308;
                }
                LegendParams2.MinScale = MinScaleSpinEdit.Value;
                LegendParams2.MaxScale = MaxScaleSpinEdit.Value;
                LegendParams2.Legend = LegendTextBox.Text;
                // LegendParams2 is written unconditionally, but LegendParams may be null here, so
                // the query is only stored when it exists.
                if( LegendParams != null ) {
                    try {
                        LegendParams.Query = QueryComboBox.Text;
                    } catch ( Exception ex ) {
                        Borland.Delphi.Units.System.guy = ex;
                        Borland.Delphi.Units.System.guy = null;
                    }
                }
            }
            // The button is enabled when gxs of the spin edit text and the empty string is
            // nonzero. An ImageIndex of 2 shows the image, and -1 shows no image on a WinForms
            // button.
            MinScaleButton.Enabled = Borland.Delphi.Units.System.gxs( MinScaleSpinEdit.Text, "" ) != 0;
            if( MinScaleButton.Enabled ) {
                MinScaleButton.ImageIndex = 2;
            } else {
                MinScaleButton.ImageIndex = -1;
            }
            MaxScaleButton.Enabled = Borland.Delphi.Units.System.gxs( MaxScaleSpinEdit.Text, "" ) != 0;
            if( MaxScaleButton.Enabled ) {
                MaxScaleButton.ImageIndex = 2;
            } else {
                MaxScaleButton.ImageIndex = -1;
            }
            // These four controls are shown only for TGIS_LayerVector layers, which matches the
            // vector-only query and expression text used in the section description above.
            QueryLabel.Visible = Layer is TGIS_LayerVector;
            QueryComboBox.Visible = Layer is TGIS_LayerVector;
            FieldLabel.Visible = Layer is TGIS_LayerVector;
            LegendTextBox.Visible = Layer is TGIS_LayerVector;
        }

        /// <summary>
        /// Translate GUI Strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void LocalizeRangeTabs( Object sender ) {

            // Tab page captions pass through PrepareLabel, but plain labels take the localized
            // string directly.
            PrimaryRangeTabPage.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel( LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_TAB_FIRST ) );
            SecondaryRangeTabPage.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel( LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_TAB_SECOND ) );
            ZonesLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_ZONES );
            MinValueLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_MINVAL );
            MaxValueLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_MAXVAL );
            StartColorLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_STARTCOLOR );
            EndColorLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_ENDCOLOR );
            DefaultColorLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_DEFAULTCOLOR );
            StartSizeLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_STARTSIZE );
            EndSizeLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_ENDSIZE );
            DefaultSizeLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_DEFAULTSIZE );
            // The secondary tab's labels reuse the same resource keys as the primary tab, so both
            // tabs show identical captions.
            ExZonesLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_ZONES );
            ExMinValueLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_MINVAL );
            ExMaxValueLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_MAXVAL );
            ExStartColorLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_STARTCOLOR );
            ExEndColorLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_ENDCOLOR );
            ExDefaultColorLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_DEFAULTCOLOR );
            ExStartSizeLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_STARTSIZE );
            ExEndSizeLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_ENDSIZE );
            ExDefaultSizeLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_DEFAULTSIZE );
            ExpressionLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_EXPRESSION );
            RoundLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_ROUND );
            // Clearing and re-adding leaves exactly these two pages, in primary-then-secondary
            // order, and drops any other page the tab control held. Controls.Clear only detaches
            // the pages; it does not dispose them.
            LegendTabControl.Controls.Clear();
            LegendTabControl.Controls.Add( PrimaryRangeTabPage ) ;
            LegendTabControl.Controls.Add( SecondaryRangeTabPage ) ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void LoadRenderParams( Object sender ) {
            if( LegendParams != null ) {
                BeginUpdate();
                try {
                    // render is a local reference to LegendParams.Render; all reads below go
                    // through it.
                    TGIS_ParamsRender render = LegendParams.Render ;
                    MinValueSpinEdit.Value = render.MinVal;
                    MaxValueSpinEdit.Value = render.MaxVal;
                    FillButtonWithColor( StartColorButton, render.StartColor );
                    FillButtonWithColor( EndColorButton, render.EndColor );
                    FillButtonWithColor( DefaultColorButton, render.ColorDefault );
                    StartSizeSpinEdit.Value = render.StartSize;
                    EndSizeSpinEdit.Value = render.EndSize;
                    DefaultSizeSpinEdit.Value = render.SizeDefault;
                    ZonesSpinEdit.Value = render.Zones;
                    RoundSpinEdit.Value = render.Round;
                    // Rebuilds the expression box font with the layer's GdiCharset, copying name,
                    // size, style, unit and vertical flag. Only the character set changes, so
                    // expression text can be shown in the layer's encoding.
                    ExpressionComboBox.Font = new System.Drawing.Font( ExpressionComboBox.Font.Name, ExpressionComboBox.Font.Size, ExpressionComboBox.Font.Style, ExpressionComboBox.Font.Unit, Layer.GdiCharset, ExpressionComboBox.Font.GdiVerticalFont);
                    ExpressionComboBox.Text = render.Expression;
                    ExMinValueSpinEdit.Value = render.MinValEx;
                    ExMaxValueSpinEdit.Value = render.MaxValEx;
                    FillButtonWithColor( ExStartColorButton, render.StartColorEx );
                    FillButtonWithColor( ExEndColorButton, render.EndColorEx );
                    FillButtonWithColor( DefaultColorButton, render.ColorDefault );
                    ExStartSizeSpinEdit.Value = render.StartSizeEx;
                    ExEndSizeSpinEdit.Value = render.EndSizeEx;
                    ExDefaultSizeSpinEdit.Value = render.SizeDefault;
                    ExZonesSpinEdit.Value = render.ZonesEx;
                } finally {
                    // EndUpdate runs before UpdateRangeControls, so the update inside that call is
                    // no longer bracketed by this BeginUpdate. UpdateRangeControls then recomputes
                    // enabled states and control images from the freshly loaded values.
                    EndUpdate();
                    UpdateRangeControls( null, new EventArgs() );
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void UpdateRangeControls( Object sender, EventArgs args ) {
            Boolean enabled ;
            TGIS_ParamsRender render ;
            int errorPosition;
            int zonesState;
            int zonesExState;
            // A throwaway query object is used only to check the expression text. FreeObject is
            // called on it through an Object reference, and the result is cast back into query.
            TGIS_SqlQuery query = new TGIS_SqlQuery() ;
            try {
                errorPosition = query.Prepare( ExpressionComboBox.Text ) ;
                // Prepare reports a non-negative error position when the expression does not
                // parse; the text is then drawn red. Otherwise the form's own ForeColor is
                // restored.
                if( errorPosition >= 0 ) {
                    ExpressionComboBox.ForeColor = Color.Red ;
                } else {
                    ExpressionComboBox.ForeColor = this.ForeColor ;
                }
            } finally {
                Object queryObject = query;
                LorlaRel.NDK.Units.GisDefs.FreeObject( ref queryObject ) ;
                query = queryObject as TGIS_SqlQuery;
            }
            ValidateSqlQuery( sender, args );
            // The write-back is skipped while IsUpdateBlocked reports true. LoadRenderParams calls
            // this method only after its EndUpdate.
            if( !IsUpdateBlocked() ) {
                render = LegendParams.Render ;
                render.MinVal = MinValueSpinEdit.Value;
                render.MaxVal = MaxValueSpinEdit.Value;
                // Each color comes from the button's Tag, unboxed as Color. A button whose Tag is
                // null or holds another type would throw here.
                render.StartColor = (Color)StartColorButton.Tag;
                render.EndColor = (Color)EndColorButton.Tag;
                // Math.Round uses banker's rounding by default, so a spin value of 2.5 becomes 2,
                // 3.5 becomes 4, and 7.6 becomes 8 before the cast to Int32.
                render.StartSize = (Int32)System.Math.Round(StartSizeSpinEdit.Value);
                render.EndSize = (Int32)System.Math.Round(EndSizeSpinEdit.Value);
                render.Zones = (Int32)System.Math.Round(ZonesSpinEdit.Value);
                render.MinValEx = ExMinValueSpinEdit.Value;
                render.MaxValEx = ExMaxValueSpinEdit.Value;
                render.StartColorEx = (Color)ExStartColorButton.Tag;
                render.EndColorEx = (Color)ExEndColorButton.Tag;
                render.StartSizeEx = (Int32)System.Math.Round(ExStartSizeSpinEdit.Value);
                render.EndSizeEx = (Int32)System.Math.Round(ExEndSizeSpinEdit.Value);
                render.ZonesEx = (Int32)System.Math.Round(ExZonesSpinEdit.Value);
                render.ColorDefault = (Color)DefaultColorButton.Tag;
                render.SizeDefault = (Int32)System.Math.Round(DefaultSizeSpinEdit.Value);
                render.Round = (Int32)System.Math.Round(RoundSpinEdit.Value);
                // An exception from the Expression setter is caught and cleared, so an expression
                // the render object rejects does not stop the enablement updates below.
                try {
                    render.Expression = ExpressionComboBox.Text;
                } catch ( Exception ex ) {
                    Borland.Delphi.Units.System.guy = ex;
                    Borland.Delphi.Units.System.guy = null;
                }
            }
            // Zones and Round become usable only when the trimmed expression text gives a nonzero
            // gxs result against the empty string.
            enabled = Borland.Delphi.Units.System.gxs( Borland.Vcl.Units.SysUtils.Trim( ExpressionComboBox.Text ), "" ) != 0;
            ZonesLabel.Enabled = enabled;
            ZonesSpinEdit.Enabled = enabled;
            RoundLabel.Enabled = enabled;
            RoundSpinEdit.Enabled = enabled;
            // The dependent controls need both an enabled expression and a nonzero zone count. For
            // example, with an expression present and ZonesSpinEdit at 0, zonesState is 0 and
            // every min, max, size and color control below is disabled. With zones at 5, they are
            // all enabled.
            if( !enabled || ( ZonesSpinEdit.Value == 0 ) ) {
                zonesState = 0;
            } else {
                zonesState = 1;
            }
            enabled = zonesState != 0;
            MinValueLabel.Enabled = enabled;
            MinValueSpinEdit.Enabled = enabled;
            MaxValueLabel.Enabled = enabled;
            MaxValueSpinEdit.Enabled = enabled;
            StartSizeLabel.Enabled = enabled;
            StartSizeSpinEdit.Enabled = enabled;
            EndSizeLabel.Enabled = enabled;
            EndSizeSpinEdit.Enabled = enabled;
            DefaultSizeLabel.Enabled = enabled;
            DefaultSizeSpinEdit.Enabled = enabled;
            StartColorLabel.Enabled = enabled;
            StartColorButton.Enabled = enabled;
            EndColorLabel.Enabled = enabled;
            EndColorButton.Enabled = enabled;
            DefaultColorLabel.Enabled = enabled;
            DefaultColorButton.Enabled = enabled;
            // The extended set repeats the same rule, but its dependent controls follow
            // ExZonesSpinEdit instead of ZonesSpinEdit.
            enabled = Borland.Delphi.Units.System.gxs( Borland.Vcl.Units.SysUtils.Trim( ExpressionComboBox.Text ), "" ) != 0;
            ExZonesLabel.Enabled = enabled;
            ExZonesSpinEdit.Enabled = enabled;
            if( !enabled || ( ExZonesSpinEdit.Value == 0 ) ) {
                zonesExState = 0;
            } else {
                zonesExState = 1;
            }
            enabled = zonesExState != 0;
            ExMinValueLabel.Enabled = enabled;
            ExMinValueSpinEdit.Enabled = enabled;
            ExMaxValueLabel.Enabled = enabled;
            ExMaxValueSpinEdit.Enabled = enabled;
            ExStartSizeLabel.Enabled = enabled;
            ExStartSizeSpinEdit.Enabled = enabled;
            ExEndSizeLabel.Enabled = enabled;
            ExEndSizeSpinEdit.Enabled = enabled;
            ExDefaultSizeLabel.Enabled = enabled;
            ExDefaultSizeSpinEdit.Enabled = enabled;
            ExStartColorLabel.Enabled = enabled;
            ExStartColorButton.Enabled = enabled;
            ExEndColorLabel.Enabled = enabled;
            ExEndColorButton.Enabled = enabled;
            ExDefaultColorLabel.Enabled = enabled;
            DefaultColorButton.Enabled = enabled;
            // Enabled color buttons are repainted from the stored render colors, not from their
            // Tags. Disabled buttons lose their image, so no color is shown for settings that are
            // not in effect.
            if( StartColorButton.Enabled ) {
                FillButtonWithColor( StartColorButton, LegendParams.Render.StartColor );
            } else {
                StartColorButton.Image = null;
            }
            if( EndColorButton.Enabled ) {
                FillButtonWithColor( EndColorButton, LegendParams.Render.EndColor );
            } else {
                EndColorButton.Image = null;
            }
            if( DefaultColorButton.Enabled ) {
                FillButtonWithColor( DefaultColorButton, LegendParams.Render.ColorDefault );
            } else {
                DefaultColorButton.Image = null;
            }
            if( ExStartColorButton.Enabled ) {
                FillButtonWithColor( ExStartColorButton, LegendParams.Render.StartColorEx );
            } else {
                ExStartColorButton.Image = null;
            }
            if( ExEndColorButton.Enabled ) {
                FillButtonWithColor( ExEndColorButton, LegendParams.Render.EndColorEx );
            } else {
                ExEndColorButton.Image = null;
            }
            if( DefaultColorButton.Enabled ) {
                FillButtonWithColor( DefaultColorButton, LegendParams.Render.ColorDefault );
            } else {
                DefaultColorButton.Image = null;
            }
            // Chains into the legend section update and the preview, so every range edit also
            // refreshes the range list entry, the scale controls and the preview.
            ApplyLegendChanges( sender, args );
            UpdatePreview( sender );
        }
        /// <summary>
        /// Translate GUI Strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void LocalizeLineTabs( Object sender ) {
            // As with the range tabs, only tab page captions go through PrepareLabel.
            LineHostPage.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel( LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_TAB_LINE ) );
            OutlineTabPage2.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel( LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_TAB_OUTLINE ) );
            SmartTabPage.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel( LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_TAB_SMART ) );
            LineStyleLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_STYLE );
            {
              // Clearing first keeps repeated calls from adding the items twice. It also drops the
              // current selection, so LoadLineParams must run afterwards to select an item again.
              // LoadLineParams selects by the numeric value of the style, so the six items must
              // stay in this order.
              System.Windows.Forms.ComboBox.ObjectCollection styleItems = LineStyleCombo.Items ;
              styleItems.Clear();
              styleItems.Add( Resources2.Messages.GetString( 552850 ) ) ;
              styleItems.Add( Resources2.Messages.GetString( 552864 ) ) ;
              styleItems.Add( Resources2.Messages.GetString( 552876 ) ) ;
              styleItems.Add( Resources2.Messages.GetString( 552886 ) ) ;
              styleItems.Add( Resources2.Messages.GetString( 552904 ) ) ;
              styleItems.Add( Resources2.Messages.GetString( 552928 ) ) ;
            }
            LineWidthLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_WIDTH );
            // Each "default" check box for width and color uses the same USERENDERER caption.
            LineWidthDefaultCheck.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_USERENDERER );
            LineColorLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_COLOR );
            LineColorDefaultCheck.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_USERENDERER );
            LineBitmapLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_BITMAP );
            LinePatternLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_PATTERN );
            {
              // The eight pattern items are indexed by the numeric value of lineParams.Pattern, so
              // their order must stay fixed.
              System.Windows.Forms.ComboBox.ObjectCollection patternItems = LinePatternCombo.Items ;
              patternItems.Clear();
              patternItems.Add( Resources2.Messages.GetString( 552942 ) ) ;
              patternItems.Add( Resources2.Messages.GetString( 552956 ) ) ;
              patternItems.Add( Resources2.Messages.GetString( 552982 ) ) ;
              patternItems.Add( Resources2.Messages.GetString( 553006 ) ) ;
              patternItems.Add( Resources2.Messages.GetString( 553026 ) ) ;
              patternItems.Add( Resources2.Messages.GetString( 553048 ) ) ;
              patternItems.Add( Resources2.Messages.GetString( 553070 ) ) ;
              patternItems.Add( Resources2.Messages.GetString( 553084 ) ) ;
            }
            LineSymbolLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SYMBOL );
            LineSymbolGapLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SYMBOLGAP );
            LineSymbolRotateLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SYMBOLROTATE );
            LineOutlineStyleLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_STYLE );
            {
              // The six outline style items follow the same index rule, using OutlineStyle.
              System.Windows.Forms.ComboBox.ObjectCollection outlineStyleItems = LineOutlineStyleCombo.Items ;
              outlineStyleItems.Clear();
              outlineStyleItems.Add( Resources2.Messages.GetString( 553106 ) ) ;
              outlineStyleItems.Add( Resources2.Messages.GetString( 553120 ) ) ;
              outlineStyleItems.Add( Resources2.Messages.GetString( 553132 ) ) ;
              outlineStyleItems.Add( Resources2.Messages.GetString( 553142 ) ) ;
              outlineStyleItems.Add( Resources2.Messages.GetString( 553160 ) ) ;
              outlineStyleItems.Add( Resources2.Messages.GetString( 553184 ) ) ;
            }
            LineOutlineWidthLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_WIDTH );
            LineOutlineWidthDefaultCheck.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_USERENDERER );
            LineOutlineColorLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_COLOR );
            LineOutlineColorDefaultCheck.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_USERENDERER );
            LineOutlineBitmapLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_BITMAP );
            LineOutlinePatternLabel.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_PATTERN );
            {
              // The eight outline pattern items are indexed by the numeric value of
              // OutlinePattern.
              System.Windows.Forms.ComboBox.ObjectCollection outlinePatternItems = LineOutlinePatternCombo.Items ;
              outlinePatternItems.Clear();
              outlinePatternItems.Add( Resources2.Messages.GetString( 553198 ) ) ;
              outlinePatternItems.Add( Resources2.Messages.GetString( 553212 ) ) ;
              outlinePatternItems.Add( Resources2.Messages.GetString( 553238 ) ) ;
              outlinePatternItems.Add( Resources2.Messages.GetString( 553262 ) ) ;
              outlinePatternItems.Add( Resources2.Messages.GetString( 553282 ) ) ;
              outlinePatternItems.Add( Resources2.Messages.GetString( 553304 ) ) ;
              outlinePatternItems.Add( Resources2.Messages.GetString( 553326 ) ) ;
              outlinePatternItems.Add( Resources2.Messages.GetString( 553340 ) ) ;
            }
            SmartSizeLabel3.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SIZE );
            SmartFieldLabel3.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_FIELD );
            LineShowLegendCheck.Text = LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_INCLUDEINLEGEND );
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void LoadLineParams( Object sender ) {
            if( LegendParams != null ) {
                BeginUpdate();
                try {
                    TGIS_ParamsLine lineParams = LegendParams.Line;
                    // The enum goes through Byte and then SByte before becoming the index. Values
                    // from 0 to 127 pass unchanged, while 255 would become -1, which clears the
                    // selection.
                    LineStyleCombo.SelectedIndex = (SByte)(Byte)lineParams.Style;
                    // The check box is ticked when the stored width equals -268435455. In that
                    // case the spin edit is left holding whatever value it had before.
                    LineWidthDefaultCheck.Checked = lineParams.Width == -268435455;
                    if( !LineWidthDefaultCheck.Checked ) {
                        LineWidthSpin.Value = lineParams.Width;
                    }
                    // Color equality against ConvertColor of a fixed TColor value decides the
                    // default check box. The color button is only repainted when the check box
                    // stays clear.
                    LineColorDefaultCheck.Checked = lineParams.Color == LorlaRel.NDK.Units.GisDefs.ConvertColor( ( (Borland.Vcl.TColor ) 16382457 ) );
                    if( !LineColorDefaultCheck.Checked ) {
                        FillButtonWithColor( LineColorButton, lineParams.Color );
                    }
                    // RestoreBitmap is passed straight to SetButtonBitmap, which decides how the
                    // button shows it.
                    SetButtonBitmap( LineBitmapButton, lineParams.RestoreBitmap() );
                    LinePatternCombo.SelectedIndex = (SByte)(Byte)lineParams.Pattern;
                    SetButtonSymbol( LineSymbolButton, lineParams.Symbol );
                    LineSymbolGapSpin.Value = lineParams.SymbolGap;
                    double rotateRadians = lineParams.SymbolRotate ;
                    // Multiplying by 180/π converts the stored rotation to degrees for the spin
                    // edit; for example, 1.5708 radians shows as about 90 degrees.
                    double rotateDegrees = rotateRadians * 57.29577951308232 ;
                    LineSymbolRotateSpin.Value = rotateDegrees;
                    LineOutlineStyleCombo.SelectedIndex = (SByte)(Byte)lineParams.OutlineStyle;
                    // The outline width and color use the same sentinel width and fixed color
                    // tests as the main line above.
                    LineOutlineWidthDefaultCheck.Checked = lineParams.OutlineWidth == -268435455;
                    if( !LineOutlineWidthDefaultCheck.Checked ) {
                        LineOutlineWidthSpin.Value = lineParams.OutlineWidth;
                    }
                    LineOutlineColorDefaultCheck.Checked = lineParams.OutlineColor == LorlaRel.NDK.Units.GisDefs.ConvertColor( ( (Borland.Vcl.TColor ) 16382457 ) );
                    if( !LineOutlineColorDefaultCheck.Checked ) {
                        FillButtonWithColor( LineOutlineColorButton, lineParams.OutlineColor );
                    }
                    SetButtonBitmap( LineOutlineBitmapButton, lineParams.RestoreOutlineBitmap() );
                    LineOutlinePatternCombo.SelectedIndex = (SByte)(Byte)lineParams.OutlinePattern;
                    LineSmartSizeSpin.Value = lineParams.SmartSize;
                    // The smart-size field is set as free text on the combo box, not by selecting
                    // an item, so a field name missing from its list is still shown.
                    LineSmartSizeFieldCombo.Text = lineParams.SmartSizeField;
                    LineShowLegendCheck.Checked = lineParams.ShowLegend;
                } finally {
                    EndUpdate();
                    // Called with this as the sender after EndUpdate, so the apply step sees the
                    // freshly loaded controls rather than a blocked update.
                    ApplyLineParams( this, new EventArgs() );
                }
            }
        }
    }
}
