// What the SVG files (SvgRendering/SvgRenderer.cs, GIS.FileSVG.cs, TGIS_SymbolSVG.cs,
// XmlImport, XmlErrorBridge) use and the present files lack: the stack of the renderer's transform
// states, its path and length readers, the symbol base's drawing state, the SVG symbol's
// constructors, the canvas calls with a point count, and the XML unit class.
namespace LorlaRel.NDK
{
    using System.Collections.Generic;

    /// <summary>
    ///   Stack of objects; Top and Pop give null when it is empty.
    /// </summary>
    public class TGIS_Stack
    {
        private readonly List<object> FItems = new List<object>();

        public void Push(object _item)
        {
            FItems.Add(_item);
        }

        public object Pop()
        {
            object result = Top();
            if (FItems.Count > 0)
                FItems.RemoveAt(FItems.Count - 1);
            return result;
        }

        public object Top()
        {
            return FItems.Count > 0 ? FItems[FItems.Count - 1] : null;
        }
    }
}

namespace LorlaRel.NDK
{
    using System;
    using Borland.Vcl;

    public partial class TGIS_SymbolAbstract
    {
        /// <summary>
        ///   Class reference of TGIS_SymbolAbstract.
        /// </summary>
        public class SymbolClass : TGIS_BaseObjectDisposable.BaseClassInfo
        {
            public static SymbolClass SharedInstance = new SymbolClass();

            public SymbolClass()
            {
                FInstanceTypeHandle = typeof(TGIS_SymbolAbstract).TypeHandle;
                FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
            }
        }

        // The drawing state Prepare sets: canvas, size in pixels, the symbol's own size that this
        // size stands for, sine, cosine and scale of the drawing, the two colours, whether the
        // symbol is centred on its point, the offset (pixels) and its shift (percent of the size).
        internal TGIS_GDI Canvas;
        internal int PixelSize;
        internal double NativeSize = 1;
        internal double AngleSin;
        internal double AngleCos = 1;
        internal double Scale = 1;
        internal TColor SymbolColor;
        internal TColor OutlineColor;
        internal bool Centered;
        internal TPoint Offset;
        internal TPoint PositionShift;

        /// <summary>
        ///   File the symbol is read from: its name.
        /// </summary>
        protected internal string FileName
        {
            get { return Name; }
        }

        /// <summary>
        ///   A length in the symbol's own units as pixels at the prepared size.
        /// </summary>
        protected internal int toPixel(int _value)
        {
            return (int)Math.Round(_value * Scale);
        }

        protected internal virtual int getWidth()
        {
            return PixelSize;
        }

        protected internal virtual int getHeight()
        {
            return PixelSize;
        }

        protected internal virtual int getRealWidth()
        {
            return getWidth();
        }

        protected internal virtual int getRealHeight()
        {
            return getHeight();
        }

        protected internal virtual void setPosition(TGIS_LabelPositions _position)
        {
        }

        /// <summary>
        ///   Sets the drawing state for the next Draw calls: the canvas, the size in pixels, the
        ///   two colours, the angle (radians), whether the symbol is centred on its point, and its
        ///   place against the point otherwise.
        /// </summary>
        public void Prepare(TGIS_GDI _canvas, int _size, TColor _color, TColor _outlineColor, double _angle,
                            bool _centered, TGIS_LabelPositions _position)
        {
            Canvas = _canvas;
            PixelSize = _size;
            SymbolColor = _color;
            OutlineColor = _outlineColor;
            AngleSin = Math.Sin(_angle);
            AngleCos = Math.Cos(_angle);
            Scale = _size / NativeSize;
            Centered = _centered;
            setPosition(_position);
        }

        public virtual void ClearCache()
        {
        }

        public virtual void Draw(int _x, int _y)
        {
        }
    }

    public partial class TGIS_SymbolSVG
    {
        public TGIS_SymbolSVG()
        {
            SvgFile = new TGIS_FileSVG();
        }

        /// <summary>
        ///   The symbol read from the file _name.
        /// </summary>
        public TGIS_SymbolSVG(string _name) : this()
        {
            Name = _name;
            LoadSvg(null);
        }

        /// <summary>
        ///   The symbol named _name read from _stream.
        /// </summary>
        public TGIS_SymbolSVG(string _name, System.IO.Stream _stream) : this()
        {
            Name = _name;
            LoadSvg(new TCLRStreamWrapper(_stream));
        }
    }
}

namespace LorlaRel.NDK
{
    using System;
    using System.Drawing;
    using Borland.Vcl;

    public partial class TGIS_GDI
    {
        /// <summary>
        ///   Polygon of the first _count points.
        /// </summary>
        public void Polygon(TPoint[] _points, int _count)
        {
            TPoint[] points = new TPoint[_count];
            Array.Copy(_points, points, _count);
            Polygon(points);
        }

        /// <summary>
        ///   Line through the first _count points, drawn with the pen.
        /// </summary>
        public void Polyline(TPoint[] _points, int _count)
        {
            if (_count < 2 || Pen.Width <= 0 || Pen.Style == TGIS_PenStyle.gisPsClear)
                return;
            Point[] pts = new Point[_count];
            for (int i = 0; i < _count; i++)
                pts[i] = new Point(_points[i].X, _points[i].Y);
            using (Pen p = new Pen(Pen.Color, Pen.Width))
                FGraphics.DrawLines(p, pts);
        }
    }
}


