/*
 * Moves legend style settings between the form's controls and its LegendParams object.
 * ApplyLineParams copies the line controls into LegendParams.Line unless updates are blocked. It
 * then decides which line controls are enabled, based on the kind of symbol or bitmap now set,
 * redraws the value buttons and refreshes the preview. ApplyLocalization sets the area and tab
 * captions, refills three area combo boxes and rebuilds the tab order. LoadParamsToControls copies
 * LegendParams.Area into the area controls between BeginUpdate and EndUpdate, then calls
 * ApplyControlsToArea. The combo item order, the width sentinel and the default color constant are
 * shared by the writing and reading paths, so they must stay in step.
 */
using System;
using System.Text;
using System.Windows.Forms;
using LorlaRel.NDK;
using Borland.Delphi;
using Borland.Delphi.Units;
using LorlaRel.NDK.Units;

	namespace LorlaRel.NDK
	{
		public partial class TGIS_ControlLegendForm : System.Windows.Forms.Form
		{
		  #region Events implementation

			/// <summary>
			/// Handler for the line controls, run in three stages whose order matters. First it
			/// writes control values into LegendParams.Line. Next it enables or disables controls
			/// based on what Line now holds. Last it redraws the value buttons, but only those left
			/// enabled. Because the later stages read LegendParams.Line rather than the controls,
			/// they still run when the write stage is skipped.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void ApplyLineParams(object sender, System.EventArgs args)
			{
				TGIS_ParamsLine line;
				bool hasOutlineBitmap, isFont, isCgm, isSvg, isPicture, isBitmap;
				
				// When IsUpdateBlocked reports true, nothing is written to LegendParams. The
				// enabling and button refresh below still run against the current Line values.
				if (!IsUpdateBlocked())
				{
					line = LegendParams.Line;
					
					// The combo index becomes the enum value directly, so the item order in
					// LineStyleCombo must match TGIS_PenStyle. For example, index 2 becomes pen
					// style 2.
					line.Style = (TGIS_PenStyle)((byte)(LineStyleCombo.SelectedIndex));
					if (LineWidthDefaultCheck.Checked)
					{
						// This sentinel stands for "use the default width". The same literal is
						// compared against when loading in LoadParamsToControls, so both places
						// must use the same value.
						line.Width = -268435455;
					}
					else
					{
						// Math.Round rounds halves to the even neighbour, so a spin value of 2.5
						// gives width 2 and 3.5 gives 4.
						line.Width = (int)(System.Math.Round(LineWidthSpin.Value));
					}
					if (LineColorDefaultCheck.Checked)
					{
						// A fixed TColor constant, run through ConvertColor, marks the default
						// color. LoadParamsToControls recognises a default color by equality with
						// this same converted constant.
						line.Color = GisDefs.ConvertColor((Borland.Vcl.TColor)16382457);
					}
					else
					{
						// The chosen color is kept in the button's Tag, so Tag must hold a
						// System.Drawing.Color here or the unboxing cast throws.
						line.Color = (System.Drawing.Color)(LineColorButton.Tag);
					}
					// The button's Tag holds a file path string. This branch runs when gxs against
					// an empty string returns nonzero. Otherwise the line's bitmap is cleared.
					if ((Borland.Delphi.Units.System.gxs(LineBitmapButton.Tag as string, "")) != 0)
					{
						TGIS_Bitmap bitmap;
						object bitmapObj;
						
						bitmap = null;
						// A temporary bitmap is loaded from the path and handed to the line
						// through AssignBitmap. The finally block then passes it to FreeObject by
						// reference, whether or not loading succeeded, and writes the result back
						// to the local.
						bitmap = new TGIS_Bitmap(bitmap);
						try
						{
							bitmap.LoadFromFile(LineBitmapButton.Tag as string);
							line.AssignBitmap(bitmap);
						}
						finally
						{
							bitmapObj = bitmap;
							LorlaRel.NDK.Units.GisDefs.FreeObject(ref bitmapObj); bitmap = (TGIS_Bitmap)bitmapObj;
						}
					}
					else
					{
						line.Bitmap = null;
					}
					line.Pattern = (TGIS_BrushStyle)((byte)(LinePatternCombo.SelectedIndex));
					// The symbol is resolved from the path string stored in the symbol button's
					// Tag, through the shared symbol list.
					line.Symbol = GisSymbol.SymbolList().Prepare(LineSymbolButton.Tag as string);
					line.SymbolGap = (int)(System.Math.Round(LineSymbolGapSpin.Value));
					double degrees = LineSymbolRotateSpin.Value;
					// The spin shows degrees while the line stores radians. For example, 90
					// becomes 90·π/180 ≈ 1.5708. LoadParamsToControls applies the reverse formula.
					line.SymbolRotate = (degrees * System.Math.PI) / (double)(180);
					line.OutlineStyle = (TGIS_PenStyle)((byte)(LineOutlineStyleCombo.SelectedIndex));
					if (LineOutlineWidthDefaultCheck.Checked)
					{
						line.OutlineWidth = -268435455;
					}
					else
					{
						line.OutlineWidth = (int)(System.Math.Round(LineOutlineWidthSpin.Value));
					}
					if (LineOutlineColorDefaultCheck.Checked)
					{
						line.OutlineColor = LorlaRel.NDK.Units.GisDefs.ConvertColor((Borland.Vcl.TColor)16382457);
					}
					else
					{
						line.OutlineColor = (System.Drawing.Color)(LineOutlineColorButton.Tag);
					}
					// The outline bitmap follows the same load, assign and release steps as the
					// main bitmap above, using the outline button's Tag path.
					if ((Borland.Delphi.Units.System.gxs(LineOutlineBitmapButton.Tag as string, "")) != 0)
					{
						TGIS_Bitmap bitmap;
						object outlineBitmapObj;
						
						bitmap = null;
						bitmap = new TGIS_Bitmap(bitmap);
						try
						{
							bitmap.LoadFromFile(LineOutlineBitmapButton.Tag as string);
							line.AssignOutlineBitmap(bitmap);
						}
						finally
						{
							outlineBitmapObj = bitmap;
							LorlaRel.NDK.Units.GisDefs.FreeObject(ref outlineBitmapObj); bitmap = (TGIS_Bitmap)outlineBitmapObj;
						}
					}
					else
					{
						line.OutlineBitmap = null;
					}
					line.OutlinePattern = (TGIS_BrushStyle)((byte)(LineOutlinePatternCombo.SelectedIndex));
					line.SmartSize = (int)(System.Math.Round(LineSmartSizeSpin.Value));
					// The field name is taken from the combo's free text, so a typed name is
					// stored as is.
					line.SmartSizeField = LineSmartSizeFieldCombo.Text;
					line.ShowLegend = LineShowLegendCheck.Checked;
				}
				// Field buttons are optional, so each one is used only when present. Each gets the
				// matching ...Ex property through CheckField and is enabled only while its default
				// check box is cleared. The symbol rotate button has no default check box to
				// follow.
				if (LineWidthFieldButton != null)
				{
					LineWidthFieldButton.CheckField(LegendParams.Line.WidthEx);
					LineWidthFieldButton.Enabled = !LineWidthDefaultCheck.Checked;
				}
				if (LineColorFieldButton != null)
				{
					LineColorFieldButton.CheckField(LegendParams.Line.ColorEx, false, true);
					LineColorFieldButton.Enabled = !LineColorDefaultCheck.Checked;
				}
				if (LineSymbolRotateFieldButton != null)
				{
					LineSymbolRotateFieldButton.CheckField(LegendParams.Line.SymbolRotateEx, false);
				}
				if (LineOutlineWidthFieldButton != null)
				{
					LineOutlineWidthFieldButton.CheckField(LegendParams.Line.OutlineWidthEx);
					LineOutlineWidthFieldButton.Enabled = !LineOutlineWidthDefaultCheck.Checked;
				}
				if (LineOutlineColorFieldButton != null)
				{
					LineOutlineColorFieldButton.CheckField(LegendParams.Line.OutlineColorEx, false, true);
					LineOutlineColorFieldButton.Enabled = !LineOutlineColorDefaultCheck.Checked;
				}
				// The flags classify the symbol's runtime type. A null symbol makes all four type
				// flags false.
				isFont = ((LegendParams.Line.Symbol != null) && ((LegendParams.Line.Symbol is TGIS_SymbolFont) != false)) ? (true) : (false);
				isCgm = ((LegendParams.Line.Symbol != null) && ((LegendParams.Line.Symbol is TGIS_SymbolCGM) != false)) ? (true) : (false);
				isSvg = ((LegendParams.Line.Symbol != null) && ((LegendParams.Line.Symbol is TGIS_SymbolSVG) != false)) ? (true) : (false);
				isPicture = ((LegendParams.Line.Symbol != null) && ((LegendParams.Line.Symbol is TGIS_SymbolPicture) != false)) ? (true) : (false);
				// A bitmap counts only when no symbol is set, so a symbol always takes precedence
				// over a bitmap when choosing the branch below.
				isBitmap = ((LegendParams.Line.Bitmap != null) && (LegendParams.Line.Symbol == null)) ? (true) : (false);
				hasOutlineBitmap = (LegendParams.Line.OutlineBitmap != null);
				// Branches are tested in order: font/CGM/SVG symbols, then picture symbols, then
				// bitmaps, then the plain pen. In the vector-symbol case, style, bitmap, pattern
				// and outline shape controls are disabled, while color and outline color stay
				// editable subject to their default check boxes.
				if (((isFont || isCgm) || isSvg))
				{
					LineStyleLabel.Enabled = false;
					LineStyleCombo.Enabled = false;
					LineWidthLabel.Enabled = !LineWidthDefaultCheck.Checked;
					LineWidthSpin.Enabled = !LineWidthDefaultCheck.Checked;
					// The width spin is shown only when gxs compares WidthEx.Field with an empty
					// string and returns 0. This same test appears in every branch.
					LineWidthSpin.Visible = (Borland.Delphi.Units.System.gxs(LegendParams.Line.WidthEx.Field, "")) == 0;
					LineWidthDefaultCheck.Enabled = true;
					LineColorLabel.Enabled = !LineColorDefaultCheck.Checked;
					LineColorButton.Enabled = !LineColorDefaultCheck.Checked;
					LineColorDefaultCheck.Enabled = true;
					LineBitmapLabel.Enabled = false;
					LineBitmapButton.Enabled = false;
					LinePatternLabel.Enabled = false;
					LinePatternCombo.Enabled = false;
					LineSymbolLabel.Enabled = true;
					LineSymbolButton.Enabled = true;
					LineSymbolGapLabel.Enabled = true;
					LineSymbolGapSpin.Enabled = true;
					LineSymbolRotateLabel.Enabled = true;
					LineSymbolRotateSpin.Enabled = true;
					LineSymbolRotateFieldButton.Enabled = true;
					LineOutlineStyleLabel.Enabled = false;
					LineOutlineStyleCombo.Enabled = false;
					LineOutlineWidthLabel.Enabled = false;
					LineOutlineWidthSpin.Enabled = false;
					LineOutlineWidthDefaultCheck.Enabled = false;
					LineOutlineColorLabel.Enabled = !LineOutlineColorDefaultCheck.Checked;
					LineOutlineColorButton.Enabled = !LineOutlineColorDefaultCheck.Checked;
					LineOutlineColorDefaultCheck.Enabled = true;
					LineOutlineBitmapLabel.Enabled = false;
					LineOutlineBitmapButton.Enabled = false;
					LineOutlinePatternLabel.Enabled = false;
					LineOutlinePatternCombo.Enabled = false;
				}
				else
				{
					// Picture symbols behave like the vector case, except that color and outline
					// color, together with their default check boxes, are disabled as well.
					if (isPicture)
					{
						LineStyleLabel.Enabled = false;
						LineStyleCombo.Enabled = false;
						LineWidthLabel.Enabled = !LineWidthDefaultCheck.Checked;
						LineWidthSpin.Enabled = !LineWidthDefaultCheck.Checked;
						LineWidthSpin.Visible = (Borland.Delphi.Units.System.gxs(LegendParams.Line.WidthEx.Field, "")) == 0;
						LineWidthDefaultCheck.Enabled = true;
						LineColorLabel.Enabled = false;
						LineColorButton.Enabled = false;
						LineColorDefaultCheck.Enabled = false;
						LineBitmapLabel.Enabled = false;
						LineBitmapButton.Enabled = false;
						LinePatternLabel.Enabled = false;
						LinePatternCombo.Enabled = false;
						LineSymbolLabel.Enabled = true;
						LineSymbolButton.Enabled = true;
						LineSymbolGapLabel.Enabled = true;
						LineSymbolGapSpin.Enabled = true;
						LineSymbolRotateLabel.Enabled = true;
						LineSymbolRotateSpin.Enabled = true;
						LineSymbolRotateFieldButton.Enabled = true;
						LineOutlineStyleLabel.Enabled = false;
						LineOutlineStyleCombo.Enabled = false;
						LineOutlineWidthLabel.Enabled = false;
						LineOutlineWidthSpin.Enabled = false;
						LineOutlineWidthDefaultCheck.Enabled = false;
						LineOutlineColorLabel.Enabled = false;
						LineOutlineColorButton.Enabled = false;
						LineOutlineColorDefaultCheck.Enabled = false;
						LineOutlineBitmapLabel.Enabled = false;
						LineOutlineBitmapButton.Enabled = false;
						LineOutlinePatternLabel.Enabled = false;
						LineOutlinePatternCombo.Enabled = false;
					}
					else
					{
						// A bitmap line disables color and pattern, and disables symbol gap and
						// rotation as well. Outline controls stay on, but outline color and
						// outline pattern are turned off once an outline bitmap exists.
						if (isBitmap)
						{
							LineStyleLabel.Enabled = true;
							LineStyleCombo.Enabled = true;
							LineWidthLabel.Enabled = !LineWidthDefaultCheck.Checked;
							LineWidthSpin.Enabled = !LineWidthDefaultCheck.Checked;
							LineWidthSpin.Visible = (Borland.Delphi.Units.System.gxs(LegendParams.Line.WidthEx.Field, "")) == 0;
							LineWidthDefaultCheck.Enabled = true;
							LineColorLabel.Enabled = false;
							LineColorButton.Enabled = false;
							LineColorDefaultCheck.Enabled = false;
							LineBitmapLabel.Enabled = true;
							LineBitmapButton.Enabled = true;
							LinePatternLabel.Enabled = false;
							LinePatternCombo.Enabled = false;
							LineSymbolLabel.Enabled = true;
							LineSymbolButton.Enabled = true;
							LineSymbolGapLabel.Enabled = false;
							LineSymbolGapSpin.Enabled = false;
							LineSymbolRotateLabel.Enabled = false;
							LineSymbolRotateSpin.Enabled = false;
							LineSymbolRotateFieldButton.Enabled = false;
							LineOutlineStyleLabel.Enabled = true;
							LineOutlineStyleCombo.Enabled = true;
							LineOutlineWidthLabel.Enabled = !LineOutlineWidthDefaultCheck.Checked;
							LineOutlineWidthSpin.Enabled = !LineOutlineWidthDefaultCheck.Checked;
							LineOutlineWidthDefaultCheck.Enabled = true;
							// Outline color is editable only when there is no outline bitmap and
							// the default box is cleared. For example, hasOutlineBitmap true with
							// the box cleared still gives false.
							LineOutlineColorLabel.Enabled = ((!hasOutlineBitmap && !LineOutlineColorDefaultCheck.Checked)) ? (true) : (false);
							LineOutlineColorButton.Enabled = ((!hasOutlineBitmap && !LineOutlineColorDefaultCheck.Checked)) ? (true) : (false);
							LineOutlineColorDefaultCheck.Enabled = !hasOutlineBitmap;
							LineOutlineBitmapLabel.Enabled = true;
							LineOutlineBitmapButton.Enabled = true;
							LineOutlinePatternLabel.Enabled = !hasOutlineBitmap;
							LineOutlinePatternCombo.Enabled = !hasOutlineBitmap;
						}
						else
						{
							// A plain pen line enables everything except symbol gap and rotation.
							// Unlike the bitmap case, the outline color default check box stays
							// enabled even when an outline bitmap is present.
							LineStyleLabel.Enabled = true;
							LineStyleCombo.Enabled = true;
							LineWidthLabel.Enabled = !LineWidthDefaultCheck.Checked;
							LineWidthSpin.Enabled = !LineWidthDefaultCheck.Checked;
							LineWidthSpin.Visible = (Borland.Delphi.Units.System.gxs(LegendParams.Line.WidthEx.Field, "")) == 0;
							LineWidthDefaultCheck.Enabled = true;
							LineColorLabel.Enabled = !LineColorDefaultCheck.Checked;
							LineColorButton.Enabled = !LineColorDefaultCheck.Checked;
							LineColorDefaultCheck.Enabled = true;
							LineBitmapLabel.Enabled = true;
							LineBitmapButton.Enabled = true;
							LinePatternLabel.Enabled = true;
							LinePatternCombo.Enabled = true;
							LineSymbolLabel.Enabled = true;
							LineSymbolButton.Enabled = true;
							LineSymbolGapLabel.Enabled = false;
							LineSymbolGapSpin.Enabled = false;
							LineSymbolRotateLabel.Enabled = false;
							LineSymbolRotateSpin.Enabled = false;
							LineSymbolRotateFieldButton.Enabled = false;
							LineOutlineStyleLabel.Enabled = true;
							LineOutlineStyleCombo.Enabled = true;
							LineOutlineWidthLabel.Enabled = !LineOutlineWidthDefaultCheck.Checked;
							LineOutlineWidthSpin.Enabled = !LineOutlineWidthDefaultCheck.Checked;
							LineOutlineWidthDefaultCheck.Enabled = true;
							LineOutlineColorLabel.Enabled = ((!hasOutlineBitmap && !LineOutlineColorDefaultCheck.Checked)) ? (true) : (false);
							LineOutlineColorButton.Enabled = ((!hasOutlineBitmap && !LineOutlineColorDefaultCheck.Checked)) ? (true) : (false);
							LineOutlineColorDefaultCheck.Enabled = true;
							LineOutlineBitmapLabel.Enabled = true;
							LineOutlineBitmapButton.Enabled = true;
							LineOutlinePatternLabel.Enabled = !hasOutlineBitmap;
							LineOutlinePatternCombo.Enabled = !hasOutlineBitmap;
						}
					}
				}
				// Smart size is typed by hand only while no field name is entered. A non-empty
				// field combo disables the spin.
				LineSmartSizeSpin.Enabled = (Borland.Delphi.Units.System.gxs(LineSmartSizeFieldCombo.Text, "")) == 0;
				// These button images depend on the Enabled states set above, so this block must
				// come after the branch. Enabled buttons show the current Line value and disabled
				// ones have their image cleared.
				if (LineColorButton.Enabled)
				{
					FillButtonWithColor(LineColorButton, LegendParams.Line.Color);
				}
				else
				{
					LineColorButton.Image = (System.Drawing.Image)null;
				}
				if (LineBitmapButton.Enabled)
				{
					SetButtonBitmap(LineBitmapButton, LegendParams.Line.RestoreBitmap());
				}
				else
				{
					LineBitmapButton.Image = (System.Drawing.Image)null;
				}
				if (LineSymbolButton.Enabled)
				{
					SetButtonSymbol(LineSymbolButton, LegendParams.Line.Symbol);
				}
				else
				{
					LineSymbolButton.Image = (System.Drawing.Image)null;
				}
				if (LineOutlineColorButton.Enabled)
				{
					FillButtonWithColor(LineOutlineColorButton, LegendParams.Line.OutlineColor);
				}
				else
				{
					LineOutlineColorButton.Image = (System.Drawing.Image)null;
				}
				if (LineOutlineBitmapButton.Enabled)
				{
					SetButtonBitmap(LineOutlineBitmapButton, LegendParams.Line.RestoreOutlineBitmap());
				}
				else
				{
					LineOutlineBitmapButton.Image = (System.Drawing.Image)null;
				}
				// The preview is refreshed at the end, once Line and the control states are final.
				UpdatePreview(sender);
				UpdatePreview(sender);
			}
			#endregion Events implementation

			/// <summary>
			/// Sets captions from resource strings and refills the area combos. The tab pages get
			/// their text through PrepareLabel, while plain labels take the resource string
			/// directly.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void ApplyLocalization(object sender)
			{
				AreaTab.Text = GisControlLegendWinForm.PrepareLabel(GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_TAB_AREA));
				OutlineTab.Text = GisControlLegendWinForm.PrepareLabel(GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_TAB_OUTLINE));
				SmartTab.Text = GisControlLegendWinForm.PrepareLabel(GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_TAB_SMART));
				AreaPatternLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_PATTERN);
				{
					ComboBox.ObjectCollection items;
					
					// Each combo is cleared before refilling, so calling this repeatedly does not
					// duplicate entries. The item order defines the index-to-enum mapping used
					// when the combos are read and written, so the number and order of entries
					// here must match the enum.
					items = AreaPatternCombo.Items;
					items.Clear();
					items.Add((object)(Resources2.Messages.GetString(553362)));
					items.Add((object)(Resources2.Messages.GetString(553376)));
					items.Add((object)(Resources2.Messages.GetString(553402)));
					items.Add((object)(Resources2.Messages.GetString(553426)));
					items.Add((object)(Resources2.Messages.GetString(553446)));
					items.Add((object)(Resources2.Messages.GetString(553468)));
					items.Add((object)(Resources2.Messages.GetString(553490)));
					items.Add((object)(Resources2.Messages.GetString(553504)));
				}
				AreaBitmapLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_BITMAP);
				AreaColorLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_COLOR);
				AreaUseDefaultColorCheckBox.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_USERENDERER);
				AreaSymbolLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_SYMBOL);
				AreaSymbolGapLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_SYMBOLGAP);
				AreaSymbolRotateLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_SYMBOLROTATE);
				AreaSymbolSizeLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_SYMBOLSIZE);
				AreaOutlineStyleLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_STYLE);
				{
					ComboBox.ObjectCollection items;
					
					// Six entries, one per outline style index used by the area outline style
					// cast.
					items = AreaOutlineStyleComboBox.Items;
					items.Clear();
					items.Add((object)(Resources2.Messages.GetString(553526)));
					items.Add((object)(Resources2.Messages.GetString(553540)));
					items.Add((object)(Resources2.Messages.GetString(553552)));
					items.Add((object)(Resources2.Messages.GetString(553562)));
					items.Add((object)(Resources2.Messages.GetString(553580)));
					items.Add((object)(Resources2.Messages.GetString(553604)));
				}
				AreaOutlineWidthLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_WIDTH);
				AreaUseDefaultOutlineWidthCheckBox.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_USERENDERER);
				AreaOutlineColorLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_COLOR);
				AreaUseDefaultOutlineColorCheckBox.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_USERENDERER);
				AreaOutlineBitmapLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_BITMAP);
				AreaOutlinePatternLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_PATTERN);
				{
					ComboBox.ObjectCollection patterns;
					
					// Eight entries, the same count as the area pattern combo above.
					patterns = AreaOutlinePatternComboBox.Items;
					patterns.Clear();
					patterns.Add((object)(Resources2.Messages.GetString(553618)));
					patterns.Add((object)(Resources2.Messages.GetString(553632)));
					patterns.Add((object)(Resources2.Messages.GetString(553658)));
					patterns.Add((object)(Resources2.Messages.GetString(553682)));
					patterns.Add((object)(Resources2.Messages.GetString(553702)));
					patterns.Add((object)(Resources2.Messages.GetString(553724)));
					patterns.Add((object)(Resources2.Messages.GetString(553746)));
					patterns.Add((object)(Resources2.Messages.GetString(553760)));
				}
				AreaOutlineSymbolLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_SYMBOL);
				AreaOutlineSymbolGapLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_SYMBOLGAP);
				AreaOutlineSymbolRotateLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_SYMBOLROTATE);
				SmartSizeLabel.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_SIZE);
				SmartFieldLabel2.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_FIELD);
				AreaShowLegendCheckBox.Text = GisResource._rsrc(ref GisResource.GIS_RS_LEGEND_PRM_INCLUDEINLEGEND);
				// The tab pages are removed and re-added, which fixes their display order as area,
				// outline, smart.
				LegendTabs.Controls.Clear();
				LegendTabs.Controls.Add((Control)AreaTab);
				LegendTabs.Controls.Add((Control)OutlineTab);
				LegendTabs.Controls.Add((Control)SmartTab);
			}

			/// <summary>
			/// Copies LegendParams.Area into the area controls. It does nothing when LegendParams
			/// is null.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void LoadParamsToControls(object sender)
			{
				if (LegendParams != null)
				{
					// The control writes are bracketed by BeginUpdate and EndUpdate. Because
					// EndUpdate sits in finally, it runs even if a setter throws, and
					// ApplyControlsToArea then runs with the same sender and a fresh EventArgs.
					BeginUpdate();
					try
					{
						TGIS_ParamsArea area = LegendParams.Area;
						// Casting through byte and then sbyte sends enum values above 127 to
						// negative indices. For example, 255 becomes -1, which leaves the combo
						// with no selection.
						AreaPatternCombo.SelectedIndex = (int)(sbyte)((byte)(area.Pattern));
						SetButtonBitmap(AreaBitmapButton, area.RestoreBitmap());
						// The default check box is set by equality with the same converted
						// constant used when writing colors. The color button is filled only when
						// the color is not the default, so a default leaves the button's previous
						// image in place.
						AreaUseDefaultColorCheckBox.Checked = area.Color == LorlaRel.NDK.Units.GisDefs.ConvertColor((Borland.Vcl.TColor)16382457);
						if (!AreaUseDefaultColorCheckBox.Checked)
						{
							FillButtonWithColor(AreaColorButton, area.Color);
						}
						SetButtonSymbol(AreaSymbolButton, area.Symbol);
						AreaSymbolGapSpin.Value = area.SymbolGap;
						double rotateRad = area.SymbolRotate;
						// Radians back to degrees. For example, 1.5708 × 180 / π ≈ 90.
						double rotateDeg = (rotateRad * (double)(180)) / System.Math.PI;
						AreaSymbolRotateSpin.Value = rotateDeg;
						// SymbolSize is rounded half to even before going to the spin. For
						// example, 12.5 becomes 12 and 13.5 becomes 14.
						AreaSymbolSizeSpin.Value = (long)(System.Math.Round((double)area.SymbolSize));
						AreaOutlineStyleComboBox.SelectedIndex = (int)(sbyte)((byte)(area.OutlineStyle));
						// The sentinel check mirrors the width written by the apply path. When it
						// matches, the width spin keeps its previous value instead of showing the
						// sentinel.
						AreaUseDefaultOutlineWidthCheckBox.Checked = area.OutlineWidth == -268435455;
						if (!AreaUseDefaultOutlineWidthCheckBox.Checked)
						{
							AreaOutlineWidthSpinEdit.Value = area.OutlineWidth;
						}
						AreaUseDefaultOutlineColorCheckBox.Checked = area.OutlineColor == LorlaRel.NDK.Units.GisDefs.ConvertColor((Borland.Vcl.TColor)16382457);
						if (!AreaUseDefaultOutlineColorCheckBox.Checked)
						{
							FillButtonWithColor(AreaOutlineColorButton, area.OutlineColor);
						}
						SetButtonBitmap(AreaOutlineBitmapButton, area.RestoreOutlineBitmap());
						AreaOutlinePatternComboBox.SelectedIndex = (int)(sbyte)((byte)(area.OutlinePattern));
						SetButtonSymbol(AreaOutlineSymbolButton, area.OutlineSymbol);
						AreaOutlineSymbolGapSpinEdit.Value = area.OutlineSymbolGap;
						// Outline symbol rotation uses the same radian-to-degree conversion as the
						// area symbol above.
						double outlineRotateRad = area.OutlineSymbolRotate;
						double outlineRotateDeg = (outlineRotateRad * (double)(180)) / System.Math.PI;
						AreaOutlineSymbolRotateSpinEdit.Value = outlineRotateDeg;
						AreaSmartSizeSpinEdit.Value = area.SmartSize;
						AreaSmartSizeFieldComboBox.Text = area.SmartSizeField;
						AreaShowLegendCheckBox.Checked = area.ShowLegend;
					}
					finally
					{
						EndUpdate();
						ApplyControlsToArea(sender, new System.EventArgs());
					}
				}
			}
		}
	}
