/*
 * A legend-editing form whose helpers turn buttons into pickers for colours, bitmaps, symbols and
 * fonts: each Set method draws a preview onto a button and stores the chosen value in the button's
 * Tag, and each Pick method reads that Tag back to seed a dialog, then calls the Set method again
 * on OK. A text box's Tag also records whether its text has been edited away from a paired combo
 * box, so later combo changes do not overwrite it. A nesting counter, together with LegendParams2,
 * decides when updates are blocked. GetSectionDescription builds a localized one-line summary of a
 * section's visibility, scale range, query and renderer.
 */
namespace LorlaRel.NDK
{
	using System;
	using System.Windows.Forms;

	using LorlaRel.NDK.Units;

	/// <summary>
	/// TGIS_ControlLegendForm
	/// </summary>
	public partial class TGIS_ControlLegendForm : Form
	{
		public TGIS_ControlLegendForm()
		{
			// Both component initializers must run before LocalizeControls, which sets properties
			// on the controls they create.
			InitializeComponent();
			InitializeComponent2();

			LocalizeControls();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void LocalizeControls()
		{
			// Each tab control is reset to a fixed page, so the form always opens on these pages
			// whatever page was active in the designer.
			LayerTabs.SelectedTab = DefaultTab;
			SectionTabs.SelectedTab = SectionHostPage;
			LegendTabControl.SelectedTab = PrimaryRangeTabPage;
			LineTabs.SelectedTab = LineHostPage;
			LegendTabs.SelectedTab = AreaTab;
			ParamsTabControl.SelectedTab = MarkerTab;
			LabelTabs.SelectedTab = themeGeneralPage;
			ChartTabs.SelectedTab = ChartHostPage;
			// Font objects are immutable, so a changed GDI charset needs a new Font that copies
			// every other attribute; the font is rebuilt only when the charset actually differs.
			byte charset = (byte)(GisResource.GisLocalizedCharset());
			if (Font.GdiCharSet != charset)
				Font = new System.Drawing.Font(Font.Name, Font.Size, Font.Style, Font.Unit, charset, Font.GdiVerticalFont);
			OkButton.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_BTN_OK);
			CancelButton.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_BTN_CANCEL);
			HelpButton.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_BTN_HELP);
			ApplyButton.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_BTN_APPLY);
			WizardButton.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_BTN_WIZARD);
			DefaultTab.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_LAYER);
			SectionPage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_SECTION);
			RendererPage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_RENDERER);
			LinePage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_LINE);
			AreaPage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_AREA);
			MarkerPage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_MARKER);
			LabelPage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_LABEL);
			ChartPage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_CHART);
			PixelPage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_PIXEL);
			GridPage.Text = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_PAG_GRID);

			// After the shared buttons and page captions, each page's own controls are localized
			// in turn, all on this same form instance.
			LocalizeLayerTab(this);
			LocalizeSectionTab(this);
			LocalizeRangeTabs(this);
			LocalizeLineTabs(this);
			ApplyLocalization(this);
			InitializeTexts(this);
			InitializeTexts2(this);
			LocalizeChartTab(this);
			LocalizePixelTexts(this);
			LocalizeLabels(this);
			ParamsList = new TGIS_ParamsList();
			WizardButton.Visible = false;
		}

		#region Various functions and procedures
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void FillButtonWithColor([System.Runtime.InteropServices.In] Button _btn, [System.Runtime.InteropServices.In] System.Drawing.Color _color)
		{
			int h = 0;
			int w = 0;
			System.Drawing.Bitmap bmp = null;
			System.Drawing.Brush _brush = null;
			System.Drawing.Pen _pen = null;
			System.Drawing.Graphics obj = null;
			// The preview is inset by 12 pixels on each axis, so a 75x23 display rectangle gives a
			// 63x11 swatch; the rectangle must be wider and taller than 12, because Bitmap rejects
			// non-positive sizes.
			h = _btn.DisplayRectangle.Width - 12;
			w = _btn.DisplayRectangle.Height - 12;
			bmp = new System.Drawing.Bitmap(h, w);
			_brush = new System.Drawing.SolidBrush(_color);
			_pen = new System.Drawing.Pen(System.Drawing.ColorTranslator.FromWin32(0x010816));
			_pen.Width = 1;
			obj = System.Drawing.Graphics.FromImage(bmp);
			obj.FillRectangle(_brush, 0, 0, h, w);
			_btn.Image = bmp;
			_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// The colour kept in Tag is what PickColor unboxes to seed the dialog, so a button
			// must pass through this method before it is picked.
			_btn.Tag = _color;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool PickColor([System.Runtime.InteropServices.In] object _sender)
		{
			bool res = false;
			// The cast to Color throws if Tag holds anything else, such as a null or the string
			// Tags set by the bitmap and symbol helpers.
			ColorSelector.Color = (System.Drawing.Color)(_sender as Button).Tag;
			if (ColorSelector.ShowDialog() == DialogResult.OK)
			{
				FillButtonWithColor(_sender as Button, ColorSelector.Color);
				res = true;
			}

			return res;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void SetButtonBitmap([System.Runtime.InteropServices.In] Button btn, [System.Runtime.InteropServices.In] TGIS_Bitmap bmp)
		{
			System.Drawing.Bitmap _bmp = null;
			if (bmp != null)
			{
				// The image is drawn into a new System.Drawing.Bitmap, so the button's image is a
				// separate object from the TGIS_Bitmap wrapper passed in.
				_bmp = new System.Drawing.Bitmap(bmp.Bitmap);
				btn.Image = _bmp;
				btn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// Tag always ends up a string, the path or an empty string, because PickBitmap
				// reads it with an as-string cast.
				if (bmp.Path != null)
					btn.Tag = bmp.Path;
				else
					btn.Tag = "";
			}
			else
			{
				int h = 0;
				int w = 0;
				System.Drawing.Brush _br = null;
				System.Drawing.Pen _pen = null;
				System.Drawing.Graphics obj = null;
				// With no bitmap, the button gets a blank inset image in the form's background
				// colour, sized as in FillButtonWithColor.
				h = btn.DisplayRectangle.Width - 12;
				w = btn.DisplayRectangle.Height - 12;
				_bmp = new System.Drawing.Bitmap(h, w);
				_br = new System.Drawing.SolidBrush(BackColor);
				_pen = new System.Drawing.Pen(System.Drawing.ColorTranslator.FromWin32(0x010816));
				_pen.Width = 1;
				obj = System.Drawing.Graphics.FromImage(_bmp);
				obj.FillRectangle(_br, 0, 0, h, w);
				btn.Image = _bmp;
				btn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
				btn.Tag = "";
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool PickBitmap([System.Runtime.InteropServices.In] object _sender)
		{
			Button button = null;
			bool run = false;
			TGIS_ControlLegendBMP frm = new TGIS_ControlLegendBMP();
			try
			{
				button = _sender as Button;
				String bmp = button.Tag as String;
				// The current path from Tag preselects the image in the dialog; a Tag that is not
				// a string arrives as null.
				if (frm.Execute(bmp, pOnHelp) == DialogResult.OK)
				{
					// A dialog confirmed with no bitmap still counts as a change and blanks the
					// button.
					if (frm.Bitmap != null)
						SetButtonBitmap(_sender as Button, frm.Bitmap);
					else
						SetButtonBitmap(_sender as Button, null);
					run = true;
				}
			}
			finally
			{
				// The dialog is released through GisDefs.FreeObject even when Execute throws.
				object o1 = frm; GisDefs.FreeObject(ref o1); frm = o1 as TGIS_ControlLegendBMP;
			}
			return run;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void SetButtonSymbol([System.Runtime.InteropServices.In] Button btn, [System.Runtime.InteropServices.In] TGIS_SymbolAbstract symb)
		{
			int w = 0;
			int h = 0;
			if (symb != null)
			{
				TGIS_GDI obj = null;
				TGIS_ViewerBmp viewer = null;
				// An offscreen viewer the size of the inset preview renders the symbol the way a
				// map would draw it.
				viewer = new TGIS_ViewerBmp(btn.DisplayRectangle.Width - 12, btn.DisplayRectangle.Height - 12);
				try
				{
					var layer = new TGIS_LayerVector();
					viewer.Add(layer);
					// The layer spans -50 to 50 on both axes and its single point sits at the
					// origin, so after FullExtent the marker is drawn in the centre of the
					// preview.
					layer.SetExtent(GisDefs.GisExtent(-50, -50, 50, 50));
					TGIS_Shape shp = layer.CreateShape(TGIS_ShapeType.gisShapeTypeMultiPoint);
					shp.Lock(TGIS_Lock.gisLockExtent);
					shp.AddPart();
					shp.AddPoint(GisDefs.GisPoint(0, 0));
					shp.Unlock();

					viewer.BackColor = System.Drawing.SystemColors.Control;
					viewer.FullExtent();
					shp.Params.Marker.Symbol = symb;
					shp.Params.Marker.Color = GisDefs.ConvertColor((Borland.Vcl.TColor)0xF9F9F9);
					shp.Params.Marker.Size = -15;
					// The marker's symbol, colour and size are set before Draw, so the rendered
					// bitmap shows them.
					viewer.Draw();

					obj = viewer.Canvas;
					obj.Brush.Style = TGIS_BrushStyle.gisBsClear;
					obj.Pen.Style = TGIS_PenStyle.gisPsSolid;
					obj.Pen.Width = 1;
					obj.Pen.Color = System.Drawing.ColorTranslator.FromWin32(0x010816);
					// The viewer's bitmap is copied before the finally block frees the viewer, so
					// the button keeps a valid image afterwards.
					btn.Image = new System.Drawing.Bitmap(viewer.Bitmap);
					btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
				}
				finally
				{
					object o1 = viewer; GisDefs.FreeObject(ref o1); viewer = o1 as TGIS_ViewerBmp;
				}

				// The name stored here is what PickSymbol passes back to the symbol dialog as the
				// current selection.
				btn.Tag = symb.Name; // store last saved name
			}
			else
			{
				System.Drawing.Bitmap _bmp = null;
				System.Drawing.Brush _br = null;
				System.Drawing.Pen _pen = null;
				System.Drawing.Graphics obj = null;
				// Without a symbol, the button gets the same blank background fill as
				// SetButtonBitmap uses.
				w = btn.DisplayRectangle.Width - 12;
				h = btn.DisplayRectangle.Height - 12;
				_bmp = new System.Drawing.Bitmap(w, h);
				_br = new System.Drawing.SolidBrush(BackColor);
				_pen = new System.Drawing.Pen(System.Drawing.ColorTranslator.FromWin32(0x010816));
				_pen.Width = 1;
				obj = System.Drawing.Graphics.FromImage(_bmp);
				obj.FillRectangle(_br, 0, 0, w, h);
				btn.Image = _bmp;
				btn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
				btn.Tag = "";
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool PickSymbol([System.Runtime.InteropServices.In] object _sender)
		{
			bool result = false;
			TGIS_ControlLegendSYM frm = new TGIS_ControlLegendSYM();
			try
			{
				string symb = (_sender as Button).Tag as string;
				// The current symbol name from Tag, or null if Tag is not a string, preselects the
				// dialog entry.
				if (frm.Execute(symb, pOnHelp) == DialogResult.OK)
				{
					SetButtonSymbol(_sender as Button, frm.Symbol);
					result = true;
				}
			}
			finally
			{
				object o1 = frm; GisDefs.FreeObject(ref o1); frm = o1 as TGIS_ControlLegendSYM;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void SetButtonFont(
			[System.Runtime.InteropServices.In] Button btn,
			[System.Runtime.InteropServices.In] System.Drawing.Font _oFont,
			[System.Runtime.InteropServices.In] System.Drawing.Color _oColor
		)
		{
			// The font is copied with its own style, so later changes to the button's font do not
			// share the caller's instance.
			btn.Font = new System.Drawing.Font(_oFont, _oFont.Style);
			btn.ForeColor = _oColor;
			btn.Text = _oFont.Name;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool PickFont([System.Runtime.InteropServices.In] object _sender)
		{
			bool result = false;
			// The dialog is seeded with a copy of the button's font and its text colour; ShowColor
			// makes the colour part of the choice.
			FontSelector.Font = new System.Drawing.Font((_sender as Button).Font, (_sender as Button).Font.Style);
			FontSelector.ShowColor = true;
			FontSelector.Color = (_sender as Button).ForeColor;
			if (FontSelector.ShowDialog() == DialogResult.OK)
			{
				(_sender as Button).Font = new System.Drawing.Font(FontSelector.Font, FontSelector.Font.Style);
				(_sender as Button).ForeColor = FontSelector.Color;
				(_sender as Button).Text = FontSelector.Font.Name;
				result = true;
			}

			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void MarkTextModified(
			[System.Runtime.InteropServices.In] ComboBox cb,
			[System.Runtime.InteropServices.In] TextBox tb)
		{
			// Equal texts store byte 0 and different ones byte 1; SyncTextFromCombo reads byte 0
			// as "0", which allows copying, and byte 1 as "1", which stops the combo from
			// overwriting the edited text.
			if (Borland.Delphi.Units.System._StringCompare(tb.Text, cb.Text) == 0)
				tb.Tag = (byte)0;
			else
				tb.Tag = (byte)1;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void SyncTextFromCombo([System.Runtime.InteropServices.In] ComboBox cb, [System.Runtime.InteropServices.In] TextBox tb)
		{
			// The combo text is copied only while the Tag is null or converts to an empty string or "0".
			if (tb.Tag == null || Borland.Delphi.Units.System._StringCompare(tb.Tag.ToString(), "") == 0 || Borland.Delphi.Units.System._StringCompare(tb.Tag.ToString(), "0") == 0)
				tb.Text = cb.Text;

			// After a copy, or when the user's text happens to match the combo again, Tag becomes
			// the char '0', so later combo changes flow through once more.
			if (Borland.Delphi.Units.System._StringCompare(tb.Text, cb.Text) == 0)
				tb.Tag = '0';
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void BeginUpdate()
		{
			// Calls nest: each BeginUpdate needs a matching EndUpdate, or IsUpdateBlocked stays
			// true.
			UpdateLockCount++;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void EndUpdate()
		{
			UpdateLockCount--;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool IsUpdateBlocked()
		{
			// Updates are also blocked while LegendParams2 is null, whatever the counter says.
			return ((UpdateLockCount > 0 || LegendParams2 == null) ? true : false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void WaitForPendingWork()
		{
			// Messages are pumped at least once, and then until the refresh timer stops; the
			// second loop then waits until PendingOperations reaches zero, so the method returns
			// only after both.
			do
				Application.DoEvents();
			while (refreshTimer.Enabled);
			do
				Application.DoEvents();
			while (PendingOperations != 0);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal string GetSectionDescription(
			[System.Runtime.InteropServices.In] bool shortVersion,
			[System.Runtime.InteropServices.In] String _scale1,
			[System.Runtime.InteropServices.In] String _scale2,
			[System.Runtime.InteropServices.In] String _query,
			[System.Runtime.InteropServices.In] String _renderer
		)
		{
			String Result = String.Empty;
			// A true flag starts the text with the visible caption and a false one with the hidden
			// caption.
			if (shortVersion)
				Result = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_SEC_VISIBLE);
			else
				Result = GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_SEC_HIDDEN);

			// The scale part is added when either bound is non-empty; with _scale1 "1000" and
			// _scale2 "" it adds ", <scale caption> 1000 - " with an empty upper bound.
			if ((Borland.Delphi.Units.System._StringCompare(_scale1, "") != 0) || (Borland.Delphi.Units.System._StringCompare(_scale2, "") != 0))
				Result += Borland.Vcl.Units.SysUtils.Format(", %s %s - %s", new Object[] { GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_SEC_SCALE), _scale1, _scale2 });
			// Query and renderer each add a quoted, comma-separated part only when non-empty, so a
			// section with neither yields just the first caption and any scale part.
			if (Borland.Delphi.Units.System._StringCompare(_query, "") != 0)
				Result += Borland.Vcl.Units.SysUtils.Format(", %s '%s'", new Object[] { GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_SEC_QUERY), _query });
			if (Borland.Delphi.Units.System._StringCompare(_renderer, "") != 0)
				Result += Borland.Vcl.Units.SysUtils.Format(", %s '%s'", new Object[] { GisResource.GetLocalizedString(ref GisResource.GIS_RS_LEGEND_SEC_RENDERER), _renderer });
			return Result;
		}
		#endregion
	}
}
