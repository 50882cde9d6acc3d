/*
 * Copies the area settings from the legend form's controls into LegendParams.Area and sets which
 * area and outline controls are enabled. It also fills the marker tab's labels and combo lists,
 * and loads LegendParams.Marker back into the marker controls. ApplyControlsToArea stores values
 * first and then reads them back from LegendParams to choose which controls to enable and which
 * button images to draw. Combo indexes and enum values map straight onto each other in both
 * directions, so the item order set in InitializeTexts must match the enum order that the load and
 * apply casts expect. LoadMarkerParams runs between BeginUpdate and EndUpdate and raises
 * OnMarkerSettingsChanged once at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Borland.Vcl;
using System.Runtime.CompilerServices;

namespace LorlaRel.NDK
{
	public partial class TGIS_ControlLegendForm : Form
	{
		/// <summary>
		/// Copies the area settings from the controls into LegendParams.Area, unless IsUpdateBlocked()
		/// returns true. It then sets which controls are enabled from the resulting symbol, bitmap
		/// and outline state. Because of this, the enable logic always reflects the stored
		/// parameters, not the raw control values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ApplyControlsToArea(object sender, EventArgs args)
		{
			// These five flags are filled twice: first for the area symbol and bitmap, then again,
			// overwriting the first values, for the outline symbol and bitmap. Each pass picks one
			// of four enable layouts.
			TGIS_ParamsArea area;
			bool isFont;
			bool isCgm;
			bool isSvg;
			bool isPicture;
			bool isBitmap;
			// When IsUpdateBlocked() is true no control value is copied, but everything from the
			// field checks onward still runs against LegendParams.Area. LegendParams is read
			// without a null check, so it must be set before this handler fires.
			if (!IsUpdateBlocked())
			{
				area = LegendParams.Area;
				// The default-color checkbox stores the same converted constant that
				// LoadMarkerParams compares marker colors against to decide whether its own
				// default-color checkbox is ticked. If that constant changes, it must change in
				// every place it appears.
				if (AreaUseDefaultColorCheckBox.Checked)
				{
					area.Color = LorlaRel.NDK.Units.GisDefs.ConvertColor((TColor)16382457);
				}
				else
				{
					// The button's Tag must hold a boxed Color; a null or non-Color Tag makes this
					// unboxing cast throw.
					area.Color = (Color)AreaColorButton.Tag;
				}
				TGIS_Bitmap bitmap;
				object bitmapObj;
				// A null Tag, a non-string Tag and an empty path all take the else branch and
				// clear the area bitmap.
				if (!string.IsNullOrEmpty(AreaBitmapButton.Tag as string))
				{
					bitmap = null;
					bitmap = new TGIS_Bitmap(bitmap);
					try
					{
						bitmap.LoadFromFile(AreaBitmapButton.Tag as string);
						area.AssignBitmap(bitmap);
					}
					finally
					{
						// FreeObject runs whether LoadFromFile or AssignBitmap succeeds or throws.
						// The reference goes through an object variable because FreeObject takes
						// it by ref, and bitmap then holds whatever FreeObject leaves there.
						bitmapObj = bitmap;
						LorlaRel.NDK.Units.GisDefs.FreeObject(ref bitmapObj);
						bitmap = (bitmapObj as TGIS_Bitmap);
					}
				}
				else
				{
					area.Bitmap = null;
				}
				// The combo index is used as the enum ordinal, so the Nth item must be the Nth
				// brush style. A SelectedIndex of -1 (no selection) wraps to 255 in the unchecked
				// byte cast.
				area.Pattern = (TGIS_BrushStyle)(byte)AreaPatternCombo.SelectedIndex;
				// A Tag that is not a string reaches Prepare as null.
				area.Symbol = LorlaRel.NDK.Units.GisSymbol.SymbolList().Prepare(AreaSymbolButton.Tag as string);
				// Math.Round rounds halves to even by default, so a spin value of 2.5 stores 2 and
				// 3.5 stores 4.
				area.SymbolGap = (int)(long)System.Math.Round(AreaSymbolGapSpin.Value);
				object outlineBitmapObj;
				double symbolRotate = AreaSymbolRotateSpin.Value;
				// Multiplying by pi/180 turns the degrees shown in the spin into radians; for
				// example, 90 becomes about 1.5708. LoadMarkerParams does the reverse for markers.
				double symbolRotateRad = symbolRotate * 0.017453292519943295;
				area.SymbolRotate = symbolRotateRad;
				area.SymbolSize = (int)(long)System.Math.Round(AreaSymbolSizeSpin.Value);
				area.OutlineStyle = (TGIS_PenStyle)(byte)AreaOutlineStyleComboBox.SelectedIndex;
				if (AreaUseDefaultOutlineWidthCheckBox.Checked)
				{
					// When the default-width box is checked, this fixed value replaces a real
					// width. LoadMarkerParams checks for the same value to tick its default-size
					// and default-width boxes.
					area.OutlineWidth = -268435455;
				}
				else
				{
					area.OutlineWidth = (int)(long)System.Math.Round(AreaOutlineWidthSpinEdit.Value);
				}
				if (AreaUseDefaultOutlineColorCheckBox.Checked)
				{
					area.OutlineColor = LorlaRel.NDK.Units.GisDefs.ConvertColor((TColor)16382457);
				}
				else
				{
					area.OutlineColor = (Color)AreaOutlineColorButton.Tag;
				}
				// Same load, assign and free sequence as the fill bitmap, applied to the outline
				// bitmap.
				if (!string.IsNullOrEmpty(AreaOutlineBitmapButton.Tag as string))
				{
					bitmap = null;
					bitmap = new TGIS_Bitmap(bitmap);
					try
					{
						bitmap.LoadFromFile(AreaOutlineBitmapButton.Tag as string);
						area.AssignOutlineBitmap(bitmap);
					}
					finally
					{
						outlineBitmapObj = bitmap;
						LorlaRel.NDK.Units.GisDefs.FreeObject(ref outlineBitmapObj);
						bitmap = (outlineBitmapObj as TGIS_Bitmap);
					}
				}
				else
				{
					area.OutlineBitmap = null;
				}
				area.OutlinePattern = (TGIS_BrushStyle)(byte)AreaOutlinePatternComboBox.SelectedIndex;
				area.OutlineSymbol = LorlaRel.NDK.Units.GisSymbol.SymbolList().Prepare(AreaOutlineSymbolButton.Tag as string);
				area.OutlineSymbolGap = (int)(long)System.Math.Round(AreaOutlineSymbolGapSpinEdit.Value);
				double outlineSymbolRotate = AreaOutlineSymbolRotateSpinEdit.Value;
				double outlineSymbolRotateRad = outlineSymbolRotate * 0.017453292519943295;
				area.OutlineSymbolRotate = outlineSymbolRotateRad;
				area.SmartSize = (int)(long)System.Math.Round(AreaSmartSizeSpinEdit.Value);
				// The field name is copied as typed; it also decides at the end of this method
				// whether the smart size spin is enabled.
				area.SmartSizeField = AreaSmartSizeFieldComboBox.Text;
				area.ShowLegend = AreaShowLegendCheckBox.Checked;
			}
			// These field editors are optional, so each one is checked for null. Each CheckField
			// gets the matching extended (Ex) property from LegendParams.Area, not a control
			// value.
			if (AreaColorField != null)
			{
				AreaColorField.CheckField(LegendParams.Area.ColorEx, false, true);
				AreaColorField.Enabled = !AreaUseDefaultColorCheckBox.Checked;
			}
			if (AreaSymbolRotateField != null)
			{
				AreaSymbolRotateField.CheckField(LegendParams.Area.SymbolRotateEx, false);
			}
			if (AreaOutlineWidthField != null)
			{
				AreaOutlineWidthField.CheckField(LegendParams.Area.OutlineWidthEx);
				AreaOutlineWidthField.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
			}
			if (AreaOutlineColorField != null)
			{
				AreaOutlineColorField.CheckField(LegendParams.Area.OutlineColorEx, false, true);
				AreaOutlineColorField.Enabled = !AreaUseDefaultOutlineColorCheckBox.Checked;
			}
			int fontFlag;
			// A null Symbol makes every type flag false, so a cleared symbol falls through to the
			// bitmap or plain-fill layout.
			if (LegendParams.Area.Symbol == null || !(LegendParams.Area.Symbol is TGIS_SymbolFont))
			{
				fontFlag = 0;
			}
			else
			{
				fontFlag = 1;
			}
			isFont = fontFlag != 0;
			int cgmFlag;
			if (LegendParams.Area.Symbol == null || !(LegendParams.Area.Symbol is TGIS_SymbolCGM))
			{
				cgmFlag = 0;
			}
			else
			{
				cgmFlag = 1;
			}
			isCgm = (cgmFlag != 0);
			int svgFlag;
			if (LegendParams.Area.Symbol == null || !(LegendParams.Area.Symbol is TGIS_SymbolSVG))
			{
				svgFlag = 0;
			}
			else
			{
				svgFlag = 1;
			}
			isSvg = (svgFlag != 0);
			int pictureFlag;
			if (LegendParams.Area.Symbol == null || !(LegendParams.Area.Symbol is TGIS_SymbolPicture))
			{
				pictureFlag = 0;
			}
			else
			{
				pictureFlag = 1;
			}
			isPicture = (pictureFlag != 0);
			int bitmapFlag;
			// Bitmap mode counts only when a bitmap is present and no symbol is set; a symbol
			// always takes priority over a bitmap.
			if (LegendParams.Area.Bitmap == null || LegendParams.Area.Symbol != null)
			{
				bitmapFlag = 0;
			}
			else
			{
				bitmapFlag = 1;
			}
			isBitmap = (bitmapFlag != 0);
			// The checks run in order: font, CGM or SVG first, then picture, then bitmap-only,
			// then plain fill. A picture symbol with a bitmap present therefore still gets the
			// picture layout.
			if (isFont || isCgm || isSvg)
			{
				AreaPatternLabel.Enabled = false;
				AreaPatternCombo.Enabled = false;
				AreaBitmapLabel.Enabled = false;
				AreaBitmapButton.Enabled = false;
				AreaColorLabel.Enabled = !AreaUseDefaultColorCheckBox.Checked;
				AreaColorButton.Enabled = !AreaUseDefaultColorCheckBox.Checked;
				AreaUseDefaultColorCheckBox.Enabled = true;
				AreaSymbolLabel.Enabled = true;
				AreaSymbolButton.Enabled = true;
				AreaSymbolGapLabel.Enabled = true;
				AreaSymbolGapSpin.Enabled = true;
				AreaSymbolSizeLabel.Enabled = true;
				AreaSymbolSizeSpin.Enabled = true;
				AreaSymbolRotateLabel.Enabled = true;
				AreaSymbolRotateSpin.Enabled = true;
				AreaSymbolRotateField.Enabled = true;
			}
			else if (isPicture)
			{
				// Picture symbols use none of the color controls, so color, its default checkbox,
				// pattern and bitmap are all disabled. Symbol gap, size and rotation stay enabled.
				AreaPatternLabel.Enabled = false;
				AreaPatternCombo.Enabled = false;
				AreaBitmapLabel.Enabled = false;
				AreaBitmapButton.Enabled = false;
				AreaColorLabel.Enabled = false;
				AreaColorButton.Enabled = false;
				AreaUseDefaultColorCheckBox.Enabled = false;
				AreaSymbolLabel.Enabled = true;
				AreaSymbolButton.Enabled = true;
				AreaSymbolGapLabel.Enabled = true;
				AreaSymbolGapSpin.Enabled = true;
				AreaSymbolSizeLabel.Enabled = true;
				AreaSymbolSizeSpin.Enabled = true;
				AreaSymbolRotateLabel.Enabled = true;
				AreaSymbolRotateSpin.Enabled = true;
				AreaSymbolRotateField.Enabled = true;
			}
			else if (isBitmap)
			{
				// In bitmap-only mode the bitmap and symbol buttons stay usable, and symbol
				// rotation stays enabled. Gap, size and the rotation field are disabled.
				AreaPatternLabel.Enabled = false;
				AreaPatternCombo.Enabled = false;
				AreaBitmapLabel.Enabled = true;
				AreaBitmapButton.Enabled = true;
				AreaColorLabel.Enabled = false;
				AreaColorButton.Enabled = false;
				AreaUseDefaultColorCheckBox.Enabled = false;
				AreaSymbolLabel.Enabled = true;
				AreaSymbolButton.Enabled = true;
				AreaSymbolGapLabel.Enabled = false;
				AreaSymbolGapSpin.Enabled = false;
				AreaSymbolSizeLabel.Enabled = false;
				AreaSymbolSizeSpin.Enabled = false;
				AreaSymbolRotateLabel.Enabled = true;
				AreaSymbolRotateSpin.Enabled = true;
				AreaSymbolRotateField.Enabled = false;
			}
			else
			{
				// Plain-fill layout: pattern, bitmap and color (subject to the default box) are
				// editable, and all symbol sizing and rotation controls are off.
				AreaPatternLabel.Enabled = true;
				AreaPatternCombo.Enabled = true;
				AreaBitmapLabel.Enabled = true;
				AreaBitmapButton.Enabled = true;
				AreaColorLabel.Enabled = !AreaUseDefaultColorCheckBox.Checked;
				AreaColorButton.Enabled = !AreaUseDefaultColorCheckBox.Checked;
				AreaUseDefaultColorCheckBox.Enabled = true;
				AreaSymbolLabel.Enabled = true;
				AreaSymbolButton.Enabled = true;
				AreaSymbolGapLabel.Enabled = false;
				AreaSymbolGapSpin.Enabled = false;
				AreaSymbolSizeLabel.Enabled = false;
				AreaSymbolSizeSpin.Enabled = false;
				AreaSymbolRotateLabel.Enabled = false;
				AreaSymbolRotateSpin.Enabled = false;
				AreaSymbolRotateField.Enabled = false;
			}
			// Button images depend on the Enabled states just chosen: an enabled button gets
			// redrawn from the stored parameters, and a disabled one has its image cleared.
			if (AreaBitmapButton.Enabled)
			{
				SetButtonBitmap(AreaBitmapButton, LegendParams.Area.RestoreBitmap());
			}
			else
			{
				AreaBitmapButton.Image = null;
			}
			if (AreaColorButton.Enabled)
			{
				FillButtonWithColor(AreaColorButton, LegendParams.Area.Color);
			}
			else
			{
				AreaColorButton.Image = null;
			}
			if (AreaSymbolButton.Enabled)
			{
				SetButtonSymbol(AreaSymbolButton, LegendParams.Area.Symbol);
			}
			else
			{
				AreaSymbolButton.Image = null;
			}
			// Second pass: the same classification as above, now using OutlineSymbol and
			// OutlineBitmap.
			int outlineFontFlag;
			if (LegendParams.Area.OutlineSymbol == null || !(LegendParams.Area.OutlineSymbol is TGIS_SymbolFont))
			{
				outlineFontFlag = 0;
			}
			else
			{
				outlineFontFlag = 1;
			}
			isFont = outlineFontFlag != 0;
			int outlineCgmFlag;
			if (LegendParams.Area.OutlineSymbol == null || !(LegendParams.Area.OutlineSymbol is TGIS_SymbolCGM))
			{
				outlineCgmFlag = 0;
			}
			else
			{
				outlineCgmFlag = 1;
			}
			isCgm = (outlineCgmFlag != 0);
			int outlineSvgFlag;
			if (LegendParams.Area.OutlineSymbol == null || !(LegendParams.Area.OutlineSymbol is TGIS_SymbolSVG))
			{
				outlineSvgFlag = 0;
			}
			else
			{
				outlineSvgFlag = 1;
			}
			isSvg = (outlineSvgFlag != 0);
			int outlinePictureFlag;
			if (LegendParams.Area.OutlineSymbol == null || !(LegendParams.Area.OutlineSymbol is TGIS_SymbolPicture))
			{
				outlinePictureFlag = 0;
			}
			else
			{
				outlinePictureFlag = 1;
			}
			isPicture = (outlinePictureFlag != 0);
			int outlineBitmapFlag;
			if (LegendParams.Area.OutlineBitmap == null || LegendParams.Area.OutlineSymbol != null)
			{
				outlineBitmapFlag = 0;
			}
			else
			{
				outlineBitmapFlag = 1;
			}
			isBitmap = (outlineBitmapFlag != 0);
			if (isFont || isCgm || isSvg)
			{
				// Unlike the fill pass, outline width and color stay editable for font, CGM and
				// SVG symbols. Each still follows its default checkbox.
				AreaOutlineStyleLabel.Enabled = false;
				AreaOutlineStyleComboBox.Enabled = false;
				AreaOutlineWidthLabel.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
				AreaOutlineWidthSpinEdit.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
				AreaUseDefaultOutlineWidthCheckBox.Enabled = true;
				AreaOutlineColorLabel.Enabled = !AreaUseDefaultOutlineColorCheckBox.Checked;
				AreaOutlineColorButton.Enabled = !AreaUseDefaultOutlineColorCheckBox.Checked;
				AreaUseDefaultOutlineColorCheckBox.Enabled = true;
				AreaOutlineBitmapLabel.Enabled = false;
				AreaOutlineBitmapButton.Enabled = false;
				AreaOutlinePatternLabel.Enabled = false;
				AreaOutlinePatternComboBox.Enabled = false;
				AreaOutlineSymbolLabel.Enabled = true;
				AreaOutlineSymbolButton.Enabled = true;
				AreaOutlineSymbolGapLabel.Enabled = true;
				AreaOutlineSymbolGapSpinEdit.Enabled = true;
				AreaOutlineSymbolRotateLabel.Enabled = true;
				AreaOutlineSymbolRotateSpinEdit.Enabled = true;
			}
			else if (isPicture)
			{
				AreaOutlineStyleLabel.Enabled = false;
				AreaOutlineStyleComboBox.Enabled = false;
				AreaOutlineWidthLabel.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
				AreaOutlineWidthSpinEdit.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
				AreaUseDefaultOutlineWidthCheckBox.Enabled = true;
				AreaOutlineColorLabel.Enabled = false;
				AreaOutlineColorButton.Enabled = false;
				AreaUseDefaultOutlineColorCheckBox.Enabled = false;
				AreaOutlineBitmapLabel.Enabled = false;
				AreaOutlineBitmapButton.Enabled = false;
				AreaOutlinePatternLabel.Enabled = false;
				AreaOutlinePatternComboBox.Enabled = false;
				AreaOutlineSymbolLabel.Enabled = true;
				AreaOutlineSymbolButton.Enabled = true;
				AreaOutlineSymbolGapLabel.Enabled = true;
				AreaOutlineSymbolGapSpinEdit.Enabled = true;
				AreaOutlineSymbolRotateLabel.Enabled = true;
				AreaOutlineSymbolRotateSpinEdit.Enabled = true;
			}
			else if (isBitmap)
			{
				// With an outline bitmap and no outline symbol, the outline style combo stays
				// enabled while color and pattern are turned off.
				AreaOutlineStyleLabel.Enabled = true;
				AreaOutlineStyleComboBox.Enabled = true;
				AreaOutlineWidthLabel.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
				AreaOutlineWidthSpinEdit.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
				AreaUseDefaultOutlineWidthCheckBox.Enabled = true;
				AreaOutlineColorLabel.Enabled = false;
				AreaOutlineColorButton.Enabled = false;
				AreaUseDefaultOutlineColorCheckBox.Enabled = false;
				AreaOutlineBitmapLabel.Enabled = true;
				AreaOutlineBitmapButton.Enabled = true;
				AreaOutlinePatternLabel.Enabled = false;
				AreaOutlinePatternComboBox.Enabled = false;
				AreaOutlineSymbolLabel.Enabled = true;
				AreaOutlineSymbolButton.Enabled = true;
				AreaOutlineSymbolGapLabel.Enabled = false;
				AreaOutlineSymbolGapSpinEdit.Enabled = false;
				AreaOutlineSymbolRotateLabel.Enabled = true;
				AreaOutlineSymbolRotateSpinEdit.Enabled = true;
			}
			else
			{
				// Plain outline: style, width, color, bitmap and pattern are editable; symbol gap
				// and rotation are off.
				AreaOutlineStyleLabel.Enabled = true;
				AreaOutlineStyleComboBox.Enabled = true;
				AreaOutlineWidthLabel.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
				AreaOutlineWidthSpinEdit.Enabled = !AreaUseDefaultOutlineWidthCheckBox.Checked;
				AreaUseDefaultOutlineWidthCheckBox.Enabled = true;
				AreaOutlineColorLabel.Enabled = !AreaUseDefaultOutlineColorCheckBox.Checked;
				AreaOutlineColorButton.Enabled = !AreaUseDefaultOutlineColorCheckBox.Checked;
				AreaUseDefaultOutlineColorCheckBox.Enabled = true;
				AreaOutlineBitmapLabel.Enabled = true;
				AreaOutlineBitmapButton.Enabled = true;
				AreaOutlinePatternLabel.Enabled = true;
				AreaOutlinePatternComboBox.Enabled = true;
				AreaOutlineSymbolLabel.Enabled = true;
				AreaOutlineSymbolButton.Enabled = true;
				AreaOutlineSymbolGapLabel.Enabled = false;
				AreaOutlineSymbolGapSpinEdit.Enabled = false;
				AreaOutlineSymbolRotateLabel.Enabled = false;
				AreaOutlineSymbolRotateSpinEdit.Enabled = false;
			}
			// Same rule as for the fill buttons: only enabled outline buttons are redrawn from
			// LegendParams.Area, and disabled ones are blanked.
			if (AreaOutlineBitmapButton.Enabled)
			{
				SetButtonBitmap(AreaOutlineBitmapButton, LegendParams.Area.RestoreOutlineBitmap());
			}
			else
			{
				AreaOutlineBitmapButton.Image = null;
			}
			if (AreaOutlineColorButton.Enabled)
			{
				FillButtonWithColor(AreaOutlineColorButton, LegendParams.Area.OutlineColor);
			}
			else
			{
				AreaOutlineColorButton.Image = null;
			}
			if (AreaOutlineSymbolButton.Enabled)
			{
				SetButtonSymbol(AreaOutlineSymbolButton, LegendParams.Area.OutlineSymbol);
			}
			else
			{
				AreaOutlineSymbolButton.Image = null;
			}
			// The smart size spin is usable only while no field name is entered; any text in the
			// field combo disables it.
			AreaSmartSizeSpinEdit.Enabled = string.IsNullOrEmpty(AreaSmartSizeFieldComboBox.Text);
			// The preview is refreshed after both parameter copying and control states are
			// settled, so it shows the stored area settings.
			UpdatePreview(sender);
			UpdatePreview(sender);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void InitializeTexts(object sender)
		{
			// Only the three tab captions go through PrepareLabel; the other labels take the
			// resource text directly.
			MarkerTab.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel(LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_TAB_MARKER));
			OutlineTabPage.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel(LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_TAB_OUTLINE));
			SmartTabPage2.Text = LorlaRel.NDK.Units.GisControlLegendWinForm.PrepareLabel(LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_TAB_SMART));
			MarkerStyleLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_STYLE);
			ComboBox.ObjectCollection markerStyleItems = MarkerStyleComboBox.Items;
			// The items are cleared before being added, so repeated calls do not duplicate
			// entries. The order of these eight items must match the marker style enum, since
			// LoadMarkerParams selects by the enum's ordinal.
			markerStyleItems.Clear();
			markerStyleItems.Add(Resources2.Messages.GetString(553782));
			markerStyleItems.Add(Resources2.Messages.GetString(553792));
			markerStyleItems.Add(Resources2.Messages.GetString(553808));
			markerStyleItems.Add(Resources2.Messages.GetString(553822));
			markerStyleItems.Add(Resources2.Messages.GetString(553844));
			markerStyleItems.Add(Resources2.Messages.GetString(553868));
			markerStyleItems.Add(Resources2.Messages.GetString(553896));
			markerStyleItems.Add(Resources2.Messages.GetString(553924));
			MarkerSizeLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SIZE);
			MarkerUseDefaultSizeCheckBox.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_USERENDERER);
			MarkerColorLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_COLOR);
			MarkerUseDefaultColorCheckBox.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_USERENDERER);
			MarkerBitmapLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_BITMAP);
			MarkerPatternLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_PATTERN);
			ComboBox.ObjectCollection markerPatternItems = MarkerPatternComboBox.Items;
			// These eight pattern items are indexed by marker.Pattern in LoadMarkerParams, so
			// their order is fixed by that enum.
			markerPatternItems.Clear();
			markerPatternItems.Add(Resources2.Messages.GetString(553954));
			markerPatternItems.Add(Resources2.Messages.GetString(553968));
			markerPatternItems.Add(Resources2.Messages.GetString(553994));
			markerPatternItems.Add(Resources2.Messages.GetString(554018));
			markerPatternItems.Add(Resources2.Messages.GetString(554038));
			markerPatternItems.Add(Resources2.Messages.GetString(554060));
			markerPatternItems.Add(Resources2.Messages.GetString(554082));
			markerPatternItems.Add(Resources2.Messages.GetString(554096));
			MarkerSymbolLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SYMBOL);
			MarkerSymbolRotateLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SYMBOLROTATE);
			OutlineStyleLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_STYLE);
			ComboBox.ObjectCollection outlinePatternItems;
			ComboBox.ObjectCollection outlineStyleItems = OutlineStyleComboBox.Items;
			// The six outline style items are selected by marker.OutlineStyle, so they must follow
			// that enum's order.
			outlineStyleItems.Clear();
			outlineStyleItems.Add(Resources2.Messages.GetString(554118));
			outlineStyleItems.Add(Resources2.Messages.GetString(554132));
			outlineStyleItems.Add(Resources2.Messages.GetString(554144));
			outlineStyleItems.Add(Resources2.Messages.GetString(554154));
			outlineStyleItems.Add(Resources2.Messages.GetString(554172));
			outlineStyleItems.Add(Resources2.Messages.GetString(554196));
			OutlineWidthLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_WIDTH);
			OutlineUseDefaultWidthCheckBox.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_USERENDERER);
			OutlineColorLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_COLOR);
			OutlineUseDefaultColorCheckBox.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_USERENDERER);
			OutlineBitmapLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_BITMAP);
			OutlinePatternLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_PATTERN);
			outlinePatternItems = OutlinePatternComboBox.Items;
			// Same rule for the outline pattern list, selected by marker.OutlinePattern.
			outlinePatternItems.Clear();
			outlinePatternItems.Add(Resources2.Messages.GetString(554210));
			outlinePatternItems.Add(Resources2.Messages.GetString(554224));
			outlinePatternItems.Add(Resources2.Messages.GetString(554250));
			outlinePatternItems.Add(Resources2.Messages.GetString(554274));
			outlinePatternItems.Add(Resources2.Messages.GetString(554294));
			outlinePatternItems.Add(Resources2.Messages.GetString(554316));
			outlinePatternItems.Add(Resources2.Messages.GetString(554338));
			outlinePatternItems.Add(Resources2.Messages.GetString(554352));
			SmartSizeLabel2.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_SIZE);
			SmartFieldLabel.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_FIELD);
			SmartShowLegendCheckBox.Text = LorlaRel.NDK.Units.GisResource._rsrc(ref LorlaRel.NDK.Units.GisResource.GIS_RS_LEGEND_PRM_INCLUDEINLEGEND);
			// Clearing and re-adding leaves the tab control with exactly these three pages, in
			// this order.
			ParamsTabControl.Controls.Clear();
			ParamsTabControl.Controls.Add(MarkerTab);
			ParamsTabControl.Controls.Add(OutlineTabPage);
			ParamsTabControl.Controls.Add(SmartTabPage2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void LoadMarkerParams(object sender)
		{
			// With no LegendParams nothing happens: BeginUpdate is not called and
			// OnMarkerSettingsChanged is not raised.
			if (this.LegendParams != null)
			{
				// This call is paired with the one in finally, which always runs even if a setter
				// throws. OnMarkerSettingsChanged is then raised once, after all controls are filled.
				this.BeginUpdate();
				try
				{
					TGIS_ParamsMarker marker = this.LegendParams.Marker;
					// The sbyte step turns an enum ordinal of 255 into -1, which clears the combo
					// selection instead of going out of range.
					this.MarkerStyleComboBox.SelectedIndex = (int)(sbyte)(byte)marker.Style;
					// Equality with the width marker value written by the apply code ticks the
					// default box. The spin is then left unchanged instead of showing that value.
					this.MarkerUseDefaultSizeCheckBox.Checked = (marker.Size == -268435455);
					if (!this.MarkerUseDefaultSizeCheckBox.Checked)
					{
						this.MarkerSizeSpinEdit.Value = (double)marker.Size;
					}
					// When the stored color equals the converted default constant, the box is
					// ticked and the color button is not refilled.
					this.MarkerUseDefaultColorCheckBox.Checked = (marker.Color == LorlaRel.NDK.Units.GisDefs.ConvertColor((TColor)16382457));
					if (!this.MarkerUseDefaultColorCheckBox.Checked)
					{
						this.FillButtonWithColor(this.MarkerColorButton, marker.Color);
					}
					// Bitmap and symbol buttons are set unconditionally, with no enable checks
					// here.
					this.SetButtonBitmap(this.MarkerBitmapButton, marker.RestoreBitmap());
					this.MarkerPatternComboBox.SelectedIndex = (int)(sbyte)(byte)marker.Pattern;
					this.SetButtonSymbol(this.MarkerSymbolButton, marker.Symbol);
					double symbolRotate = marker.SymbolRotate;
					// Multiplying by 180/pi turns stored radians into degrees for the spin; for
					// example, 1.5708 shows as about 90.
					double symbolRotateDeg = symbolRotate * 57.29577951308232;
					this.MarkerSymbolRotateSpinEdit.Value = symbolRotateDeg;
					this.OutlineStyleComboBox.SelectedIndex = (int)(sbyte)(byte)marker.OutlineStyle;
					this.OutlineUseDefaultWidthCheckBox.Checked = (marker.OutlineWidth == -268435455);
					if (!this.OutlineUseDefaultWidthCheckBox.Checked)
					{
						this.OutlineWidthSpinEdit.Value = (double)marker.OutlineWidth;
					}
					this.OutlineUseDefaultColorCheckBox.Checked = (marker.OutlineColor == LorlaRel.NDK.Units.GisDefs.ConvertColor((TColor)16382457));
					if (!this.OutlineUseDefaultColorCheckBox.Checked)
					{
						this.FillButtonWithColor(this.OutlineColorButton, marker.OutlineColor);
					}
					this.SetButtonBitmap(this.OutlineBitmapButton, marker.RestoreOutlineBitmap());
					this.OutlinePatternComboBox.SelectedIndex = (int)(sbyte)(byte)marker.OutlinePattern;
					// SmartSize is shown as stored. The smart size, field and legend flag are
					// copied without any default-value checks.
					this.SmartSizeSpinEdit.Value = (double)marker.SmartSize;
					this.SmartSizeFieldComboBox.Text = marker.SmartSizeField;
					this.SmartShowLegendCheckBox.Checked = marker.ShowLegend;
				}
				finally
				{
					this.EndUpdate();
					this.OnMarkerSettingsChanged(this, new EventArgs());
				}
			}
		}
	}
}
