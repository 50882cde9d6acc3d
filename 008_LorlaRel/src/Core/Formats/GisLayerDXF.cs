// The DXF layer's state and driver (missing from the present files; its entity readers and its
// shape writer are in LorlaRel/NDK/*DXF*.cs and gisexport.pas.cs): the group-code reader's state,
// the layer tables, the object coordinate system, opening a file (a pass over the tables, then the
// ENTITIES handed to the entity readers) and writing a layer's shapes.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   Count of bytes of the value read last from a binary DXF.
    /// </summary>
    internal struct ReaderState
    {
        public int ValueSize;
    }

    /// <summary>
    ///   Points of a spline, 1-based: Points[0] and Points[Count + 1] are the extended ends.
    /// </summary>
    internal struct PointSequence
    {
        public TGIS_Point3D[] Points;
        public int Count;
        public int ControlPointCount;
    }

    public partial class TGIS_LayerDXF
    {
        /// <summary>
        ///   Class reference of the DXF layer.
        /// </summary>
        public class DxfLayerDescriptor : TGIS_LayerAbstract.LayerClassRef
        {
            public static DxfLayerDescriptor dqg = new DxfLayerDescriptor();

            public DxfLayerDescriptor()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerDXF).TypeHandle;
            }
        }

        private static readonly byte[] BinarySentinel = Encoding.ASCII.GetBytes("AutoCAD Binary DXF\r\n\x1a\0");

        internal TGIS_BufferedStream InputStream;
        internal int CurrentCode;
        internal string CurrentToken = "";
        internal TGIS_Shape CurrentShape;
        internal bool IsAborted;
        internal bool IsBinary;
        internal int LineNumber;
        internal int ObjectCount;
        internal int BytePosition;
        internal int CodePage;
        internal int OutCodePage;
        internal string ShapeTypeName = "";
        internal string DefaultName = "0";
        internal TGIS_Point3D[] Points;
        internal int[][] FaceIndices;
        internal TStringList LayerColors = NewList();
        internal TStringList LayerNames = NewList();
        internal TStringList LineStyles = NewList();
        internal TStringList LineWidths = NewList();
        internal TStringList LineWeights = NewList();

        // Axes of the object coordinate system set by the last extrusion (210/220/230).
        private TGIS_Point3D FAxisX = GisDefs.GisPoint3D(1, 0, 0);
        private TGIS_Point3D FAxisY = GisDefs.GisPoint3D(0, 1, 0);
        private TGIS_Point3D FAxisZ = GisDefs.GisPoint3D(0, 0, 1);

        private static TStringList NewList()
        {
            TStringList list = new TStringList();
            list.Sorted = true;
            return list;
        }

        /// <summary>
        ///   Reads the file at Path: a first pass over the tables (layers, line types), then the
        ///   entities, each handed to the reader of its kind.
        /// </summary>
        public void Open()
        {
            InputStream = new TGIS_BufferedFileStream(Path, TGIS_StreamMode.gisStreamRead);
            try
            {
                byte[] head = new byte[BinarySentinel.Length];
                int read = InputStream.Read(head, 0, head.Length);
                IsBinary = read == head.Length && Encoding.ASCII.GetString(head) == Encoding.ASCII.GetString(BinarySentinel);
                long start = IsBinary ? head.Length : 0;

                Restart(start);
                ReadEntities();
                if (LayerNames.Count > 0)
                    BuildSubLayers();
                EnsureDefaultFields(this);

                Restart(start);
                while (!IsAborted)
                {
                    Action reader;
                    if (CurrentCode == 0 && EntityReaders().TryGetValue(CurrentToken, out reader))
                    {
                        ObjectCount++;
                        reader();
                        CurrentShape = null;
                        continue;
                    }
                    ReadNextCode();
                }
            }
            finally
            {
                InputStream.Dispose();
                InputStream = null;
            }
        }

        private void Restart(long _position)
        {
            InputStream.Position = _position;
            IsAborted = InputStream.Position >= InputStream.Size;
            LineNumber = 0;
            CurrentCode = -1;
            CurrentToken = "";
            if (!IsAborted)
                ReadNextCode();
        }

        private Dictionary<string, Action> EntityReaders()
        {
            Dictionary<string, Action> result = new Dictionary<string, Action>(StringComparer.Ordinal);
            result["POINT"] = ReadPoint;
            result["CIRCLE"] = ReadCircle;
            result["ARC"] = ReadArc;
            result["LINE"] = ReadPoint2;
            result["ELLIPSE"] = ReadEllipse;
            result["LWPOLYLINE"] = ReadPolylineVertices;
            result["SOLID"] = ReadPolyline2;
            result["3DFACE"] = ReadFace3D;
            result["TEXT"] = ReadText;
            result["MTEXT"] = ReadText;
            result["SPLINE"] = ReadPolyline;
            result["HATCH"] = ReadHatch;
            return result;
        }

        /// <summary>
        ///   Writes the shapes of a layer into the file at Path, as the ENTITIES section of a DXF.
        /// </summary>
        public void ExportLayer(TGIS_LayerVector _layer)
        {
            using (TGIS_BufferedFileStream stream = new TGIS_BufferedFileStream(Path, TGIS_StreamMode.gisStreamCreate))
            {
                stream.WriteLine("0");
                stream.WriteLine("SECTION");
                stream.WriteLine("2");
                stream.WriteLine("ENTITIES");
                foreach (TGIS_Shape shape in _layer.Shapes())
                    ExportShape(stream, shape);
                stream.WriteLine("0");
                stream.WriteLine("ENDSEC");
                stream.WriteLine("0");
                stream.WriteLine("EOF");
            }
        }

        /// <summary>
        ///   A layer frozen or off in the LAYER table (flags 1 or 65 recorded as 0) is hidden.
        /// </summary>
        internal bool IsLayerHidden(string _name)
        {
            int idx = 0;
            return LayerNames.Find(_name, ref idx) && (int)LayerNames.get_Objects(idx) == 0;
        }

        internal bool IsLayerActive(string _name)
        {
            return !IsLayerHidden(_name);
        }

        /// <summary>
        ///   Entities of a sub-layer that is switched off are not read.
        /// </summary>
        internal bool IsLayerSelected(string _name)
        {
            return FindSubLayer(_name).Active;
        }

        /// <summary>
        ///   Sets the object coordinate system from an extrusion direction, by the arbitrary axis
        ///   rule: the X axis is (0,1,0) x N when N is within 1/64 of the world Z, else (0,0,1) x N.
        /// </summary>
        internal void SetExtrusion(TGIS_Point3D _n)
        {
            double len = Math.Sqrt(_n.X * _n.X + _n.Y * _n.Y + _n.Z * _n.Z);
            if (len == 0)
                _n = GisDefs.GisPoint3D(0, 0, 1);
            else
                _n = GisDefs.GisPoint3D(_n.X / len, _n.Y / len, _n.Z / len);
            TGIS_Point3D ax;
            if (Math.Abs(_n.X) < 1.0 / 64 && Math.Abs(_n.Y) < 1.0 / 64)
                ax = Cross(GisDefs.GisPoint3D(0, 1, 0), _n);
            else
                ax = Cross(GisDefs.GisPoint3D(0, 0, 1), _n);
            len = Math.Sqrt(ax.X * ax.X + ax.Y * ax.Y + ax.Z * ax.Z);
            FAxisX = GisDefs.GisPoint3D(ax.X / len, ax.Y / len, ax.Z / len);
            FAxisY = Cross(_n, FAxisX);
            FAxisZ = _n;
        }

        private static TGIS_Point3D Cross(TGIS_Point3D _a, TGIS_Point3D _b)
        {
            return GisDefs.GisPoint3D(_a.Y * _b.Z - _a.Z * _b.Y, _a.Z * _b.X - _a.X * _b.Z, _a.X * _b.Y - _a.Y * _b.X);
        }

        /// <summary>
        ///   Point of the object coordinate system in world coordinates (M kept).
        /// </summary>
        internal TGIS_Point3D TransformPoint(TGIS_Point3D _ptg)
        {
            TGIS_Point3D result = _ptg;
            result.X = _ptg.X * FAxisX.X + _ptg.Y * FAxisY.X + _ptg.Z * FAxisZ.X;
            result.Y = _ptg.X * FAxisX.Y + _ptg.Y * FAxisY.Y + _ptg.Z * FAxisZ.Y;
            result.Z = _ptg.X * FAxisX.Z + _ptg.Y * FAxisY.Z + _ptg.Z * FAxisZ.Z;
            return result;
        }

        /// <summary>
        ///   Reads the extended data after a 1001 group: each 1000 group names an attribute and the
        ///   1000 group after it holds its value. Stops before the first other group.
        /// </summary>
        internal void ReadExtendedData()
        {
            while (!IsAborted)
            {
                long pos = InputStream.Position;
                int code = CurrentCode;
                string token = CurrentToken;
                int line = LineNumber;
                ReadNextCode();
                if (CurrentCode != 1000)
                {
                    InputStream.Position = pos;
                    CurrentCode = code;
                    CurrentToken = token;
                    LineNumber = line;
                    IsAborted = false;
                    return;
                }
                string name = CurrentToken;
                ReadNextCode();
                if (CurrentShape != null && !GisDefs.IsStringEmpty(name))
                    CurrentShape.SetField(name, CurrentToken);
            }
        }

        /// <summary>
        ///   Adds a uniform cubic B-spline through the control points to the current shape, in
        ///   _segments steps.
        /// </summary>
        private static void AddBSpline(TGIS_LayerDXF _layer, TGIS_Point3D[] _points, int _segments)
        {
            PointSequence seq = new PointSequence();
            seq.Count = _points != null ? _points.Length : 0;
            seq.ControlPointCount = seq.Count;
            seq.Points = new TGIS_Point3D[seq.Count + 2];
            for (int i = 0; i < seq.Count; i++)
                seq.Points[i + 1] = _points[i];
            if (seq.Count < 3 || _segments <= 0)
            {
                for (int i = 0; i < seq.Count; i++)
                    _layer.CurrentShape.AddPoint3D(_layer.TransformPoint(_points[i]));
                return;
            }
            ExtendEndPoints(ref seq);
            for (int i = 0; i <= _segments; i++)
                _layer.CurrentShape.AddPoint3D(_layer.TransformPoint(EvaluateBSpline(ref seq, (double)i / _segments)));
        }

        private static void WriteLayer(ref Rendering.ShapeStreams.ShapeStream _n)
        {
            _n.Stream.WriteLine("8");
            _n.Stream.WriteLine(_n.Label);
        }

        /// <summary>
        ///   Colour group: the field's number when it holds one, else the palette entry nearest to
        ///   the shape's colour.
        /// </summary>
        private static void WriteColor(ref Rendering.ShapeStreams.ShapeStream _n, System.Drawing.Color _color, string _field)
        {
            int aci;
            if (!int.TryParse(_field, out aci))
                aci = GisLayerDXF.NearestColor(_color);
            _n.Stream.WriteLine("62");
            _n.Stream.WriteLine(aci.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        ///   Text entity at the shape's first point (or the centre of its extent) holding the
        ///   label field's value.
        /// </summary>
        private static void WriteLabel(ref Rendering.ShapeStreams.ShapeStream _n, bool _center)
        {
            TGIS_Point3D ptg;
            if (_center)
            {
                TGIS_Extent ext = _n.Shape.Extent;
                ptg = GisDefs.GisPoint3D((ext.XMin + ext.XMax) / 2, (ext.YMin + ext.YMax) / 2, 0);
            }
            else
                ptg = _n.Shape.GetPoint3D(0, 0);
            _n.Stream.WriteLine("0");
            _n.Stream.WriteLine("TEXT");
            _n.Stream.WriteLine("10");
            _n.Stream.WriteLine(GisDefs.DotFloatToStr(ptg.X));
            _n.Stream.WriteLine("20");
            _n.Stream.WriteLine(GisDefs.DotFloatToStr(ptg.Y));
            _n.Stream.WriteLine("30");
            _n.Stream.WriteLine(GisDefs.DotFloatToStr(ptg.Z));
            _n.Stream.WriteLine("1");
            _n.Stream.WriteLine(GisDefs.VarToString(_n.Shape.GetField(_n.Shape.Params.Labels.Field)));
        }

        /// <summary>
        ///   The shape's attributes as extended data (1001 application, then a 1000 name and a 1000
        ///   value per attribute), as ReadExtendedData reads them.
        /// </summary>
        private static void WriteExtendedData(TGIS_LayerDXF _layer, ref Rendering.ShapeStreams.ShapeStream _n)
        {
            TGIS_LayerVector layer = _n.Shape.Layer;
            if (layer == null || layer.Fields.Count == 0)
                return;
            _n.Stream.WriteLine("1001");
            _n.Stream.WriteLine(Resources2.Messages.GetString(98862));
            foreach (TGIS_FieldInfo field in layer.Fields)
            {
                _n.Stream.WriteLine("1000");
                _n.Stream.WriteLine(field.Name);
                _n.Stream.WriteLine("1000");
                _n.Stream.WriteLine(GisDefs.VarToString(_n.Shape.GetField(field.Name)));
            }
        }
    }
}
namespace Lwpolylines
{
    /// <summary>
    ///   Header of a SOLID entity.
    /// </summary>
    internal struct EntityRecord
    {
        public string Handle;
        public string LayerName;
        public int Color;
        public string LineType;
        public string LineWeight;
        public int Tag;
    }
}

