// What the polygon rasterizer (Rasterization/PolygonRasterizer.cs) reads from the pixel layer and
// the viewer and that is missing from the present files: coordinate systems and conversions, the
// layer's pixel grid and the window of it being read, and the rasterizer's cell transforms. The
// base pixel layer holds no pixels of its own: the layers of the image formats fill the buffers.
namespace LorlaRel.NDK
{
    using System;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    public partial class TGIS_Viewer
    {
        /// <summary>
        ///   Coordinate system of the map.
        /// </summary>
        public TGIS_CSCoordinateSystem CS { get; set; } = GisCsSystems.CSUnknownCoordinateSystem();

        /// <summary>
        ///   Rotation of the map (radians, counter-clockwise) about RotationPoint.
        /// </summary>
        public double RotationAngle;
        public TGIS_Point RotationPoint;

        /// <summary>
        ///   Bounding extent of the extent turned by the map rotation.
        /// </summary>
        public TGIS_Extent RotatedExtent(TGIS_Extent _extent)
        {
            return TurnExtent(_extent, RotationAngle);
        }

        /// <summary>
        ///   Bounding extent of the extent turned back by the map rotation.
        /// </summary>
        public TGIS_Extent UnrotatedExtent(TGIS_Extent _extent)
        {
            return TurnExtent(_extent, -RotationAngle);
        }

        private TGIS_Extent TurnExtent(TGIS_Extent _extent, double _angle)
        {
            if (_angle == 0)
                return _extent;
            double sin = Math.Sin(_angle), cos = Math.Cos(_angle);
            TGIS_Extent result = GisDefs.GisNoWorld();
            foreach (TGIS_Point p in new[] { GisDefs.GisPoint(_extent.XMin, _extent.YMin), GisDefs.GisPoint(_extent.XMax, _extent.YMin),
                                             GisDefs.GisPoint(_extent.XMax, _extent.YMax), GisDefs.GisPoint(_extent.XMin, _extent.YMax) })
            {
                double dx = p.X - RotationPoint.X, dy = p.Y - RotationPoint.Y;
                double x = RotationPoint.X + dx * cos - dy * sin;
                double y = RotationPoint.Y + dx * sin + dy * cos;
                result = GisDefs.GisMaxExtent(result, GisDefs.GisExtent(x, y, x, y));
            }
            return result;
        }
    }

    public partial class TGIS_LayerPixel
    {
        // zoom of the image read from the file (1: full size) and the pixel window it reads
        internal double extZoom = 1;
        internal TRect workSrcRect;
        // alpha values of the rows being read, or null
        internal byte[] alphaBuffer;
        // per colour value: whether it is the transparent colour's
        internal bool[] redTransp = new bool[256];
        internal bool[] greenTransp = new bool[256];
        internal bool[] blueTransp = new bool[256];

        /// <summary>
        ///   Coordinate system of the layer.
        /// </summary>
        public TGIS_CSCoordinateSystem CS { get; set; } = GisCsSystems.CSUnknownCoordinateSystem();

        /// <summary>
        ///   Width and height of a pixel in map units.
        /// </summary>
        internal double scaleX
        {
            get { return FBitWidth > 0 ? (Extent.XMax - Extent.XMin) / FBitWidth : 0; }
        }

        internal double scaleY
        {
            get { return FBitHeight > 0 ? -(Extent.YMax - Extent.YMin) / FBitHeight : 0; }
        }

        /// <summary>
        ///   The layer's extent before any base rotation, in its own system.
        /// </summary>
        internal TGIS_Extent baseProjectedExtent
        {
            get { return Extent; }
        }

        /// <summary>
        ///   The layer's extent in the viewer's system.
        /// </summary>
        public TGIS_Extent ProjectedExtent
        {
            get { return Viewer != null ? Viewer.CS.ExtentFromCS(CS, baseProjectedExtent) : baseProjectedExtent; }
        }

        /// <summary>
        ///   Point of the layer's system in the viewer's, and back.
        /// </summary>
        public TGIS_Point Project(TGIS_Point _ptg)
        {
            return Viewer != null ? Viewer.CS.FromCS(CS, _ptg) : _ptg;
        }