namespace SvgRendering
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using LorlaRel.NDK.Units;
    using LorlaRel.Sys.Xml;

    internal partial class SvgRenderer
    {
        private static readonly Regex FNumber = new Regex(@"[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?");

        /// <summary>
        ///   Value of a length: its number, without the unit that follows it ("2.5px" gives 2.5).
        /// </summary>
        internal double ParseLength(string _value)
        {
            Match m = FNumber.Match(_value ?? "");
            return m.Success ? GisDefs.DotStrToFloat(m.Value) : 0;
        }

        /// <summary>
        ///   Reads a path: its data (attribute "d": commands, each followed by its numbers, lower
        ///   case ones relative) as points; a closed path becomes a polygon record, else a line.
        ///   The other attributes set the style as for the other shapes.
        /// </summary>
        internal void ReadPath(IVBSAXAttributes _attributes)
        {
            string data = "";
            for (int i = 0; i < _attributes.length; i++)
                if (_attributes.getLocalName(i) == "d")
                    data = _attributes.getValue(i);
                else
                    ApplyStyleProperty(_attributes.getLocalName(i), _attributes.getValue(i));
            Reset();
            double x = 0, y = 0, controlX = 0, controlY = 0, startX = 0, startY = 0;
            bool closed = false;
            char previous = ' ';
            foreach (Match command in Regex.Matches(data, @"[MmLlHhVvCcSsQqTtAaZz][^MmLlHhVvCcSsQqTtAaZz]*"))
            {
                char upper = char.ToUpperInvariant(command.Value[0]);
                bool relative = char.IsLower(command.Value[0]);
                if (upper == 'Z')
                {
                    MoveTo(ref x, ref y, new[] { startX, startY }, false);
                    closed = true;
                    previous = upper;
                    continue;
                }
                List<double> values = new List<double>();
                foreach (Match number in FNumber.Matches(command.Value.Substring(1)))
                    values.Add(GisDefs.DotStrToFloat(number.Value));
                int size = "HV".IndexOf(upper) >= 0 ? 1 : "SQ".IndexOf(upper) >= 0 ? 4 : upper == 'C' ? 6 : upper == 'A' ? 7 : 2;
                for (int i = 0; i + size <= values.Count; i += size)
                {
                    double[] args = values.GetRange(i, size).ToArray();
                    // a smooth curve reflects the control point of a curve of its kind just
                    // before, else the current point
                    if (upper == 'S' && "CS".IndexOf(previous) < 0 || upper == 'T' && "QT".IndexOf(previous) < 0)
                    {
                        controlX = x;
                        controlY = y;
                    }
                    switch (upper)
                    {
                        case 'H': HorizontalLineTo(ref x, ref y, args, relative); break;
                        case 'V': VerticalLineTo(ref x, ref y, args, relative); break;
                        case 'C': CubicCurveTo(ref x, ref y, ref controlX, ref controlY, args, relative); break;
                        case 'S': SmoothCubicCurveTo(ref x, ref y, ref controlX, ref controlY, args, relative); break;
                        case 'Q': QuadraticCurveTo(ref x, ref y, ref controlX, ref controlY, args, relative); break;
                        case 'T': SmoothQuadraticCurveTo(ref x, ref y, ref controlX, ref controlY, args, relative); break;
                        case 'A': AddSvgArc(ref x, ref y, ref controlX, ref controlY, args, relative); break;
                        default: MoveTo(ref x, ref y, args, relative); break;
                    }
                    if (upper == 'M' && i == 0)
                    {
                        startX = x;
                        startY = y;
                    }
                    previous = upper;
                }
            }
            WriteRecord(closed ? 2 : 1);
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using Borland.Vcl;

    public static partial class GisDefs
    {
        public static TPoint MakePointEx(int _x, int _y)
        {
            return new TPoint(_x, _y);
        }

        /// <summary>
        ///   VCL colour value (0x00BBGGRR) of the three parts.
        /// </summary>
        public static TColor RGBToColor(byte _r, byte _g, byte _b)
        {
            return (TColor)(_r | (_g << 8) | (_b << 16));
        }

        /// <summary>
        ///   Text of the bytes in Windows-1252.
        /// </summary>
        public static string ConvertAnsiString(byte[] _bytes)
        {
            return _bytes == null ? "" : ConvertAnsiString(_bytes, _bytes.Length, 0, 0);
        }

        /// <summary>
        ///   Bytes of the text in Windows-1252.
        /// </summary>
        public static byte[] ConvertAnsiString(string _text)
        {
            return System.Text.Encoding.GetEncoding(1252).GetBytes(_text ?? "");
        }
    }

    /// <summary>
    ///   XML unit: message and line of the last error the parser reported.
    /// </summary>
    public sealed class GisXML
    {
        internal static string LastErrorMessage = "";
        internal static int LastErrorLine;

        static GisXML()
        {
        }
    }
}
