/*
 * Connects a legend editing form to its marker and label parameters in both directions.
 * OnMarkerSettingsChanged copies the marker controls into LegendParams.Marker unless updates are
 * blocked, then picks an enablement layout from the marker's symbol kind and bitmaps, repaints the
 * colour, bitmap and symbol buttons, and refreshes the preview. InitializeTexts2 sets localized
 * captions, refills three combo boxes and fixes the tab order. LoadLabelsToControls goes the other
 * way for LegendParams.Labels, wrapped in BeginUpdate/EndUpdate, and then calls ApplyLabelParams.
 * Both directions depend on combo item order matching enum ordinals, since indexes are cast
 * straight to and from enum values.
 */
using System;
using System.Drawing;

using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
	public partial class TGIS_ControlLegendForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Handles a change to any marker control. The write-back is skipped while
		/// IsUpdateBlocked() is true, but the enablement, button images and preview below are still
		/// refreshed from whatever LegendParams.Marker already holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void OnMarkerSettingsChanged( object sender, EventArgs args )
		{
			TGIS_ParamsMarker marker;
			bool hasOutlineBitmap;
			bool isFontSymbol;
			bool isCgmSymbol;
			bool isSvgSymbol;
			bool isPictureSymbol;
			bool hasBitmap;
			if ( ! IsUpdateBlocked() )
			{
				marker = LegendParams.Marker ;
				// The combo index is cast directly to the enum, so item order in
				// MarkerStyleComboBox must follow the enum's ordinal order; for example, index 2
				// becomes the third enum value.
				marker.Style = ( TGIS_MarkerStyle ) ( byte ) ( MarkerStyleComboBox.SelectedIndex ) ;
				// When the default-size box is checked, the fixed value -268435455 is stored
				// instead of the spin value; LoadLabelsToControls tests OutlineWidth against this
				// same value to re-check its own default box.
				if ( MarkerUseDefaultSizeCheckBox.Checked )
				  marker.Size = - 268435455 ;
				else marker.Size = ( int ) ( ( long ) ( Math.Round ( MarkerSizeSpinEdit.Value ) ) );
				// The default colour is the converted VCL constant; LoadLabelsToControls compares
				// stored colours to this same converted value to decide whether a default-colour
				// box is checked.
				if ( MarkerUseDefaultColorCheckBox.Checked )
				  marker.Color = GisDefs.ConvertColor( ( Borland.Vcl.TColor ) ( 16382457 ) ) ;
				else marker.Color = ( Color ) ( MarkerColorButton.Tag ) ;
				// A non-empty path string kept in the button's Tag means a bitmap file was chosen;
				// an empty string clears the marker bitmap instead.
				if ( System.String.Compare( MarkerBitmapButton.Tag as string, "" ) != 0 )
				{
					TGIS_Bitmap bitmap__ = null ;
					try
					{
						// The temporary bitmap is disposed in finally once AssignBitmap has run,
						// so it never outlives this call, even when loading fails.
						bitmap__ = new TGIS_Bitmap( ) ;
						bitmap__.LoadFromFile( MarkerBitmapButton.Tag as string ) ;
						marker.AssignBitmap( bitmap__ ) ;
					}
					finally
					{
						bitmap__ .Dispose();
					}
				}
				else
				{
					marker.Bitmap = null;
				}
				marker.Pattern = ( TGIS_BrushStyle ) ( byte ) ( MarkerPatternComboBox.SelectedIndex ) ;
				// The symbol is looked up by the name or path stored in MarkerSymbolButton.Tag
				// through the shared symbol list.
				marker.Symbol = LorlaRel.NDK.Units.GisSymbol.SymbolList().Prepare(MarkerSymbolButton.Tag as string);
				double rotateDeg = MarkerSymbolRotateSpinEdit.Value ;
				// The spin edit holds degrees and the marker stores radians; the factor is pi/180,
				// so 90 degrees becomes about 1.5708.
				double rotateRad = rotateDeg * 0.01745329251994329444444444444444 ;
				marker.SymbolRotate = rotateRad;
				marker.OutlineStyle = ( TGIS_PenStyle ) ( byte ) ( OutlineStyleComboBox.SelectedIndex ) ;
				// Same default-width rule as the marker size above: the fixed value replaces the
				// rounded spin value.
				if ( OutlineUseDefaultWidthCheckBox.Checked )
				  marker.OutlineWidth = - 268435455 ;
				else marker.OutlineWidth = ( int ) ( ( long ) ( Math.Round ( OutlineWidthSpinEdit.Value ) ) );
				if ( OutlineUseDefaultColorCheckBox.Checked )
				  marker.OutlineColor = GisDefs.ConvertColor( ( Borland.Vcl.TColor ) ( 16382457 ) ) ;
				else marker.OutlineColor = ( Color ) ( OutlineColorButton.Tag ) ;
				// Outline bitmap handling mirrors the marker bitmap: a non-empty Tag path is
				// loaded and assigned, and an empty one clears OutlineBitmap.
				if ( System.String.Compare( OutlineBitmapButton.Tag as string, "" ) != 0 )
				{
					TGIS_Bitmap bitmap__ = null ;
					try
					{
						bitmap__ = new TGIS_Bitmap( ) ;
						bitmap__.LoadFromFile( OutlineBitmapButton.Tag as string ) ;
						marker.AssignOutlineBitmap( bitmap__ ) ;
					}
					finally
					{
						bitmap__ .Dispose();
					}
				}
				else
				{
					marker.OutlineBitmap = null;
				}
				marker.OutlinePattern = ( TGIS_BrushStyle ) ( byte ) ( OutlinePatternComboBox.SelectedIndex ) ;
				marker.SmartSize = ( int ) ( ( long ) ( Math.Round ( SmartSizeSpinEdit.Value ) ) );
				// The field name is taken from the combo's text, so a typed name that is not in
				// the list is stored as-is.
				marker.SmartSizeField = SmartSizeFieldComboBox.Text;
				marker.ShowLegend = SmartShowLegendCheckBox.Checked ;
			}
			// Each field button is optional and is checked for null. CheckField is given the
			// matching expression property of the marker, and the button is disabled whenever the
			// related default box is checked.
			if ( indentFieldButton != null )
			{
				indentFieldButton.CheckField( LegendParams.Marker.SizeEx ) ;
				indentFieldButton.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
			}
			if ( rowFieldButton != null )
			{
				rowFieldButton.CheckField( LegendParams.Marker.ColorEx, false, true ) ;
				rowFieldButton.Enabled = ! MarkerUseDefaultColorCheckBox.Checked;
			}
			if ( columnFieldButton != null )
			{
				columnFieldButton.CheckField( LegendParams.Marker.SymbolRotateEx, false ) ;
			}
			if ( zoomFieldButton != null )
			{
				zoomFieldButton.CheckField( LegendParams.Marker.OutlineWidthEx ) ;
				zoomFieldButton.Enabled = ! OutlineUseDefaultWidthCheckBox.Checked;
			}
			if ( rotationFieldButton != null )
			{
				rotationFieldButton.CheckField( LegendParams.Marker.OutlineColorEx, false, true ) ;
				rotationFieldButton.Enabled = ! OutlineUseDefaultColorCheckBox.Checked;
			}
			// Each flag is derived from the marker as stored, not from the controls, so it also
			// reflects the state when the write-back above was skipped.
			if ( ( LegendParams.Marker.Symbol != null ) && ( LegendParams.Marker.Symbol is TGIS_SymbolFont ) )
			  isFontSymbol = true;
			else isFontSymbol = false;
			if ( ( LegendParams.Marker.Symbol != null ) && ( LegendParams.Marker.Symbol is TGIS_SymbolCGM ) )
			  isCgmSymbol = true;
			else isCgmSymbol = false;
			if ( ( LegendParams.Marker.Symbol != null ) && ( LegendParams.Marker.Symbol is TGIS_SymbolSVG ) )
			  isSvgSymbol = true;
			else isSvgSymbol = false;
			if ( ( LegendParams.Marker.Symbol != null ) && ( LegendParams.Marker.Symbol is TGIS_SymbolPicture ) )
			  isPictureSymbol = true;
			else isPictureSymbol = false;
			hasBitmap = LegendParams.Marker.Bitmap != null;
			hasOutlineBitmap = LegendParams.Marker.OutlineBitmap != null;
			// Layouts are chosen by precedence: font, CGM or SVG symbol first, then picture
			// symbol, then marker bitmap, then plain style. For example, a marker with an SVG
			// symbol and a bitmap takes this first branch, and its bitmap controls are disabled.
			if ( ( isFontSymbol || isCgmSymbol ) || isSvgSymbol )
			{
				MarkerStyleLabel.Enabled = false;
				MarkerStyleComboBox.Enabled = false;
				MarkerSizeLabel.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
				MarkerSizeSpinEdit.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
				// The size spin edit is shown only when SizeEx has no field name; once size is
				// bound to a field, the spin is hidden.
				MarkerSizeSpinEdit.Visible = System.String.Compare( LegendParams.Marker.SizeEx.Field, "" ) == 0;
				MarkerUseDefaultSizeCheckBox.Enabled = true;
				MarkerColorLabel.Enabled = ! MarkerUseDefaultColorCheckBox.Checked;
				MarkerColorButton.Enabled = ! MarkerUseDefaultColorCheckBox.Checked;
				MarkerUseDefaultColorCheckBox.Enabled = true;
				MarkerBitmapLabel.Enabled = false;
				MarkerBitmapButton.Enabled = false;
				MarkerPatternLabel.Enabled = false;
				MarkerPatternComboBox.Enabled = false;
				MarkerSymbolLabel.Enabled = true;
				MarkerSymbolButton.Enabled = true;
				MarkerSymbolRotateLabel.Enabled = true;
				MarkerSymbolRotateSpinEdit.Enabled = true;
				// Symbol rotation is editable in the symbol layouts only, so the rotation field
				// button follows the same enabled state as the rotation spin edit.
				columnFieldButton.Enabled = true;
				OutlineStyleLabel.Enabled = false;
				OutlineStyleComboBox.Enabled = false;
				OutlineWidthLabel.Enabled = false;
				OutlineWidthSpinEdit.Enabled = false;
				OutlineUseDefaultWidthCheckBox.Enabled = false;
				OutlineColorLabel.Enabled = ! OutlineUseDefaultColorCheckBox.Checked;
				OutlineColorButton.Enabled = ! OutlineUseDefaultColorCheckBox.Checked;
				OutlineUseDefaultColorCheckBox.Enabled = true;
				OutlineBitmapLabel.Enabled = false;
				OutlineBitmapButton.Enabled = false;
				OutlinePatternLabel.Enabled = false;
				OutlinePatternComboBox.Enabled = false;
			}
			else if ( isPictureSymbol )
			{
				// Picture symbols keep size and rotation editable, but every colour, bitmap,
				// pattern and outline control is disabled.
				MarkerStyleLabel.Enabled = false;
				MarkerStyleComboBox.Enabled = false;
				MarkerSizeLabel.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
				MarkerSizeSpinEdit.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
				MarkerSizeSpinEdit.Visible = System.String.Compare( LegendParams.Marker.SizeEx.Field, "" ) == 0;
				MarkerUseDefaultSizeCheckBox.Enabled = true;
				MarkerColorLabel.Enabled = false;
				MarkerColorButton.Enabled = false;
				MarkerUseDefaultColorCheckBox.Enabled = false;
				MarkerBitmapLabel.Enabled = false;
				MarkerBitmapButton.Enabled = false;
				MarkerPatternLabel.Enabled = false;
				MarkerPatternComboBox.Enabled = false;
				MarkerSymbolLabel.Enabled = true;
				MarkerSymbolButton.Enabled = true;
				MarkerSymbolRotateLabel.Enabled = true;
				MarkerSymbolRotateSpinEdit.Enabled = true;
				columnFieldButton.Enabled = true;
				OutlineStyleLabel.Enabled = false;
				OutlineStyleComboBox.Enabled = false;
				OutlineWidthLabel.Enabled = false;
				OutlineWidthSpinEdit.Enabled = false;
				OutlineUseDefaultWidthCheckBox.Enabled = false;
				OutlineColorLabel.Enabled = false;
				OutlineColorButton.Enabled = false;
				OutlineUseDefaultColorCheckBox.Enabled = false;
				OutlineBitmapLabel.Enabled = false;
				OutlineBitmapButton.Enabled = false;
				OutlinePatternLabel.Enabled = false;
				OutlinePatternComboBox.Enabled = false;
			}
			else if ( hasBitmap )
			{
				// With a marker bitmap, the fill colour and pattern are disabled, the bitmap
				// button stays enabled so the bitmap can be changed or cleared, and outline
				// settings remain editable.
				MarkerStyleLabel.Enabled = false;
				MarkerStyleComboBox.Enabled = false;
				MarkerSizeLabel.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
				MarkerSizeSpinEdit.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
				MarkerSizeSpinEdit.Visible = System.String.Compare( LegendParams.Marker.SizeEx.Field, "" ) == 0;
				MarkerUseDefaultSizeCheckBox.Enabled = true;
				MarkerColorLabel.Enabled = false;
				MarkerColorButton.Enabled = false;
				MarkerUseDefaultColorCheckBox.Enabled = false;
				MarkerBitmapLabel.Enabled = true;
				MarkerBitmapButton.Enabled = true;
				MarkerPatternLabel.Enabled = false;
				MarkerPatternComboBox.Enabled = false;
				MarkerSymbolLabel.Enabled = true;
				MarkerSymbolButton.Enabled = true;
				MarkerSymbolRotateLabel.Enabled = false;
				MarkerSymbolRotateSpinEdit.Enabled = false;
				columnFieldButton.Enabled = false;
				OutlineStyleLabel.Enabled = true;
				OutlineStyleComboBox.Enabled = true;
				OutlineWidthLabel.Enabled = ! OutlineUseDefaultWidthCheckBox.Checked;
				OutlineWidthSpinEdit.Enabled = ! OutlineUseDefaultWidthCheckBox.Checked;
				OutlineUseDefaultWidthCheckBox.Enabled = true;
				// The outline colour can be edited only when there is no outline bitmap and the
				// default-colour box is unchecked. For example, with an outline bitmap set, both
				// the label and the button are disabled.
				OutlineColorLabel.Enabled = ( hasOutlineBitmap || OutlineUseDefaultColorCheckBox.Checked ) ? false : true;
				OutlineColorButton.Enabled = ( hasOutlineBitmap || OutlineUseDefaultColorCheckBox.Checked ) ? false : true;
				OutlineUseDefaultColorCheckBox.Enabled = ! hasOutlineBitmap;
				OutlineBitmapLabel.Enabled = true;
				OutlineBitmapButton.Enabled = true;
				OutlinePatternLabel.Enabled = ! hasOutlineBitmap;
				OutlinePatternComboBox.Enabled = ! hasOutlineBitmap;
			}
			else
			{
				MarkerStyleLabel.Enabled = true;
				MarkerStyleComboBox.Enabled = true;
				MarkerSizeLabel.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
				MarkerSizeSpinEdit.Enabled = ! MarkerUseDefaultSizeCheckBox.Checked;
				MarkerSizeSpinEdit.Visible = System.String.Compare( LegendParams.Marker.SizeEx.Field, "" ) == 0;
				MarkerUseDefaultSizeCheckBox.Enabled = true;
				MarkerColorLabel.Enabled = ! MarkerUseDefaultColorCheckBox.Checked;
				MarkerColorButton.Enabled = ! MarkerUseDefaultColorCheckBox.Checked;
				MarkerUseDefaultColorCheckBox.Enabled = true;
				MarkerBitmapLabel.Enabled = true;
				MarkerBitmapButton.Enabled = true;
				MarkerPatternLabel.Enabled = true;
				MarkerPatternComboBox.Enabled = true;
				MarkerSymbolLabel.Enabled = true;
				MarkerSymbolButton.Enabled = true;
				MarkerSymbolRotateLabel.Enabled = false;
				MarkerSymbolRotateSpinEdit.Enabled = false;
				columnFieldButton.Enabled = false;
				OutlineStyleLabel.Enabled = true;
				OutlineStyleComboBox.Enabled = true;
				OutlineWidthLabel.Enabled = ! OutlineUseDefaultWidthCheckBox.Checked;
				OutlineWidthSpinEdit.Enabled = ! OutlineUseDefaultWidthCheckBox.Checked;
				OutlineUseDefaultWidthCheckBox.Enabled = true;
				OutlineColorLabel.Enabled = ( hasOutlineBitmap || OutlineUseDefaultColorCheckBox.Checked ) ? false : true;
				OutlineColorButton.Enabled = ( hasOutlineBitmap || OutlineUseDefaultColorCheckBox.Checked ) ? false : true;
				// In the plain-style layout the default outline colour box stays enabled even when
				// an outline bitmap exists, unlike the bitmap layout above.
				OutlineUseDefaultColorCheckBox.Enabled = true;
				OutlineBitmapLabel.Enabled = true;
				OutlineBitmapButton.Enabled = true;
				OutlinePatternLabel.Enabled = ! hasOutlineBitmap;
				OutlinePatternComboBox.Enabled = ! hasOutlineBitmap;
			}
			// A manual smart size applies only when no smart-size field is named; any text in the
			// field combo disables the spin.
			SmartSizeSpinEdit.Enabled = System.String.Compare( SmartSizeFieldComboBox.Text, "" ) == 0;
			// Button images are refreshed after the Enabled flags are set, because each one is
			// drawn only when its button is enabled and cleared otherwise. Moving this block above
			// the layout branches would show stale images.
			if ( MarkerColorButton.Enabled )
			  FillButtonWithColor( MarkerColorButton, LegendParams.Marker.Color ) ;
			else MarkerColorButton.Image = null;
			if ( MarkerBitmapButton.Enabled )
			  SetButtonBitmap( MarkerBitmapButton, LegendParams.Marker.RestoreBitmap() ) ;
			else MarkerBitmapButton.Image = null;
			if ( MarkerSymbolButton.Enabled )
			  SetButtonSymbol( MarkerSymbolButton, LegendParams.Marker.Symbol ) ;
			else MarkerSymbolButton.Image = null;
			if ( OutlineColorButton.Enabled )
			  FillButtonWithColor( OutlineColorButton, LegendParams.Marker.OutlineColor ) ;
			else OutlineColorButton.Image = null;
			if ( OutlineBitmapButton.Enabled )
			  SetButtonBitmap( OutlineBitmapButton, LegendParams.Marker.RestoreOutlineBitmap() ) ;
			else OutlineBitmapButton.Image = null;
			UpdatePreview( sender ) ;
			UpdatePreview( sender ) ;
		}

		/// <summary>
		/// Fills captions from localized resources and rebuilds three combo lists. Each list is
		/// cleared before it is filled, so calling this again does not duplicate items.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void InitializeTexts2( object sender )
		{
			themeGeneralPage.Text = GisControlLegendWinForm.PrepareLabel(GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_TAB_LABEL ) ) ;
			optionsPage.Text = GisControlLegendWinForm.PrepareLabel(GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_TAB_POSITION ) ) ;
			themeFontsPage.Text = GisControlLegendWinForm.PrepareLabel(GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_TAB_OUTLINE ) ) ;
			miscPage.Text = GisControlLegendWinForm.PrepareLabel(GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_TAB_SMART ) ) ;
			themeHighlightLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_WIDTH ) ;
			themeBackgroundLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_HEIGHT ) ;
			themeForegroundLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_COLOR ) ;
			LabelsColorCheck.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_USERENDERER ) ;
			themeOutlineLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_BITMAP ) ;
			themeBorderLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_PATTERN ) ;
			// themeComboBox gets eight items. LoadLabelsToControls sets its SelectedIndex from
			// Labels.Pattern, so the item order must follow the pattern enum ordinals.
			System.Windows.Forms.ComboBox.ObjectCollection bins__ = themeComboBox.Items;
			bins__.Clear();
			bins__.Add( Resources2.Messages.GetString( 554374 ) );
			bins__.Add( Resources2.Messages.GetString( 554388 ) );
			bins__.Add( Resources2.Messages.GetString( 554414 ) );
			bins__.Add( Resources2.Messages.GetString( 554438 ) );
			bins__.Add( Resources2.Messages.GetString( 554458 ) );
			bins__.Add( Resources2.Messages.GetString( 554480 ) );
			bins__.Add( Resources2.Messages.GetString( 554502 ) );
			bins__.Add( Resources2.Messages.GetString( 554516 ) );
			themeSelectionLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_FONT ) ;
			themeNameLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_FIELD ) ;
			themeFontLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_VALUE ) ;
			themeFontFamilyLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_STYLE ) ;
			// themeFontFamilyComboBox gets six items and is indexed by Labels.OutlineStyle in
			// LoadLabelsToControls, so the order must match that enum.
			System.Windows.Forms.ComboBox.ObjectCollection bins__1 = themeFontFamilyComboBox.Items;
			bins__1.Clear();
			bins__1.Add( Resources2.Messages.GetString( 554538 ) );
			bins__1.Add( Resources2.Messages.GetString( 554552 ) );
			bins__1.Add( Resources2.Messages.GetString( 554564 ) );
			bins__1.Add( Resources2.Messages.GetString( 554574 ) );
			bins__1.Add( Resources2.Messages.GetString( 554592 ) );
			bins__1.Add( Resources2.Messages.GetString( 554616 ) );
			themeFontSizeLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_WIDTH ) ;
			themeFontDefaultCheckBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_USERENDERER ) ;
			themeFontStyleLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_COLOR ) ;
			LabelsOutlineColorCheck.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_USERENDERER ) ;
			themeFontColorLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_BITMAP ) ;
			themeFontWeightLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_PATTERN ) ;
			// themeFontSizeComboBox gets eight items and is indexed by Labels.OutlinePattern, so
			// the order must match that enum.
			System.Windows.Forms.ComboBox.ObjectCollection bins__2 = themeFontSizeComboBox.Items;
			bins__2.Clear();
			bins__2.Add( Resources2.Messages.GetString( 554630 ) );
			bins__2.Add( Resources2.Messages.GetString( 554644 ) );
			bins__2.Add( Resources2.Messages.GetString( 554670 ) );
			bins__2.Add( Resources2.Messages.GetString( 554694 ) );
			bins__2.Add( Resources2.Messages.GetString( 554714 ) );
			bins__2.Add( Resources2.Messages.GetString( 554736 ) );
			bins__2.Add( Resources2.Messages.GetString( 554758 ) );
			bins__2.Add( Resources2.Messages.GetString( 554772 ) );
			flagsGroupBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_POSITION ) ;
			flagCheckBox10.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_FLOW ) ;
			optionsGroupBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_ALIGNMENT ) ;
			optionsRadioButtonA.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_SINGLELINE ) ;
			optionsRadioButtonB.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_LEFTJUSTIFY ) ;
			optionsRadioButtonC.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_CENTER ) ;
			optionsRadioButtonD.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_RIGHTJUSTIFY ) ;
			optionsRadioButtonE.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_FOLLOW ) ;
			optionsCheckBox.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_AVOIDOVERLAP ) ;
			flagCheckBox11.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_AVOIDDUPLICATES ) ;
			miscNameLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_SIZE ) ;
			miscLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_FIELD ) ;
			flagCheckBox12.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_INCLUDEINLEGEND ) ;
			flagCheckBox13.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_VISIBLE ) ;
			optionsLabel.Text = GisResource.GetLocalizedString( ref GisResource.GIS_RS_LEGEND_PRM_LABELROTATE ) ;
			// The pages are removed and re-added so the tab order becomes themeGeneralPage,
			// themeFontsPage, miscPage, optionsPage. Clearing first lets this run more than once.
			LabelTabs.Controls.Clear();
			LabelTabs.Controls.Add( themeGeneralPage );
			LabelTabs.Controls.Add( themeFontsPage );
			LabelTabs.Controls.Add( miscPage );
			LabelTabs.Controls.Add( optionsPage );
		}

		/// <summary>
		/// Copies LegendParams.Labels into the label controls and does nothing when LegendParams is
		/// null. The copying runs between BeginUpdate and EndUpdate, and the finally block calls
		/// ApplyLabelParams even if a step throws.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void LoadLabelsToControls( object sender )
		{
			double rotateRad;double rotateDeg;
			if ( LegendParams != null )
			{
				BeginUpdate() ;
				try
				{
					TGIS_ParamsLabel lpm__ = LegendParams.Labels;
					steepnessFieldButton.Value = lpm__.Width;
					thicknessFieldButton.Value = lpm__.Height;
					// The box is checked when the stored colour equals the same converted default
					// used by OnMarkerSettingsChanged; the colour button is painted only for a
					// non-default colour.
					LabelsColorCheck.Checked = lpm__.Color == GisDefs.ConvertColor( ( Borland.Vcl.TColor ) ( 16382457 ) ) ;
					if ( ! LabelsColorCheck.Checked )
					  FillButtonWithColor( themeLoadButton, lpm__.Color ) ;
					SetButtonBitmap( themeSaveButton, lpm__.RestoreBitmap() ) ;
					// Going through byte and then sbyte turns enum values above 127 into negative
					// indexes; for example, 255 becomes -1, which leaves the combo with no
					// selection.
					themeComboBox.SelectedIndex = ( int ) ( sbyte ) ( ( byte ) ( lpm__.Pattern ) ) ;
					SetButtonFont( themeResetButton, ( System.Drawing.Font )lpm__.Font, lpm__.FontColor ) ;
					// The font is rebuilt with every attribute copied except the GDI charset,
					// which comes from the layer, so field and value text display in the layer's
					// charset; it is set before the text is assigned.
					themeFontComboBox.Font = new System.Drawing.Font( themeFontComboBox.Font.Name, themeFontComboBox.Font.Size, themeFontComboBox.Font.Style, themeFontComboBox.Font.Unit, Layer.GdiCharset, themeFontComboBox.Font.GdiVerticalFont );
					themeFontComboBox.Text = lpm__.Field;
					themeNameTextBox.Font = new System.Drawing.Font( themeNameTextBox.Font.Name, themeNameTextBox.Font.Size, themeNameTextBox.Font.Style, themeNameTextBox.Font.Unit, Layer.GdiCharset, themeNameTextBox.Font.GdiVerticalFont );
					themeNameTextBox.Text = lpm__.Value;
					rotateRad = lpm__.Rotate;
					// Labels store rotation in radians and the spin shows degrees; the factor is
					// 180/pi, so 1.5708 becomes about 90.
					rotateDeg = rotateRad * 57.29577951308232;
					scaleFieldButton.Value = rotateDeg;
					// Position is a bit set, and each of the ten checkboxes reflects one bit from
					// 1 to 512. For example, a Position of 5 checks flagCheckBox01 and
					// flagCheckBox03 only.
					flagCheckBox01.Checked = ( 1 & ( ushort ) lpm__.Position ) == 1;
					flagCheckBox02.Checked = ( 2 & ( ushort ) lpm__.Position ) == 2;
					flagCheckBox03.Checked = ( 4 & ( ushort ) lpm__.Position ) == 4;
					flagCheckBox04.Checked = ( 8 & ( ushort ) lpm__.Position ) == 8;
					flagCheckBox05.Checked = ( 16 & ( ushort ) lpm__.Position ) == 16;
					flagCheckBox06.Checked = ( 32 & ( ushort ) lpm__.Position ) == 32;
					flagCheckBox07.Checked = ( 64 & ( ushort ) lpm__.Position ) == 64;
					flagCheckBox08.Checked = ( 128 & ( ushort ) lpm__.Position ) == 128;
					flagCheckBox09.Checked = ( 256 & ( ushort ) lpm__.Position ) == 256;
					flagCheckBox10.Checked = ( 512 & ( ushort ) lpm__.Position ) == 512;
					optionsRadioButtonA.Checked = TGIS_LabelAlignment.gisLabelAlignmentSingle == lpm__.Alignment;
					optionsRadioButtonB.Checked = TGIS_LabelAlignment.gisLabelAlignmentLeftJustify == lpm__.Alignment;
					optionsRadioButtonC.Checked = TGIS_LabelAlignment.gisLabelAlignmentCenter == lpm__.Alignment;
					optionsRadioButtonD.Checked = TGIS_LabelAlignment.gisLabelAlignmentRightJustify == lpm__.Alignment;
					optionsRadioButtonE.Checked = TGIS_LabelAlignment.gisLabelAlignmentFollow == lpm__.Alignment;
					optionsCheckBox.Checked = lpm__.Allocator;
					// The checkbox is inverted relative to the property: checked means Duplicates
					// is false.
					flagCheckBox11.Checked = !lpm__.Duplicates;
					themeFontFamilyComboBox.SelectedIndex = ( int ) ( sbyte ) ( ( byte ) ( lpm__.OutlineStyle ) ) ;
					// The default-width box is checked when OutlineWidth equals the fixed value
					// written for default widths; the spin is loaded only otherwise, so it keeps
					// its previous value when the default is in use.
					themeFontDefaultCheckBox.Checked = lpm__.OutlineWidth == - 268435455 ;
					if ( ! themeFontDefaultCheckBox.Checked )
					  alphaSpinEdit.Value = lpm__.OutlineWidth ;
					LabelsOutlineColorCheck.Checked = lpm__.OutlineColor == GisDefs.ConvertColor( ( Borland.Vcl.TColor ) ( 16382457 ) ) ;
					if ( ! LabelsOutlineColorCheck.Checked )
					  FillButtonWithColor( themeFontButton, lpm__.OutlineColor ) ;
					SetButtonBitmap( themeFontResetButton, lpm__.RestoreOutlineBitmap() ) ;
					themeFontSizeComboBox.SelectedIndex = ( int ) ( sbyte ) ( ( byte ) ( lpm__.OutlinePattern ) ) ;
					// SmartSize is passed through double and rounded before it is assigned to the
					// spin.
					thresholdSpinEdit.Value = ( long ) ( Math.Round ( ( double ) ( lpm__.SmartSize ) ) );
					miscComboBox.Text = lpm__.SmartSizeField;
					flagCheckBox12.Checked = lpm__.ShowLegend;
					flagCheckBox13.Checked = lpm__.Visible;
				}
				finally
				{
					// EndUpdate runs before ApplyLabelParams, so the apply step runs after the
					// update bracket has been closed.
					EndUpdate() ;
					ApplyLabelParams( this, new System.EventArgs() ) ;
				}
			}
		}
	}
}