        public TGIS_Point Unproject(TGIS_Point _ptg)
        {
            return Viewer != null ? CS.FromCS(Viewer.CS, _ptg) : _ptg;
        }

        // The layer keeps no base rotation angle of its own: its frame is the map's.
        internal TGIS_Point basePointRot(TGIS_Point _ptg)
        {
            return _ptg;
        }

        internal TGIS_Point basePointUnRot(TGIS_Point _ptg)
        {
            return _ptg;
        }

        internal TGIS_Extent baseRotatedExtent(TGIS_Extent _extent)
        {
            return _extent;
        }

        internal TGIS_Extent baseUnrotatedExtent(TGIS_Extent _extent)
        {
            return _extent;
        }

        /// <summary>
        ///   The pixel window the next reads take.
        /// </summary>
        internal void setFileView(TRect _rect)
        {
            workSrcRect = _rect;
        }

        /// <summary>
        ///   Reads the window's pixels as rows of 24-bit samples (and alphaBuffer's alpha).
        /// </summary>
        protected internal virtual void cutBitmapExt(ref byte[] _buffer, TRect _rect, int _rows, int _cols)
        {
        }

        /// <summary>
        ///   Reads the grid values of the extent into _grid's rows.
        /// </summary>
        protected internal virtual void getGridData(TGIS_Extent _extent, float[][] _grid)
        {
        }

        /// <summary>
        ///   Draws the pixels of the extent into the bitmap.
        /// </summary>
        protected internal virtual void getBitmapData(TGIS_Extent _extent, TBitmap _bitmap)
        {
        }
    }
}

namespace Rasterization
{
    internal partial class PolygonRasterizer
    {
        /// <summary>
        ///   The affine maps of the cell's two triangles from output-cell units (ClipQuad) to
        ///   sample units (SourceQuad), both about the first corner of the shared diagonal:
        ///   ForwardTransform for triangle B, InverseTransform for triangle A.
        /// </summary>
        internal void ComputeTransforms()
        {
            LocalOrigin = ClipQuad[FanIndicesB[0]];
            SourceOrigin = SourceQuad[FanIndicesB[0]];
            TriangleTransform(FanIndicesB, ForwardTransform);
            TriangleTransform(FanIndicesA, InverseTransform);
        }

        // m × (clip[k] − LocalOrigin) = source[k] − SourceOrigin for the triangle's other corners
        private void TriangleTransform(int[] _fan, double[][] _m)
        {
            int p = _fan[0] == FanIndicesB[0] ? _fan[1] : _fan[0];
            int q = _fan[2];
            double c11 = ClipQuad[p].X - LocalOrigin.X, c21 = ClipQuad[p].Y - LocalOrigin.Y;
            double c12 = ClipQuad[q].X - LocalOrigin.X, c22 = ClipQuad[q].Y - LocalOrigin.Y;
            double s11 = SourceQuad[p].X - SourceOrigin.X, s21 = SourceQuad[p].Y - SourceOrigin.Y;
            double s12 = SourceQuad[q].X - SourceOrigin.X, s22 = SourceQuad[q].Y - SourceOrigin.Y;
            double det = c11 * c22 - c12 * c21;
            if (det == 0)
                return;
            _m[0][0] = (s11 * c22 - s12 * c21) / det;
            _m[0][1] = (s12 * c11 - s11 * c12) / det;
            _m[1][0] = (s21 * c22 - s22 * c21) / det;
            _m[1][1] = (s22 * c11 - s21 * c12) / det;
        }
    }
}

namespace CoreSupport
{
    public static partial class SharedStateInitializer
    {
        /// <summary>
        ///   Fills and outlines the polygons (_counts[i] points each, one after the other in
        ///   _points) on the canvas of the device context, in its brush and pen.
        /// </summary>
        public static bool DrawPolyPolygon(System.IntPtr _dc, Borland.Vcl.TPoint[] _points, int[] _counts, int _count)
        {
            Borland.Vcl.TCanvas canvas = Borland.Vcl.TCanvas.FromHandle(_dc);
            if (canvas == null)
                return false;
            canvas.PolyPolygon(_points, _counts, _count);
            return true;
        }
    }
}
