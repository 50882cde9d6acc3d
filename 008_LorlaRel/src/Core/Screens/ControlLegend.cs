// The legend control that lists a viewer's layers and opens the legend dialog on them (missing
// from the present files): the members the dialog and the legend nodes
// (LayerLegend/LayerLegendNode*.cs) call, the canvas the nodes draw on, the options and the
// project layer the nodes look into.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using LayerLegend;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   Layer made of other layers (a project file opened as one layer).
    /// </summary>
    public class TGIS_LayerProject : TGIS_LayerAbstract
    {
        public readonly List<TGIS_LayerAbstract> Items = new List<TGIS_LayerAbstract>();

        /// <summary>
        ///   The layer of the project that is _layer or has its name; null when none.
        /// </summary>
        public TGIS_LayerAbstract Get(TGIS_LayerAbstract _layer)
        {
            foreach (TGIS_LayerAbstract layer in Items)
                if (layer == _layer || (_layer != null && layer.Name == _layer.Name))
                    return layer;
            return null;
        }

        public override TGIS_Extent Extent
        {
            get
            {
                TGIS_Extent ext = GisDefs.GisNoWorld();
                foreach (TGIS_LayerAbstract layer in Items)
                    ext = GisDefs.GisMaxExtent(ext, layer.Extent);
                return ext;
            }
        }
    }

    /// <summary>
    ///   Drawing surface of the legend: a Graphics with a brush, a font and a clip.
    /// </summary>
    public class TGIS_ControlLegendCanvas
    {
        private Graphics FGraphics;
        private Rectangle FBounds;
        private int FLock;

        public readonly TGIS_GDIBrush Brush = new TGIS_GDIBrush();
        public readonly TGIS_Font Font = new TGIS_Font();

        public bool AssignedCanvasEx
        {
            get { return FGraphics != null; }
        }

        /// <summary>
        ///   Draws on _graphics from now on; true when the canvas was not drawing yet (then
        ///   ReleaseCanvas(true) gives it back).
        /// </summary>
        public bool AssignCanvas(Graphics _graphics, Rectangle _bounds)
        {
            bool was = FGraphics == null;
            FGraphics = _graphics;
            FBounds = _bounds;
            return was;
        }

        public void ReleaseCanvas(bool _assigned)
        {
            if (!_assigned || FGraphics == null)
                return;
            FGraphics.Dispose();
            FGraphics = null;
        }

        /// <summary>
        ///   Ends drawing on the Graphics of a paint event (it is not disposed here).
        /// </summary>
        public void DetachCanvas()
        {
            FGraphics = null;
        }

        private Font NewFont()
        {
            return new Font(Font.Name, Font.Size, Font.Style, GraphicsUnit.Point, Font.GdiCharset);
        }

        public void GetClipBoxEx(ref Borland.Vcl.TRect _rect)
        {
            RectangleF clip = FGraphics != null && !FGraphics.IsClipEmpty ? FGraphics.ClipBounds : FBounds;
            _rect = new Borland.Vcl.TRect((int)clip.Left, (int)clip.Top, (int)clip.Right, (int)clip.Bottom);
        }

        public void SetClip(Rectangle _rect)
        {
            if (FGraphics != null)
                FGraphics.SetClip(_rect);
        }

        public void ResetClip()
        {
            if (FGraphics != null)
                FGraphics.ResetClip();
        }

        public void FillRect(Rectangle _rect)
        {
            if (FGraphics == null || Brush.Style == TGIS_BrushStyle.gisBsClear)
                return;
            using (Brush br = new SolidBrush(Brush.Color))
                FGraphics.FillRectangle(br, _rect);
        }

        public void FrameRect(Rectangle _rect)
        {
            if (FGraphics == null)
                return;
            using (Pen pen = new Pen(Brush.Color))
                FGraphics.DrawRectangle(pen, _rect.Left, _rect.Top, _rect.Width - 1, _rect.Height - 1);
        }

        /// <summary>
        ///   Text alignment and background mode (1 transparent, 2 opaque); the text is always
        ///   drawn from its top left, and opaque text fills the brush colour under it.
        /// </summary>
        public void SetTextAlign(int _align)
        {
        }

        public void SetBkMode(int _mode)
        {
            if (_mode == 1)
                Brush.Style = TGIS_BrushStyle.gisBsClear;
            else
                Brush.Style = TGIS_BrushStyle.gisBsSolid;
        }

        public void Lock()
        {
            FLock++;
        }

        public void Unlock()
        {
            if (FLock > 0)
                FLock--;
        }

        public void Draw(int _x, int _y, ImageList _images, int _index)
        {
            if (FGraphics != null && _index >= 0 && _index < _images.Images.Count)
                FGraphics.DrawImage(_images.Images[_index], _x, _y);
        }

        public void TextOut(int _x, int _y, string _text)
        {
            if (FGraphics == null || string.IsNullOrEmpty(_text))
                return;
            using (Font fnt = NewFont())
            {
                if (Brush.Style != TGIS_BrushStyle.gisBsClear)
                    FillRect(new Rectangle(new Point(_x, _y), Size.Ceiling(FGraphics.MeasureString(_text, fnt))));
                using (Brush br = new SolidBrush(Font.Color))
                    FGraphics.DrawString(_text, fnt, br, _x, _y);
            }
        }

        public int TextWidth(string _text)
        {
            using (Font fnt = NewFont())
                return TextRenderer.MeasureText(_text ?? "", fnt).Width;
        }

        public int TextHeight(string _text)
        {
            using (Font fnt = NewFont())
                return TextRenderer.MeasureText(string.IsNullOrEmpty(_text) ? "Wg" : _text, fnt).Height;
        }
    }

    /// <summary>
    ///   List of the layers of a viewer, the top one first, each with its sections under it.
    ///   Clicking a layer selects it, its box switches it on and off, its +/- shows or hides its
    ///   items; a double click opens the legend dialog on it.
    /// </summary>
    public partial class TGIS_ControlLegend : UserControl
    {
        private readonly List<LayerLegendNode> FNodes = new List<LayerLegendNode>();
        private TGIS_ControlLegendOptions FOptions = TGIS_ControlLegendOptions.gisControlLegendAllowActive |
            TGIS_ControlLegendOptions.gisControlLegendAllowExpand | TGIS_ControlLegendOptions.gisControlLegendAllowParams |
            TGIS_ControlLegendOptions.gisControlLegendAllowSelect;

        /// <summary>
        ///   Viewer whose layers are listed.
        /// </summary>
        public TGIS_ViewerWnd GIS_Viewer;

        /// <summary>
        ///   Selected layer.
        /// </summary>
        public TGIS_LayerAbstract GIS_Layer;

        public Color ColorSelected = SystemColors.Highlight;
        public Color ColorSelectedFrame = SystemColors.HighlightText;
        public TGIS_Font FontTitle = new TGIS_Font();
        public Color FontTitleColor = SystemColors.WindowText;

        public TGIS_LayerEvent pOnLayerActiveChange;

        /// <summary>
        ///   Raised when the legend dialog changed a layer's parameters.
        /// </summary>
        public TGIS_LayerEvent pOnLayerParamsChange;
        public TGIS_HelpEvent pOnHelp;

        internal readonly TGIS_ControlLegendCanvas LegendCanvas = new TGIS_ControlLegendCanvas();
        internal readonly ImageList BoxImages = new ImageList();

        // node selected, node the mouse is over, node whose layer and ancestors are highlighted
        internal LayerLegendNode SelectedNode;
        internal LayerLegendNode HoverNode;
        internal object HighlightedNode;
        // project lookup of layers by name (null: none)
        internal object LayerLookup;
        // drag image while a layer is moved (null: no drag)
        internal object DragImage;
        // draws the list for printing (no boxes, only active layers)
        internal bool PrintMode;
        // a move may start / the hit test is still looking / the active state changed /
        // the moved layer is a sublayer
        internal bool CanStartMove;
        internal bool HitTestPending;
        internal bool ActiveChanged;
        internal bool MovingSublayer;
        // where the last handled mouse action was, relative to its row
        internal int ActionRowLeft;
        internal int ActionRowTopOffset;

        public TGIS_ControlLegend()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            BoxImages.ImageSize = new Size(13, 13);
            for (int i = 0; i < 4; i++)
                BoxImages.Images.Add(Glyph(i));
        }

        /// <summary>
        ///   Box images: 0 checked, 1 unchecked, 2 plus (collapsed), 3 minus (expanded).
        /// </summary>
        private static Bitmap Glyph(int _kind)
        {
            Bitmap bmp = new Bitmap(13, 13);
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                gr.Clear(Color.White);
                gr.DrawRectangle(Pens.Gray, 0, 0, 12, 12);
                if (_kind == 0)
                    gr.DrawLines(Pens.Black, new[] { new Point(3, 6), new Point(5, 9), new Point(10, 3) });
                if (_kind >= 2)
                    gr.DrawLine(Pens.Black, 3, 6, 9, 6);
                if (_kind == 2)
                    gr.DrawLine(Pens.Black, 6, 3, 6, 9);
            }
            return bmp;
        }

        public TGIS_ControlLegendOptions Options
        {
            get { return FOptions; }
            set { FOptions = value; Invalidate(); }
        }

        /// <summary>
        ///   Width and height of the box images.
        /// </summary>
        internal int BoxImageWidth
        {
            get { return BoxImages.ImageSize.Width; }
        }

        internal int BoxImageHeight
        {
            get { return BoxImages.ImageSize.Height; }
        }

        internal bool HasOption(TGIS_ControlLegendOptions _option)
        {
            return (FOptions & _option) != 0;
        }

        /// <summary>
        ///   Whether sublayers get nodes of their own.
        /// </summary>
        internal bool SublayersHaveNodes()
        {
            return true;
        }

        /// <summary>
        ///   Gap between the boxes and the caption.
        /// </summary>
        internal int BoxCaptionGap()
        {
            return 2;
        }

        internal string getLayerCaption(TGIS_LayerAbstract _layer)
        {
            if (_layer == null)
                return "";
            return string.IsNullOrEmpty(_layer.Caption) ? _layer.Name : _layer.Caption;
        }

        /// <summary>
        ///   Builds the nodes again from the viewer's layers.
        /// </summary>
        internal void updateLayers()
        {
            foreach (LayerLegendNode node in FNodes)
                node.Dispose();
            FNodes.Clear();
            if (GIS_Viewer != null)
                for (int i = GIS_Viewer.Items.Count - 1; i >= 0; i--)
                    FNodes.Add(new LayerLegendNode(this, null, GIS_Viewer.Items[i]));
            Invalidate();
        }

        /// <summary>
        ///   Redraws the viewer and the legend.
        /// </summary>
        internal void gisUpdate()
        {
            if (GIS_Viewer != null)
                GIS_Viewer.Invalidate();
            Invalidate();
        }

        public void FireEventLayerParamsChange(object _sender, TGIS_LayerEventArgs _e)
        {
            if (pOnLayerParamsChange != null)
                pOnLayerParamsChange(_sender, _e);
        }

        /// <summary>
        ///   Lists the layers of the viewer again.
        /// </summary>
        public void Rebuild()
        {
            updateLayers();
        }

        protected override void OnPaint(PaintEventArgs _e)
        {
            _e.Graphics.Clear(BackColor);
            LegendCanvas.AssignCanvas(_e.Graphics, ClientRectangle);
            try
            {
                int top = 0;
                foreach (LayerLegendNode node in FNodes)
                {
                    if (PrintMode && !node.SourceLayer.Active)
                        continue;
                    node.Draw(ClientRectangle, top, false);
                    top += node.Layer != null && node.Layer.Collapsed ? node.ItemHeight : node.TotalHeight;
                }
            }
            finally
            {
                LegendCanvas.DetachCanvas();
            }
        }

        protected override void OnMouseDown(MouseEventArgs _e)
        {
            base.OnMouseDown(_e);
            bool expand = false, active = false, move = false, select = false;
            int top = 0;
            foreach (LayerLegendNode node in FNodes)
            {
                HitTestPending = true;
                if (node.HitTest(0, top, new Borland.Vcl.TPoint(_e.X, _e.Y), true, ref expand, ref active, ref move, ref select) ||
                    !HitTestPending)
                    break;
                top += node.Layer != null && node.Layer.Collapsed ? node.ItemHeight : node.TotalHeight;
            }
            HitTestPending = false;
            foreach (LayerLegendNode node in FNodes)
                node.Rebuild(false);
            Invalidate();
        }

        /// <summary>
        ///   Opens the legend dialog on the selected layer; OK redraws the legend and the viewer.
        /// </summary>
        protected override void OnDoubleClick(EventArgs _e)
        {
            base.OnDoubleClick(_e);
            if (GIS_Layer == null || !HasOption(TGIS_ControlLegendOptions.gisControlLegendAllowParams))
                return;
            using (TGIS_ControlLegendForm frm = new TGIS_ControlLegendForm())
            {
                if (frm.Execute(GIS_Layer, this, pOnHelp) == DialogResult.OK)
                {
                    updateLayers();
                    gisUpdate();
                }
            }
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the legend control.
    /// </summary>
    public sealed class GisControlLegend
    {
        static GisControlLegend()
        {
        }
    }

    public static partial class GisDefs
    {
        public static System.Drawing.Rectangle MakeRect(int _left, int _top, int _right, int _bottom)
        {
            return System.Drawing.Rectangle.FromLTRB(_left, _top, _right, _bottom);
        }

        public static System.Drawing.Rectangle ConvertRect(Borland.Vcl.TRect _rect)
        {
            return System.Drawing.Rectangle.FromLTRB(_rect.Left, _rect.Top, _rect.Right, _rect.Bottom);
        }
    }
}
