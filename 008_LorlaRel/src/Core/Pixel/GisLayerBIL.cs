// The BIL layer (missing from the present files; its unit, LorlaRel.NDK.GisLayerBIL.cs, registers
// it): a band interleaved by line raster of 8 bits a sample, described by the .hdr file beside it
// (one band is grey, three are red, green, blue), placed by the header or by a .blw world file.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using LorlaRel.NDK.Units;

    /// <summary>
    /// Reads a band interleaved by line raster: LoadImage parses the .hdr file, checks it, sets the
    /// line sizes and the extent and keeps the data stream open, then each DecodeScanLine call
    /// reads one whole row of every band from that stream and interleaves it into blue green red
    /// bytes.
    /// </summary>
    public class TGIS_LayerBIL : TGIS_LayerPixel
    {
        /// <summary>
        ///   Class reference of the BIL layer.
        /// </summary>
        public class LayerBilClass : TGIS_LayerPixel.PixelLayerMetaclass
        {
            public static TGIS_LayerBIL.LayerBilClass Instance;

            public LayerBilClass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerBIL).TypeHandle;
                FClassParent = TGIS_LayerPixel.PixelLayerMetaclass.duv;
            }

            /// <summary>
            /// Building Instance and then forcing TGIS_LayerBIL's class constructor also runs the
            /// unit's class constructor, which hands a class reference to SelfRegisterLayer.
            /// </summary>
            static LayerBilClass()
            {
                Instance = new TGIS_LayerBIL.LayerBilClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_LayerBIL).TypeHandle);
            }

            public override object NewInstance()
            {
                return new TGIS_LayerBIL();
            }
        }

        private System.IO.Stream FData;
        private long FSkipBytes;
        private int FBandRowBytes;
        private int FTotalRowBytes;

        public TGIS_LayerBIL()
        {
            FSubType |= TGIS_LayerSubType.gisLayerSubTypePersistent;
        }

        static TGIS_LayerBIL()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerBIL).TypeHandle);
        }

        /// <summary>
        /// Any failure other than an EGIS_Exception, such as a missing .hdr file or a header number
        /// that does not parse, ends up as the file read error.
        /// </summary>
        protected internal override void LoadImage()
        {
            try
            {
                Dictionary<string, string> hdr = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string line in System.IO.File.ReadAllLines(GisDefs.GetPathNoExt(Path) + ".hdr"))
                {
                    // Each line splits once, into a key and the rest, so "NCOLS 640" gives NCOLS =
                    // 640; a line with only a key is dropped, and a repeated key keeps its last
                    // value.
                    string[] parts = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 2)
                        hdr[parts[0]] = parts[1].Trim();
                }
                FBitWidth = hdrInt(hdr, "NCOLS", 0);
                FBitHeight = hdrInt(hdr, "NROWS", 0);
                BandsCount = hdrInt(hdr, "NBANDS", 1);
                int nbits = hdrInt(hdr, "NBITS", 8);
                string layout;
                if (!hdr.TryGetValue("LAYOUT", out layout))
                    layout = "BIL";
                // Only 8 bit samples, one or three bands and the BIL layout pass; a header without
                // NCOLS or NROWS gets 0 here and fails too.
                if (FBitWidth <= 0 || FBitHeight <= 0 || nbits != 8 || (BandsCount != 1 && BandsCount != 3) ||
                    !string.Equals(layout, "BIL", StringComparison.OrdinalIgnoreCase))
                    throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_FILEBADFORMAT), Path, 0);
                FSkipBytes = hdrInt(hdr, "SKIPBYTES", 0);
                // With no row sizes given, a 100 column, 3 band file gets 100 bytes a band row and
                // 300 bytes a whole row.
                FBandRowBytes = hdrInt(hdr, "BANDROWBYTES", FBitWidth);
                FTotalRowBytes = hdrInt(hdr, "TOTALROWBYTES", FBandRowBytes * BandsCount);

                realBitCount = 8 * BandsCount;
                realLineWidth = FTotalRowBytes;
                intBitCount = 24;
                // Output lines are 24 bits a pixel, padded to a multiple of 4 bytes: 5 columns
                // give 15 bytes, (15 + 3) / 4 * 4 = 16.
                intLineWidth = (3 * FBitWidth + 3) / 4 * 4;
                imageSize = realLineWidth * FBitHeight;
                bitmapInfo.bmiHeader.biPlanes = 1;
                bitmapInfo.bmiHeader.biBitCount = (ushort)intBitCount;

                if (hdr.ContainsKey("ULXMAP") && hdr.ContainsKey("ULYMAP"))
                {
                    // The header gives the centre of the upper left pixel and the pixel size.
                    double xdim = hdrFloat(hdr, "XDIM", 1);
                    double ydim = hdrFloat(hdr, "YDIM", 1);
                    // The header gives pixel centres, so half a pixel is added on each side:
                    // ULXMAP 100.5 and XDIM 1 give xmin 100; ULYMAP 200.5 and YDIM 1 give ymax
                    // 201, and 10 rows give ymin 191.
                    double xmin = hdrFloat(hdr, "ULXMAP", 0) - xdim / 2;
                    double ymax = hdrFloat(hdr, "ULYMAP", 0) + ydim / 2;
                    FExtent = GisDefs.GisExtent(xmin, ymax - ydim * FBitHeight, xmin + xdim * FBitWidth, ymax);
                }
                else
                    setWorldFile(".blw");

                // A stream the layer was given is rewound and read in place; doDestroy does not
                // dispose it.
                if (Stream != null)
                {
                    Stream.Position = 0;
                    FData = (System.IO.Stream)Stream;
                }
                else
                    FData = System.IO.File.OpenRead(Path);
                base.LoadImage();
                if (GisDefs.SafeFileExists(Path))
                    FAge = GisDefs.GisFileAge(Path);
                FFileInfo = string.Format("BIL {0} x {1}, {2} bands", FBitWidth, FBitHeight, BandsCount);
            }
            catch (EGIS_Exception)
            {
                // Rethrown as it is, so the bad format error is not turned into the read error
                // below.
                throw;
            }
            catch (Exception)
            {
                throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_FILEREAD), Path, 0);
            }
        }

        private static int hdrInt(Dictionary<string, string> _hdr, string _key, int _default)
        {
            string value;
            return _hdr.TryGetValue(_key, out value) ? int.Parse(value, CultureInfo.InvariantCulture) : _default;
        }

        private static double hdrFloat(Dictionary<string, string> _hdr, string _key, double _default)
        {
            string value;
            return _hdr.TryGetValue(_key, out value) ? GisDefs.DotStrToFloat(value) : _default;
        }

        /// <summary>
        ///   Reads line _linenr's bands and hands the pixels on as blue green red.
        /// </summary>
        protected internal override int DecodeScanLine(ref byte[] _buffer, int _offset, int _linenr, int _start, int _bytes)
        {
            // Lines outside 0 to FBitHeight - 1, or a layer with no open data, give 0 bytes.
            if (FData == null || _linenr < 0 || _linenr >= FBitHeight)
                return 0;
            byte[] row = new byte[FTotalRowBytes];
            FData.Position = FSkipBytes + (long)_linenr * FTotalRowBytes;
            int read = 0;
            // Reads until the row is full or the stream ends; a short last row keeps zeros in its
            // tail.
            for (int n; read < row.Length && (n = FData.Read(row, read, row.Length - read)) > 0; )
                read += n;
            // Clamps to the bytes left in the 3 * FBitWidth output line, so a _start past its end
            // copies nothing.
            int count = Math.Max(0, Math.Min(_bytes, 3 * FBitWidth - _start));
            for (int i = 0; i < count; i++)
            {
                int col = (_start + i) / 3;
                // Output byte _start + i is byte (_start + i) % 3 of pixel (_start + i) / 3; with
                // three bands, byte 0 (blue) takes band 2 and byte 2 (red) takes band 0, so byte 4
                // is pixel 1's green from band 1, and a single grey band fills all three bytes.
                int band = BandsCount == 1 ? 0 : 2 - (_start + i) % 3;
                _buffer[_offset + i] = row[band * FBandRowBytes + col];
            }
            return count;
        }

        protected internal override void doDestroy()
        {
            // Only a stream LoadImage opened itself is disposed here.
            if (FData != null && Stream == null)
                FData.Dispose();
            FData = null;
            base.doDestroy();
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the BIL layer: registers it.
    /// </summary>
    public sealed class GisLayerBIL
    {
        static GisLayerBIL()
        {
            LorlaRel.NDK.Unit_GisLayerBIL.SelfRegisterLayer(Unit_GisLayerBIL.GisLayerBilClass.Instance);
        }
    }
}
