// Editing controls of the legend dialog that are missing from the present files: the numeric spin
// edit, the button that binds a parameter to a shape field, and the map window that previews the
// edited parameters.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Windows.Forms;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   How a spin edit shows its value: a plain number, a size in units, or a map scale (1:N).
    /// </summary>
    public enum TGIS_SpinEditMode
    {
        spinVALUE,
        spinUNITS,
        spinSCALE
    }

    /// <summary>
    ///   Text box with up/down arrows holding a number between MinVal and MaxVal.
    /// </summary>
    public class TGIS_SpinEdit : UserControl
    {
        private readonly TextBox FEdit = new TextBox();
        private readonly VScrollBar FArrows = new VScrollBar();
        private double FValue;
        private int FPrecision = 2;
        private TGIS_SpinEditMode FMode;

        public double Increment = 1;
        public double MinVal = double.MinValue;
        public double MaxVal = double.MaxValue;

        public TGIS_SpinEdit()
        {
            FArrows.Dock = DockStyle.Right;
            FArrows.Width = 16;
            FArrows.Minimum = 0;
            FArrows.Maximum = 2;
            FArrows.LargeChange = 1;
            FArrows.Value = 1;
            FArrows.Scroll += ArrowScroll;
            FEdit.Dock = DockStyle.Fill;
            FEdit.TextChanged += (_s, _e) => { FValue = Parse(FEdit.Text); OnTextChanged(_e); };
            Controls.Add(FEdit);
            Controls.Add(FArrows);
            Height = 21;
        }

        /// <summary>
        ///   Text of a scale as the scale spins show it: empty for no limit (0 or above 1e300),
        ///   else 1:N.
        /// </summary>
        public static string ScaleText(double _scale)
        {
            if (_scale <= 0 || _scale > 1e300)
                return "";
            return "1:" + Math.Round(1 / _scale).ToString(CultureInfo.InvariantCulture);
        }

        public TGIS_SpinEditMode Mode
        {
            get { return FMode; }
            set { FMode = value; Value = FValue; }
        }

        public int Precision
        {
            get { return FPrecision; }
            set { FPrecision = value; Value = FValue; }
        }

        public double Value
        {
            get { return FValue; }
            set
            {
                double val = Math.Max(MinVal, Math.Min(MaxVal, value));
                if (FMode == TGIS_SpinEditMode.spinSCALE)
                    FEdit.Text = ScaleText(val);
                else
                    FEdit.Text = Math.Round(val, Math.Max(0, Math.Min(15, FPrecision))).ToString(CultureInfo.InvariantCulture);
                FValue = val;
            }
        }

        public override string Text
        {
            get { return FEdit.Text; }
            set { FEdit.Text = value; }
        }

        private double Parse(string _text)
        {
            double val;
            string txt = _text.Trim();
            if (FMode == TGIS_SpinEditMode.spinSCALE)
            {
                if (txt.Length == 0)
                    return 0;
                int pos = txt.IndexOf(':');
                if (pos >= 0 && double.TryParse(txt.Substring(pos + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out val) && val != 0)
                    return 1 / val;
            }
            if (double.TryParse(txt, NumberStyles.Float, CultureInfo.InvariantCulture, out val))
                return val;
            return FValue;
        }

        private void ArrowScroll(object _sender, ScrollEventArgs _e)
        {
            if (_e.NewValue == 1)
                return;
            double step = FMode == TGIS_SpinEditMode.spinSCALE ? FValue * 0.1 : Increment;
            Value = _e.NewValue < 1 ? FValue + step : FValue - step;
            FArrows.Value = 1;
        }
    }

    /// <summary>
    ///   Small button beside a parameter control: it binds the parameter to a field of the
    ///   layer's shapes (the parameter's Ex part) instead of the fixed value.
    /// </summary>
    public class TGIS_FieldButton : Button
    {
        private TGIS_ParamsField FField;

        /// <summary>
        ///   Control whose fixed value the field replaces; it is disabled while a field is set.
        /// </summary>
        public Control FieldControl;

        /// <summary>
        ///   Raised after the user chose or cleared the field.
        /// </summary>
        public event EventHandler CommitClick;

        public TGIS_FieldButton()
        {
            Width = 21;
            Height = 21;
            Click += FieldClick;
        }

        /// <summary>
        ///   Binds the button to a parameter field and shows its state; _numeric and _color say
        ///   what kind of value the field must hold (kept for the caller; any field name is taken).
        /// </summary>
        public void CheckField(TGIS_ParamsField _field, bool _numeric = true, bool _color = false)
        {
            FField = _field;
            bool bound = _field != null && !string.IsNullOrEmpty(_field.Field);
            Text = bound ? "F" : "...";
            if (FieldControl != null)
                FieldControl.Enabled = !bound;
        }

        private void FieldClick(object _sender, EventArgs _e)
        {
            if (FField == null)
                return;
            using (Form frm = new Form())
            {
                TextBox edit = new TextBox { Text = FField.Field, Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                frm.Controls.Add(edit);
                frm.Controls.Add(ok);
                frm.AcceptButton = ok;
                frm.ClientSize = new Size(200, 50);
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                FField.Field = edit.Text.Trim();
            }
            CheckField(FField);
            if (CommitClick != null)
                CommitClick(this, EventArgs.Empty);
        }
    }

    public enum TGIS_ViewerMode
    {
        gisSelect,
        gisDrag,
        gisZoom,
        gisEdit
    }

    /// <summary>
    ///   Map window: a TGIS_Viewer on a control, drawing its vector layers with their
    ///   parameters. The legend dialog uses it to preview the section being edited.
    /// </summary>
    public class TGIS_ViewerWnd : Control
    {
        private readonly TGIS_Viewer FViewer = new TGIS_Viewer();

        public readonly List<TGIS_LayerAbstract> Items = new List<TGIS_LayerAbstract>();

        public bool AutoCenter;
        public int BigExtentMargin;
        public BorderStyle BorderStyle;
        public bool CachedPaint;
        public int CodePage;
        public string Copyright = "";
        public Cursor CursorForDrag = Cursors.Default;
        public Cursor CursorForEdit = Cursors.Default;
        public Cursor CursorForSelect = Cursors.Default;
        public Cursor CursorForZoom = Cursors.Default;
        public TGIS_Device Device;
        public bool FullPaint;
        public bool IncrementalPaint;
        public bool InterruptByEsc;
        public TGIS_ViewerMode Mode;
        public MouseButtons ModeMouseButton = MouseButtons.Left;
        public bool OldCachedPaint;
        public int OutCodePage;
        public Font PrintFooterFont;
        public Color PrintFooterFontColor;
        public Font PrintSubtitleFont;
        public Color PrintSubtitleFontColor;
        public Font PrintTitleFont;
        public Color PrintTitleFontColor;
        public bool PrinterModeDraft;
        public bool PrinterModeForceBitmap;
        public int PrinterTileSize;
        public bool RestrictedDrag;
        public ScrollBars ScrollBars;
        public bool SelectionOutlineOnly;
        public int SelectionTransparency;
        public int SelectionWidth;
        public bool UseRTree;
        public double ZoomEx;

        public TGIS_ViewerWnd()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public double Zoom
        {
            get { return FViewer.Zoom; }
            set { FViewer.Zoom = value; }
        }

        public TGIS_LabelsArea LabelsReg
        {
            get { return FViewer.LabelsReg; }
        }

        public bool IsEmpty
        {
            get { return Items.Count == 0; }
        }

        /// <summary>
        ///   Extent shown: the map point at the top-left pixel and the zoom give it.
        /// </summary>
        public TGIS_Extent VisibleExtent
        {
            get
            {
                return GisDefs.GisExtent(FViewer.ScreenOrigin.X, FViewer.ScreenOrigin.Y - Height / FViewer.Zoom,
                                         FViewer.ScreenOrigin.X + Width / FViewer.Zoom, FViewer.ScreenOrigin.Y);
            }
            set
            {
                double w = Math.Max(value.XMax - value.XMin, 1e-9);
                double h = Math.Max(value.YMax - value.YMin, 1e-9);
                FViewer.Zoom = Math.Min(Math.Max(Width, 1) / w, Math.Max(Height, 1) / h);
                double cx = (value.XMin + value.XMax) / 2;
                double cy = (value.YMin + value.YMax) / 2;
                FViewer.ScreenOrigin = GisDefs.GisPoint(cx - Width / 2.0 / FViewer.Zoom, cy + Height / 2.0 / FViewer.Zoom);
                Invalidate();
            }
        }

        public void Add(TGIS_LayerAbstract _layer)
        {
            _layer.Viewer = FViewer;
            Items.Add(_layer);
            Invalidate();
        }

        /// <summary>
        ///   Removes every layer.
        /// </summary>
        public void Close()
        {
            Items.Clear();
            Invalidate();
        }

        public void FullExtent()
        {
            TGIS_Extent ext = GisDefs.GisNoWorld();
            foreach (TGIS_LayerAbstract layer in Items)
                ext = GisDefs.GisMaxExtent(ext, layer.Extent);
            if (ext.XMin <= ext.XMax)
                VisibleExtent = ext;
        }

        protected override void OnPaint(PaintEventArgs _e)
        {
            _e.Graphics.Clear(BackColor);
            _e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (TGIS_LayerAbstract layer in Items)
            {
                TGIS_LayerVector lv = layer as TGIS_LayerVector;
                if (lv != null)
                    DrawLayer(_e.Graphics, FViewer, lv);
            }
        }

        /// <summary>
        ///   Draws the shapes of a vector layer with the section the layer shows (its Params,
        ///   or a shape's own ones).
        /// </summary>
        internal static void DrawLayer(Graphics _gr, TGIS_Viewer _viewer, TGIS_LayerVector _layer)
        {
            foreach (TGIS_Shape shp in _layer.Shapes())
            {
                if (shp.IsHidden)
                    continue;
                TGIS_ParamsSectionVector prm = shp.Params ?? _layer.Params;
                for (int part = 0; part < shp.GetNumParts(); part++)
                {
                    int count = shp.GetPartSize(part);
                    Point[] pts = new Point[count];
                    for (int i = 0; i < count; i++)
                        pts[i] = _viewer.MapToScreen(shp.GetPoint(part, i));
                    if (shp is TGIS_ShapePolygon && count > 2)
                    {
                        using (Brush br = new SolidBrush(prm.Area.Color))
                            _gr.FillPolygon(br, pts);
                        using (Pen pen = new Pen(prm.Area.OutlineColor, Math.Max(1, prm.Area.OutlineWidth)))
                            _gr.DrawPolygon(pen, pts);
                    }
                    else if (shp is TGIS_ShapeArc && count > 1)
                    {
                        using (Pen pen = new Pen(prm.Line.Color, Math.Max(1, prm.Line.Width)))
                            _gr.DrawLines(pen, pts);
                    }
                    else
                    {
                        int size = Math.Max(4, Math.Abs(prm.Marker.Size));
                        using (Brush br = new SolidBrush(prm.Marker.Color))
                        using (Pen pen = new Pen(prm.Marker.OutlineColor))
                            foreach (Point pt in pts)
                            {
                                _gr.FillRectangle(br, pt.X - size / 2, pt.Y - size / 2, size, size);
                                _gr.DrawRectangle(pen, pt.X - size / 2, pt.Y - size / 2, size, size);
                            }
                    }
                }
            }
        }
    }

    /// <summary>
    ///   Viewer that draws into a bitmap of a given size (used for the symbol button images).
    /// </summary>
    public class TGIS_ViewerBmp : TGIS_BaseObjectDisposable
    {
        private readonly TGIS_ViewerWnd FWnd = new TGIS_ViewerWnd();
        private readonly Bitmap FBitmap;
        private readonly TGIS_GDI FCanvas;

        public TGIS_ViewerBmp(int _width, int _height)
        {
            FBitmap = new Bitmap(Math.Max(1, _width), Math.Max(1, _height));
            FWnd.Size = FBitmap.Size;
            FCanvas = new TGIS_GDI(FBitmap);
        }

        public Color BackColor
        {
            get { return FWnd.BackColor; }
            set { FWnd.BackColor = value; }
        }

        public Bitmap Bitmap
        {
            get { return FBitmap; }
        }

        public TGIS_GDI Canvas
        {
            get { return FCanvas; }
        }

        public void Add(TGIS_LayerAbstract _layer)
        {
            FWnd.Add(_layer);
        }

        public void FullExtent()
        {
            FWnd.FullExtent();
        }

        public void Draw()
        {
            FWnd.DrawToBitmap(FBitmap, new Rectangle(Point.Empty, FBitmap.Size));
        }

        protected internal override void doDestroy()
        {
            FCanvas.Dispose();
            FWnd.Dispose();
            base.doDestroy();
        }
    }
}
