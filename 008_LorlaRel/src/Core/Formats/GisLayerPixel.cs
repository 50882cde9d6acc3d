// The base of the pixel (raster) layers (missing from the present files): its drawing parameters,
// the polygon it is cut to and its transparent colour. The rendering members are in
// src/Core/Render.
namespace LorlaRel.NDK
{
    using System;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    public partial class TGIS_LayerPixel : TGIS_LayerAbstract
    {
        /// <summary>
        ///   Class reference of the pixel layers.
        /// </summary>
        public class PixelLayerMetaclass : TGIS_LayerAbstract.LayerClassRef
        {
            public static PixelLayerMetaclass duv = new PixelLayerMetaclass();

            public PixelLayerMetaclass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerPixel).TypeHandle;
            }
        }

        protected internal TGIS_Extent FExtent = LorlaRel.NDK.Units.GisDefs.GisNoWorld();

        /// <summary>
        ///   Polygon the image is cut to when drawn; null draws all of it.
        /// </summary>
        public TGIS_ShapePolygon CuttingPolygon { get; set; }

        internal tagRGBQUAD internalTransparentColor;

        internal bool baseRotation;

        public int BandsCount { get; protected set; } = 3;

        public new TGIS_ParamsSectionPixel Params
        {
            get { return (TGIS_ParamsSectionPixel)base.Params; }
        }

        protected override TGIS_ParamsSection CreateParamsSection()
        {
            return new TGIS_ParamsSectionPixel();
        }

        public override TGIS_Extent Extent
        {
            get { return FExtent; }
        }

        /// <summary>
        ///   Stream the image is read from instead of the file at Path (null: the file).
        /// </summary>
        public TStream Stream { get; set; }

        /// <summary>
        ///   Size in megabytes above which a decoder keeps no more than a strip of the image.
        /// </summary>
        protected internal int FMemoryThreshold = 100;
        protected internal TGIS_LayerDormantMode FDormantMode = TGIS_LayerDormantMode.gisLayerDormantStandard;

        // The image as the file gives it (real*) and as the decoder hands its lines (int*): size,
        // bits per pixel, bytes per line (rounded up to four), palette size.
        protected internal int FBitWidth;
        protected internal int FBitHeight;
        protected internal int realBitCount;
        protected internal int realLineWidth;
        protected internal int intBitCount;
        protected internal int intLineWidth;
        protected internal int imageSize;
        protected internal int colorsNo;
        protected internal tagBITMAPINFO bitmapInfo;

        public int BitWidth
        {
            get { return FBitWidth; }
        }

        public int BitHeight
        {
            get { return FBitHeight; }
        }

        /// <summary>
        ///   Reads the image's header and its placement.
        /// </summary>
        public void Open()
        {
            FExtent = GisDefs.GisExtent(0, 0, 0, 0);
            LoadImage();
        }

        /// <summary>
        ///   Reads the header; the format layers set the size and the placement, then call this,
        ///   which places an image that has no world file at 0..width, 0..height.
        /// </summary>
        protected internal virtual void LoadImage()
        {
            if (GisDefs.GisIsSameExtent(FExtent, GisDefs.GisExtent(0, 0, 0, 0)))
                FExtent = GisDefs.GisExtent(0, 0, FBitWidth, FBitHeight);
        }

        /// <summary>
        ///   Places the image by the world file of the given extension beside it: pixel size in x,
        ///   two rotation terms, pixel size in y (negative), then the centre of the upper left pixel.
        ///   A missing file changes nothing.
        /// </summary>
        protected internal void setWorldFile(string _ext)
        {
            if (GisDefs.IsStringEmpty(Path))
                return;
            string path = GisDefs.GetPathNoExt(Path) + _ext;
            if (!GisDefs.SafeFileExists(path))
                return;
            string[] lines = System.IO.File.ReadAllLines(path);
            double sx = GisDefs.DotStrToFloat(lines[0]);
            double sy = GisDefs.DotStrToFloat(lines[3]);
            double xmin = GisDefs.DotStrToFloat(lines[4]) - sx / 2;
            double ymax = GisDefs.DotStrToFloat(lines[5]) - sy / 2;
            FExtent = GisDefs.GisExtent(xmin, ymax + sy * FBitHeight, xmin + sx * FBitWidth, ymax);
        }

        /// <summary>
        ///   Puts _bytes bytes of line _linenr, from byte _start on, into _buffer; gives the number
        ///   of bytes put.
        /// </summary>
        protected internal virtual int DecodeScanLine(ref byte[] _buffer, int _offset, int _linenr, int _start, int _bytes)
        {
            return 0;
        }

        /// <summary>
        ///   Lets the decoder read at a reduced scale for drawing _dwidth pixels of _swidth; gives
        ///   the scale it reads at.
        /// </summary>
        protected internal virtual double setFileScale(double _dwidth, double _swidth)
        {
            return 1;
        }

        public virtual void Alive()
        {
        }

        public virtual void Dormant()
        {
        }

        /// <summary>
        ///   Colour of the pixel at the given map point, read at full resolution; false outside
        ///   the image.
        /// </summary>
        public virtual bool Locate(TGIS_Point _ptg, ref TGIS_RGBTriple _rgb, ref double[] _elev, ref bool _islocal)
        {
            TGIS_Extent ext = Extent;
            if (FBitWidth <= 0 || FBitHeight <= 0 || !GisDefs.GisIsPointInsideExtent(_ptg, ext))
                return false;
            int col = Math.Min(FBitWidth - 1, (int)Math.Floor((_ptg.X - ext.XMin) / (ext.XMax - ext.XMin) * FBitWidth));
            int row = Math.Min(FBitHeight - 1, (int)Math.Floor((ext.YMax - _ptg.Y) / (ext.YMax - ext.YMin) * FBitHeight));
            int size = intBitCount / 8;
            byte[] line = new byte[Math.Max(intLineWidth, size)];
            setFileScale((double)FBitWidth, (double)FBitWidth);
            if (DecodeScanLine(ref line, 0, row, col * size, size) < size)
                return false;
            _rgb.rgbtBlue = line[0];
            _rgb.rgbtGreen = line[1];
            _rgb.rgbtRed = line[2];
            return true;
        }
    }

    /// <summary>
    ///   A pixel's colour.
    /// </summary>
    public struct TGIS_RGBTriple
    {
        public byte rgbtBlue;
        public byte rgbtGreen;
        public byte rgbtRed;
    }

    public partial class TGIS_LayerAbstract
    {
        /// <summary>
        ///   Time the layer's file was last written, and a line on its format.
        /// </summary>
        protected internal DateTime FAge;
        protected internal string FFileInfo = "";
        protected internal TGIS_LayerSubType FSubType;

        public partial class LayerClassRef
        {
            /// <summary>
            ///   New layer of the class this reference stands for.
            /// </summary>
            public virtual object NewInstance()
            {
                return Activator.CreateInstance(InstanceType);
            }
        }
    }

    public partial class TGIS_FileCADRG_Map
    {
    }

    public partial class TGIS_FileCADRG_Sublayer
    {
    }

    public partial class TGIS_JSONObject
    {
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the pixel layer (its initialization has nothing left to do).
    /// </summary>
    public sealed class GisLayerPixel
    {
        static GisLayerPixel()
        {
        }
    }

    public static partial class GisDefs
    {
        public static System.DateTime GisFileAge(string _path)
        {
            return System.IO.File.GetLastWriteTime(_path);
        }
    }
}