namespace Hatches
{
    using LorlaRel.NDK;

    /// <summary>
    ///   A HATCH entity while its boundary paths are read.
    /// </summary>
    internal struct HatchState
    {
        public string Handle;
        public string LayerName;
        public int Color;
        public string LineType;
        public string LineWeight;
        public int Tag;
        public bool HasBulges;
        public int EdgeType;
        public TGIS_Point3D[] Points;
        public TGIS_Point3D[] EndPoints;
        public TGIS_Point3D Center;
        public TGIS_Point3D EllipseCenter;
        public TGIS_Point3D MajorAxis;
        public double Radius;
        public double StartAngle;
        public double EndAngle;
    }
}

namespace LorlaRel.NDK.Units
{
    using System;
    using System.Drawing;

    /// <summary>
    ///   Unit of the DXF layer: the AutoCAD colour index palette.
    /// </summary>
    public sealed partial class GisLayerDXF
    {
        /// <summary>
        ///   Red, green and blue of the 256 colour indexes: 1-9 fixed colours, 10-249 the hues in
        ///   steps of 15 degrees at five shades, full and half saturated, 250-255 greys.
        /// </summary>
        public static readonly int[,] DxfColorTable = BuildColorTable();

        private static int[,] BuildColorTable()
        {
            int[,] t = new int[256, 3];
            int[][] fixedColors =
            {
                new[] { 0, 0, 0 }, new[] { 255, 0, 0 }, new[] { 255, 255, 0 }, new[] { 0, 255, 0 },
                new[] { 0, 255, 255 }, new[] { 0, 0, 255 }, new[] { 255, 0, 255 }, new[] { 255, 255, 255 },
                new[] { 128, 128, 128 }, new[] { 192, 192, 192 },
            };
            for (int i = 0; i < 10; i++)
                for (int c = 0; c < 3; c++)
                    t[i, c] = fixedColors[i][c];
            int[] shades = { 255, 165, 127, 76, 38 };
            for (int i = 10; i < 250; i++)
            {
                double hue = (i / 10 - 1) * 15.0;
                double v = shades[(i % 10) / 2];
                double s = (i % 2 == 0) ? 1.0 : 0.5;
                double[] rgb = HsvToRgb(hue, s, v);
                for (int c = 0; c < 3; c++)
                    t[i, c] = (int)Math.Round(rgb[c]);
            }
            int[] greys = { 51, 80, 105, 130, 190, 255 };
            for (int i = 250; i < 256; i++)
                for (int c = 0; c < 3; c++)
                    t[i, c] = greys[i - 250];
            return t;
        }

