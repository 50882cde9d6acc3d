// The base of the pixel file writers (missing from the present files; TGIS_FileBMP derives from it):
// the image's size and placement, the pixel formats a writer offers, and the world file it leaves
// beside the image.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   A pixel format a writer can write: bits per pixel, grey scale or colour, compression
    ///   level and kind.
    /// </summary>
    public class TGIS_PixelCapabilities
    {
        public TPixelFormat PixelFormat;
        public bool Grayscale;
        public int CompressionLevel;
        public TGIS_CompressionType Compression;

        public TGIS_PixelCapabilities(TPixelFormat _pixelFormat, bool _grayscale, int _level, TGIS_CompressionType _compression)
        {
            PixelFormat = _pixelFormat;
            Grayscale = _grayscale;
            CompressionLevel = _level;
            Compression = _compression;
        }
    }

    /// <summary>
    ///   Writer of a pixel file: the descendants write the headers and, through writeLine, the
    ///   lines (24 bits a pixel, blue green red) from the top one (0) down.
    /// </summary>
    public class TGIS_FilePixel : TGIS_BaseObjectDisposable
    {
        /// <summary>
        ///   Class reference of the pixel writers.
        /// </summary>
        public class FilePixelClassInfo : TGIS_BaseObjectDisposable.BaseClassInfo
        {
            public static FilePixelClassInfo Instance = new FilePixelClassInfo();

            public FilePixelClassInfo()
            {
                FInstanceTypeHandle = typeof(TGIS_FilePixel).TypeHandle;
                FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
            }

            public virtual object CreateInstance()
            {
                return Activator.CreateInstance(InstanceType);
            }

            public virtual object CreateInstance(string _path, TGIS_Extent _ext, int _width, int _height, int _compression, int _subformat, int _dpi, TGIS_CSCoordinateSystem _cs)
            {
                return Activator.CreateInstance(InstanceType, _path, _ext, _width, _height, _compression, _subformat, _dpi, _cs);
            }

            public virtual object CreateInstance(string _path, TGIS_Extent _ext, int _width, int _height)
            {
                return Activator.CreateInstance(InstanceType, _path, _ext, _width, _height);
            }
        }

        protected internal string FPath = "";
        protected internal TGIS_Extent FExtent;
        protected internal int FWidth;
        protected internal int FHeight;
        protected internal TPixelFormat FPixelFormat = TPixelFormat.pf24bit;

        /// <summary>
        ///   Formats the writer offers (prepareCapabilities fills it); the first is its default.
        /// </summary>
        public List<TGIS_PixelCapabilities> Capabilities { get; } = new List<TGIS_PixelCapabilities>();

        /// <summary>
        ///   Format the file is written in: the writer's default (the sub format argument of the
        ///   constructor is not used).
        /// </summary>
        protected internal TGIS_PixelCapabilities subFormat;

        public string Path
        {
            get { return FPath; }
        }

        public TGIS_Extent Extent
        {
            get { return FExtent; }
        }

        public int Width
        {
            get { return FWidth; }
        }

        public int Height
        {
            get { return FHeight; }
        }

        public TPixelFormat PixelFormat
        {
            get { return FPixelFormat; }
        }

        public TGIS_FilePixel()
        {
            prepareCapabilities();
        }

        public TGIS_FilePixel(string _path, TGIS_Extent _ext, int _width, int _height, int _compression, int _subformat, int _dpi, TGIS_CSCoordinateSystem _cs)
            : this(_path, _ext, _width, _height)
        {
            if (Capabilities.Count > 0)
                subFormat = Capabilities[0];
        }

        public TGIS_FilePixel(string _path, TGIS_Extent _ext, int _width, int _height)
            : this()
        {
            FPath = _path;
            FExtent = _ext;
            FWidth = _width;
            FHeight = _height;
        }

        /// <summary>
        ///   Fills Capabilities; the descendants add their formats after calling the base.
        /// </summary>
        protected internal virtual void prepareCapabilities()
        {
            Capabilities.Clear();
        }

        /// <summary>
        ///   Writes _bytes bytes of _buffer at byte _start of line _linenr; gives the number written.
        /// </summary>
        protected internal virtual int writeLine(byte[] _buffer, int _linenr, int _start, int _bytes)
        {
            return 0;
        }

        /// <summary>
        ///   Places the image by a world file of the given extension beside it (the pixel sizes,
        ///   two zero rotation terms, then the centre of the upper left pixel; the form
        ///   TGIS_LayerPixel reads) and, when a coordinate system is given, its WKT in a .prj file.
        /// </summary>
        protected internal void writeWorldFile(TGIS_Extent _ext, string _worldExt, TGIS_CSCoordinateSystem _cs)
        {
            if (GisDefs.IsStringEmpty(FPath) || FWidth <= 0 || FHeight <= 0)
                return;
            double sx = (_ext.XMax - _ext.XMin) / FWidth;
            double sy = (_ext.YMax - _ext.YMin) / FHeight;
            double[] values = { sx, 0, 0, -sy, _ext.XMin + sx / 2, _ext.YMax - sy / 2 };
            string[] lines = Array.ConvertAll(values, v => v.ToString("R", CultureInfo.InvariantCulture));
            System.IO.File.WriteAllLines(GisDefs.GetPathNoExt(FPath) + _worldExt, lines);
            if (_cs != null && _cs.EPSG > 0)
                System.IO.File.WriteAllText(GisDefs.GetPathNoExt(FPath) + ".prj", _cs.WKT);
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the BMP writer (its initialization has nothing left to do).
    /// </summary>
    public sealed class GisFileBMP
    {
        static GisFileBMP()
        {
        }
    }
}
