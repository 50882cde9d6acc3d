// The viewer's drawing side that the arc labels use (missing from the present files): the screen
// transform and draw buffer, the canvas that draws through System.Drawing, and the register of
// the areas labels already take.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    public partial class TGIS_Viewer
    {
        private TGIS_GDI FCanvas;
        private readonly TGIS_LabelsArea FLabelsReg = new TGIS_LabelsArea();

        /// <summary>
        ///   Screen points of the shape being drawn.
        /// </summary>
        public TPoint[] DrawBuf = new TPoint[0];

        /// <summary>
        ///   Pixels per map unit, and the map point at the top-left pixel (screen Y grows down).
        /// </summary>
        public double Zoom = 1;
        public TGIS_Point ScreenOrigin;
        public int PPI = 96;

        public TGIS_GDI Canvas
        {
            get { return FCanvas; }
            set { FCanvas = value; }
        }

        public TGIS_LabelsArea LabelsReg
        {
            get { return FLabelsReg; }
        }

        public int TwipsToPixels(int _size)
        {
            return (int)Math.Round(_size * PPI / 1440.0);
        }

        public TGIS_Point ScreenToMap(Point _pt)
        {
            return GisDefs.GisPoint(ScreenOrigin.X + _pt.X / Zoom, ScreenOrigin.Y - _pt.Y / Zoom);
        }

        public Point MapToScreen(TGIS_Point _ptg)
        {
            return new Point((int)Math.Round((_ptg.X - ScreenOrigin.X) * Zoom), (int)Math.Round((ScreenOrigin.Y - _ptg.Y) * Zoom));
        }
    }

    public abstract partial class TGIS_Shape
    {
        /// <summary>
        ///   Puts the screen points of the part into the viewer's DrawBuf; _count gets their number.
        /// </summary>
        public void PrepareDrawBufLabel(int _part, ref int _count)
        {
            TGIS_Viewer viewer = Viewer;
            _count = GetPartSize(_part);
            if (viewer.DrawBuf.Length < _count)
                viewer.DrawBuf = new TPoint[_count];
            for (int i = 0; i < _count; i++)
            {
                Point pt = viewer.MapToScreen(GetPoint(_part, i));
                viewer.DrawBuf[i] = new TPoint(pt.X, pt.Y);
            }
        }
    }

    public partial class TGIS_LayerVector
    {
        /// <summary>
        ///   Character set of the layer's text (1: the default one).
        /// </summary>
        public byte GdiCharset = 1;
    }

    public class TGIS_Font
    {
        public string Name = "Arial";
        public float Size = 8;
        public FontStyle Style;
        public Color Color = Color.Black;
        public byte GdiCharset = 1;

        public void Assign(object _source)
        {
            TGIS_Font src = _source as TGIS_Font;
            if (src == null)
                return;
            Name = src.Name;
            Size = src.Size;
            Style = src.Style;
            Color = src.Color;
            GdiCharset = src.GdiCharset;
        }
    }

    public class TGIS_GDIBrush
    {
        public Color Color = Color.White;
        public TGIS_BrushStyle Style;
    }

    public class TGIS_GDIPen
    {
        public Color Color = Color.Black;
        public TGIS_PenStyle Style;
        public int Width = 1;
    }

    /// <summary>
    ///   Canvas of a viewer, drawing on a bitmap.
    /// </summary>
    public partial class TGIS_GDI : IDisposable
    {
        private readonly Graphics FGraphics;
        public readonly TGIS_Font Font = new TGIS_Font();
        public readonly TGIS_GDIBrush Brush = new TGIS_GDIBrush();
        public readonly TGIS_GDIPen Pen = new TGIS_GDIPen();

        public TGIS_GDI(Bitmap _target)
        {
            FGraphics = Graphics.FromImage(_target);
        }

        private Font MakeFont()
        {
            return new Font(Font.Name, Font.Size, Font.Style);
        }

        public void SetFillBrush(Color _color, object _bitmap, TGIS_BrushStyle _pattern)
        {
            Brush.Color = _color;
            Brush.Style = _pattern;
        }

        public void SetOutlinePen(Color _color, TGIS_PenStyle _style, object _bitmap, TGIS_BrushStyle _pattern, int _width)
        {
            Pen.Color = _color;
            Pen.Style = _style;
            Pen.Width = _width;
        }

        /// <summary>
        ///   Drawing turned by _angle (radians) about the point (_x, _y), which becomes the origin.
        /// </summary>
        public void SetTransformation(double _angle, int _x, int _y)
        {
            FGraphics.ResetTransform();
            FGraphics.TranslateTransform(_x, _y);
            FGraphics.RotateTransform((float)(_angle * 180 / Math.PI));
        }

        public void ResetTransformation()
        {
            FGraphics.ResetTransform();
        }

        public int TextHeight(string _text)
        {
            using (Font f = MakeFont())
                return (int)Math.Ceiling(FGraphics.MeasureString(_text, f).Height);
        }

        public TPoint TextExtent(string _text)
        {
            using (Font f = MakeFont())
            {
                SizeF size = FGraphics.MeasureString(_text, f);
                return new TPoint((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
            }
        }

        public void Polygon(TPoint[] _points)
        {
            Point[] pts = Array.ConvertAll(_points, p => new Point(p.X, p.Y));
            if (Brush.Style != TGIS_BrushStyle.gisBsClear)
                using (SolidBrush b = new SolidBrush(Brush.Color))
                    FGraphics.FillPolygon(b, pts);
            if (Pen.Width > 0 && Pen.Style != TGIS_PenStyle.gisPsClear)
                using (Pen p = new Pen(Pen.Color, Pen.Width))
                    FGraphics.DrawPolygon(p, pts);
        }

        /// <summary>
        ///   Draws the text in _rect, turned by _angle (radians) about _origin when it isn't 0.
        /// </summary>
        public void DrawText(string _text, ref TRect _rect, int _format, double _angle, TPoint _origin, bool _transparent, bool _antialias)
        {
            FGraphics.TextRenderingHint = _antialias ? System.Drawing.Text.TextRenderingHint.AntiAlias : System.Drawing.Text.TextRenderingHint.SystemDefault;
            if (_angle != 0)
                SetTransformation(_angle, _origin.X, _origin.Y);
            RectangleF r = new RectangleF(_rect.Left, _rect.Top, _rect.Right - _rect.Left, _rect.Bottom - _rect.Top);
            if (!_transparent)
                using (SolidBrush b = new SolidBrush(Pen.Color))
                    FGraphics.FillRectangle(b, r);
            using (Font f = MakeFont())
            using (SolidBrush b = new SolidBrush(Font.Color))
                FGraphics.DrawString(_text, f, b, r);
            if (_angle != 0)
                ResetTransformation();
        }

        public void Dispose()
        {
            FGraphics.Dispose();
        }
    }

    /// <summary>
    ///   The areas (four map corners each) the labels drawn so far take; a new label gets its
    ///   area only when it overlaps none of them.
    /// </summary>
    public class TGIS_LabelsArea
    {
        private readonly List<TGIS_Point[]> FAreas = new List<TGIS_Point[]>();

        public IList<TGIS_Point[]> Areas
        {
            get { return FAreas.AsReadOnly(); }
        }

        public TPoint TextExtent(TGIS_GDI _canvas, string _text, TPoint _limit, TGIS_LabelAlignment _align)
        {
            TPoint size = _canvas.TextExtent(_text);
            return new TPoint(Math.Min(size.X, _limit.X), Math.Min(size.Y, _limit.Y));
        }

        /// <summary>
        ///   Takes the quadrilateral (corners in order around it) unless it overlaps a taken one.
        /// </summary>
        public bool AllocateEx(TGIS_Point _a, TGIS_Point _b, TGIS_Point _c, TGIS_Point _d)
        {
            TGIS_Point[] area = new TGIS_Point[] { _a, _b, _d, _c };
            foreach (TGIS_Point[] taken in FAreas)
                if (Overlap(area, taken))
                    return false;
            FAreas.Add(area);
            return true;
        }

        public void Clear()
        {
            FAreas.Clear();
        }

        // Two convex polygons overlap unless an edge of one separates them (touching is no overlap).
        private static bool Overlap(TGIS_Point[] _p, TGIS_Point[] _q)
        {
            return !Separated(_p, _q) && !Separated(_q, _p);
        }

        private static bool Separated(TGIS_Point[] _p, TGIS_Point[] _q)
        {
            for (int i = 0; i < _p.Length; i++)
            {
                TGIS_Point a = _p[i];
                TGIS_Point b = _p[(i + 1) % _p.Length];
                double nx = a.Y - b.Y;
                double ny = b.X - a.X;
                double pmin = double.MaxValue, pmax = double.MinValue, qmin = double.MaxValue, qmax = double.MinValue;
                foreach (TGIS_Point v in _p) { double d = nx * v.X + ny * v.Y; pmin = Math.Min(pmin, d); pmax = Math.Max(pmax, d); }
                foreach (TGIS_Point v in _q) { double d = nx * v.X + ny * v.Y; qmin = Math.Min(qmin, d); qmax = Math.Max(qmax, d); }
                if (pmax <= qmin + 1e-9 || qmax <= pmin + 1e-9)
                    return true;
            }
            return false;
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using System.Drawing;
    using Borland.Vcl;

    public static partial class GisDefs
    {
        public static TRect MakeRectEx(int _left, int _top, int _right, int _bottom)
        {
            return new TRect(_left, _top, _right, _bottom);
        }

        public static Point ConvertPoint(TPoint _pt)
        {
            return new Point(_pt.X, _pt.Y);
        }

        /// <summary>
        ///   The colour as a VCL colour value (red in the low byte).
        /// </summary>
        public static TColor GisSafeColor(Color _color)
        {
            return (TColor)(_color.R | (_color.G << 8) | (_color.B << 16));
        }

        public static bool GisLabelPosition(TGIS_LabelPositions _position, TGIS_LabelPositions _test)
        {
            return _position == _test;
        }
    }

    /// <summary>
    ///   Arc label unit.
    /// </summary>
    public sealed class GisArcLabel
    {
        static GisArcLabel()
        {
        }
    }
}