        private static double[] HsvToRgb(double _h, double _s, double _v)
        {
            double c = _v * _s;
            double x = c * (1 - Math.Abs((_h / 60) % 2 - 1));
            double m = _v - c;
            double r, g, b;
            if (_h < 60) { r = c; g = x; b = 0; }
            else if (_h < 120) { r = x; g = c; b = 0; }
            else if (_h < 180) { r = 0; g = c; b = x; }
            else if (_h < 240) { r = 0; g = x; b = c; }
            else if (_h < 300) { r = x; g = 0; b = c; }
            else { r = c; g = 0; b = x; }
            return new[] { r + m, g + m, b + m };
        }

        /// <summary>
        ///   Colour index (1-255) nearest to the colour.
        /// </summary>
        public static int NearestColor(Color _color)
        {
            int best = 7;
            int bestDist = int.MaxValue;
            for (int i = 1; i < 256; i++)
            {
                int dr = DxfColorTable[i, 0] - _color.R;
                int dg = DxfColorTable[i, 1] - _color.G;
                int db = DxfColorTable[i, 2] - _color.B;
                int dist = dr * dr + dg * dg + db * db;
                if (dist < bestDist)
                {
                    bestDist = dist;
                    best = i;
                }
            }
            return best;
        }
    }

    public static partial class GisDefs
    {
        /// <summary>
        ///   Colour of a VCL colour value (0x00BBGGRR).
        /// </summary>
        public static Color ConvertColor(Borland.Vcl.TColor _color)
        {
            int v = (int)_color;
            return Color.FromArgb(v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF);
        }

        /// <summary>
        ///   A colour that shows on a white ground: white itself becomes black.
        /// </summary>
        public static Borland.Vcl.TColor GisSafeColor(Borland.Vcl.TColor _color)
        {
            return ((int)_color & 0xFFFFFF) == 0xFFFFFF ? (Borland.Vcl.TColor)0 : _color;
        }

        /// <summary>
        ///   Text of _count bytes in the code page _codePage (0: Windows-1252).
        /// </summary>
        public static string ConvertAnsiString(byte[] _bytes, int _count, int _codePage, int _outCodePage)
        {
            return System.Text.Encoding.GetEncoding(_codePage == 0 ? 1252 : _codePage).GetString(_bytes, 0, _count);
        }
    }
}
