// The GIF layer (missing from the present files; its unit, LorlaRel.NDK.GisLayerGIF.cs, registers
// it): the image is decoded by System.Drawing and handed on in lines of 24 bits a pixel.
namespace LorlaRel.NDK
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using LorlaRel.NDK.Units;

    /// <summary>
    /// Decodes the whole GIF through System.Drawing during LoadImage into FPixels, so the source is
    /// closed afterwards and DecodeScanLine only copies from memory.
    /// </summary>
    public class TGIS_LayerGIF : TGIS_LayerPixel
    {
        /// <summary>
        ///   Class reference of the GIF layer.
        /// </summary>
        public class GifLayerMetaclass : TGIS_LayerPixel.PixelLayerMetaclass
        {
            public static TGIS_LayerGIF.GifLayerMetaclass fbz;

            public GifLayerMetaclass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerGIF).TypeHandle;
                FClassParent = TGIS_LayerPixel.PixelLayerMetaclass.duv;
            }

            static GifLayerMetaclass()
            {
                fbz = new TGIS_LayerGIF.GifLayerMetaclass();
                // Forcing TGIS_LayerGIF's class constructor runs the unit's class constructor,
                // which hands a class reference to SelfRegisterLayer.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_LayerGIF).TypeHandle);
            }

            public override object NewInstance()
            {
                return new TGIS_LayerGIF();
            }
        }

        // The decoded image: FBitHeight lines of intLineWidth bytes, the top line first.
        private byte[] FPixels;

        public TGIS_LayerGIF()
        {
            FSubType |= TGIS_LayerSubType.gisLayerSubTypePersistent;
        }

        static TGIS_LayerGIF()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerGIF).TypeHandle);
        }

        protected internal override void LoadImage()
        {
            try
            {
                System.IO.Stream source;
                if (Stream != null)
                {
                    Stream.Position = 0;
                    source = (System.IO.Stream)Stream;
                }
                else
                    source = System.IO.File.OpenRead(Path);
                try
                {
                    using (Image image = Image.FromStream(source))
                    {
                        // An image that System.Drawing reads in another format is rejected as a
                        // bad format.
                        if (!image.RawFormat.Equals(ImageFormat.Gif))
                            throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_FILEBADFORMAT), Path, 0);
                        FBitWidth = image.Width;
                        FBitHeight = image.Height;
                        colorsNo = image.Palette.Entries.Length;
                        using (Bitmap bmp = new Bitmap(image))
                            readPixels(bmp);
                    }
                }
                finally
                {
                    // Only a stream opened here is closed; a stream the layer was given stays
                    // open.
                    if (Stream == null)
                        source.Dispose();
                }
                realBitCount = 8;
                // Rows are one palette index a pixel, padded to 4 bytes: 10 pixels give 12 bytes.
                realLineWidth = (FBitWidth + 3) / 4 * 4;
                intBitCount = 24;
                intLineWidth = (3 * FBitWidth + 3) / 4 * 4;
                imageSize = realLineWidth * FBitHeight;
                bitmapInfo.bmiHeader.biPlanes = 1;
                bitmapInfo.bmiHeader.biBitCount = (ushort)intBitCount;
                setWorldFile(".gfw");
                base.LoadImage();
                if (GisDefs.SafeFileExists(Path))
                    FAge = GisDefs.GisFileAge(Path);
                FFileInfo = string.Format("GIF {0} x {1}, {2} colours", FBitWidth, FBitHeight, colorsNo);
            }
            catch (EGIS_Exception)
            {
                // Rethrown as it is, so the bad format error is not turned into the read error
                // below.
                throw;
            }
            catch (Exception)
            {
                // Undecodable data, which System.Drawing reports by its own exceptions, becomes
                // the file read error.
                throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_FILEREAD), Path, 0);
            }
        }

        // Copies the bitmap's pixels, as blue green red, into FPixels.
        private void readPixels(Bitmap _bmp)
        {
            // Repeats the intLineWidth formula, because intLineWidth is set only after readPixels,
            // and DecodeScanLine steps through FPixels by intLineWidth.
            int width = (3 * FBitWidth + 3) / 4 * 4;
            FPixels = new byte[width * FBitHeight];
            // Locking as 24 bits RGB converts the palette image, and lays each pixel out in memory
            // as blue, green, red.
            BitmapData data = _bmp.LockBits(new Rectangle(0, 0, FBitWidth, FBitHeight), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                // Stride can be wider than the pixels, so only 3 * FBitWidth bytes are copied from
                // each line; the padding in FPixels stays zero.
                for (int y = 0; y < FBitHeight; y++)
                    System.Runtime.InteropServices.Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), FPixels, y * width, 3 * FBitWidth);
            }
            finally
            {
                _bmp.UnlockBits(data);
            }
        }

        protected internal override int DecodeScanLine(ref byte[] _buffer, int _offset, int _linenr, int _start, int _bytes)
        {
            if (FPixels == null || _linenr < 0 || _linenr >= FBitHeight)
                return 0;
            // Clamps to the bytes left in the line, so a _start past its end copies nothing.
            int count = Math.Max(0, Math.Min(_bytes, 3 * FBitWidth - _start));
            Array.Copy(FPixels, _linenr * intLineWidth + _start, _buffer, _offset, count);
            return count;
        }

        protected internal override void doDestroy()
        {
            FPixels = null;
            base.doDestroy();
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the GIF layer: registers it.
    /// </summary>
    public sealed class GisLayerGIF
    {
        static GisLayerGIF()
        {
            LorlaRel.NDK.Unit_GisLayerGIF.SelfRegisterLayer(Unit_GisLayerGIF.GifUnitMetaclass.Instance);
        }
    }
}
