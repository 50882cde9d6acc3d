/*
 * Reads JPEG images as a pixel layer by wrapping a JpegDecoder whose lifetime follows the layer's.
 * LoadImage opens the decoder from Stream or Path and lays out 24-bit rows padded to 4 bytes. It
 * then looks for a world file and calls the base LoadImage. setFileScale and DecodeScanLine share
 * JpegDecoder.Scale, so rows are read at the reduction last chosen. Dormant and Alive release and
 * restore the decoder's buffers, and doDestroy frees the decoder before the base cleanup.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using Borland.Delphi;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
	/// <summary>
	/// Pixel layer that reads JPEG through a JpegDecoder it owns. The decoder is created in
	/// the constructor and freed in doDestroy.
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerJPG")]
	public class TGIS_LayerJPG : TGIS_LayerPixel
	{

		#region ARCLASSES
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliant(false)]
		public class JpgLayerMetaclass : TGIS_LayerPixel.PixelLayerMetaclass
		{
			public static TGIS_LayerJPG.JpgLayerMetaclass Instance;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public JpgLayerMetaclass()
			{
				FInstanceTypeHandle = typeof(TGIS_LayerJPG).TypeHandle;
				// The parent link is copied from the pixel-layer metaclass's field. Reading that
				// field runs the pixel-layer metaclass's static setup first.
				FClassParent = TGIS_LayerPixel.PixelLayerMetaclass.duv;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static JpgLayerMetaclass()
			{
				// Instance is set before TGIS_LayerJPG's class constructor is forced, and that
				// constructor in turn forces LorlaRel.NDK.Units.GisLayerJPG.
				Instance = new TGIS_LayerJPG.JpgLayerMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_LayerJPG).TypeHandle);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override object NewInstance()
			{
				object retValue;
				retValue = new TGIS_LayerJPG();
				return retValue;
			}
			
		}
		#endregion ARCLASSES

		
		/// <summary>
		/// Created in the constructor. Every method below dereferences it without a null check, so
		/// none of them may run after doDestroy.
		/// </summary>
		internal Imaging.Jpeg.JpegDecoder JpegDecoder;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void LoadImage() /* throws Exception */
		{
			// Declared outside the try so the catch can report the decoder's code. It stays 0 when
			// the failure happens before RewindDecoder returns.
			ushort errorCode = 0;
			try 
			{
				if (Stream != null) 
				{
					// Rewinds the stream so that a stream read earlier is decoded from its first
					// byte.
					Stream.Position = 0;
					JpegDecoder.LoadFromStream(Stream);
				}
				else
				{
					JpegDecoder.LoadFromFile(Path);
				}
				// The memory limit and the dormant mode are applied after the source is loaded and
				// before the decoder is rewound.
				JpegDecoder.MaxMemoryMb = FMemoryThreshold;
				errorCode = (ushort) JpegDecoder.RewindDecoder(FDormantMode);
				if (errorCode != 0)
				{
					// The catch below wraps this exception too, so callers see the file-read error
					// carrying the same code.
					throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_FILEBADFORMAT), Path, errorCode);
				}
				realBitCount = 24;
				FBitHeight = JpegDecoder.Height();
				FBitWidth = JpegDecoder.Width();
				// Rows are padded to a multiple of 4 bytes. For width 10: 3*11 = 33, 33/4 = 8, 8*4
				// = 32 bytes for 30 bytes of pixels.
				realLineWidth = (int)((int)((int)(3 * (FBitWidth + 1)) / 4) * (int)(4));
				// For a 10 by 5 image this gives 32*5 = 160 bytes.
				imageSize = realLineWidth * FBitHeight;
				bitmapInfo.bmiHeader.biWidth = 0;
				bitmapInfo.bmiHeader.biHeight = 0;
				bitmapInfo.bmiHeader.biPlanes = 1;
				bitmapInfo.bmiHeader.biBitCount = (ushort) realBitCount;
				bitmapInfo.bmiHeader.biCompression = 0;
				bitmapInfo.bmiHeader.biSizeImage = 0;
				bitmapInfo.bmiHeader.biXPelsPerMeter = 0;
				bitmapInfo.bmiHeader.biYPelsPerMeter = 0;
				bitmapInfo.bmiHeader.biClrUsed = 0;
				bitmapInfo.bmiHeader.biClrImportant = 0;
				if (realBitCount == 8)
				{
					intBitCount = 24;
					intLineWidth = FBitWidth * 3;
					while ((intLineWidth % 4) != 0)
					{
						intLineWidth += 1;
					}
					bitmapInfo.bmiHeader.biBitCount = (ushort) intBitCount;
					colorsNo = 0;
				}
				else
				{
					intBitCount = realBitCount;
					intLineWidth = realLineWidth;
				}
				// Up to four world-file names are tried in turn. Each later one is tried only
				// while Extent still equals the zero extent, so the first one that sets a nonzero
				// extent wins.
				setWorldFile(Resources2.Messages.GetString(394388));
				if (GisDefs.GisIsSameExtent(Extent, GisDefs.GisExtent(0, 0, 0, 0)))
				{
					setWorldFile(Resources2.Messages.GetString(394400));
				}
				if (GisDefs.GisIsSameExtent(Extent, GisDefs.GisExtent(0, 0, 0, 0)))
				{
					setWorldFile(Resources2.Messages.GetString(394412));
				}
				if (GisDefs.GisIsSameExtent(Extent, GisDefs.GisExtent(0, 0, 0, 0)))
				{
					setWorldFile(Resources2.Messages.GetString(394426));
				}
				// Base loading runs only after the bit layout and the extent are set.
				base.LoadImage();
				// For a stream-only source without an existing file at Path, FAge is left as it
				// was.
				if (GisDefs.SafeFileExists(Path))
				{
					FAge = (DateTime) GisDefs.GisFileAge(Path);
				}
				FFileInfo = Borland.Vcl.Units.SysUtils.Format(Resources2.Messages.GetString(394438), new object[]{FBitWidth, FBitHeight, realBitCount});
			}
			catch (System.Exception ex)
			{
				// Any failure, including the bad-format one above, is stored in this static field
				// and replaced by a read error naming Path.
				Borland.Delphi.Units.System.guy = ex;
				throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_FILEREAD), Path, errorCode);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override int DecodeScanLine(ref byte[] _buffer, int _offset, int _linenr, int _start, int _bytes)
		{
			int retValue;
			// The line index is multiplied by the decoder's Scale, and the byte start and count
			// are divided by 3 for 24-bit pixels. For example, _start 30 and _bytes 300 become
			// pixel 10 and 100 pixels; remainders are dropped.
			retValue = JpegDecoder.ReadScanLine(_buffer, _offset, _linenr * JpegDecoder.Scale, _start / 3, _bytes / 3);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override double setFileScale(double _dwidth, double _swidth)
		{
			double retValue;
			double sscale;
			
			// Scale ends as a power of two. When the ratio _dwidth/_swidth lies between 0 and 1,
			// 1/Scale is the smallest of 1/2, 1/4, ... strictly above it; otherwise Scale is 1.
			// For example, 100/400 = 0.25 is below 0.5 once, giving Scale 2, and 0.1 gives Scale
			// 8.
			int rscale = 1;
			// A zero source width skips the division and keeps Scale at 1.
			if (_swidth != 0)
			{
				sscale = (double) _dwidth / _swidth;
				if ((sscale > 0) && (sscale < 1))
				{
					for (double threshold = 0.50; sscale < threshold; threshold /= 2)
					{
						rscale <<= 1;
					}
				}
			}
			JpegDecoder.Scale = rscale;
			// The result is read back from the decoder rather than taken from rscale.
			retValue = (double) 1.00 / JpegDecoder.Scale;
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Alive()
		{
			// Restores the buffers that Dormant released.
			JpegDecoder.EnsureBuffers();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Dormant()
		{
			// The decoder's buffers are released before the base Dormant runs.
			JpegDecoder.ReleaseBuffers();
			base.Dormant();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void doDestroy()
		{
			// FreeObject takes a ref object, so the field goes through a temporary. It is then
			// cast back so the field holds whatever FreeObject leaves in it.
			object tmp0 = JpegDecoder;
			GisDefs.FreeObject(ref tmp0);
			JpegDecoder = tmp0 as Imaging.Jpeg.JpegDecoder;
			base.doDestroy();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TGIS_LayerJPG()
		{
			// ORs in the persistent flag, keeping any subtype bits already set.
			FSubType |= TGIS_LayerSubType.gisLayerSubTypePersistent;
			JpegDecoder = new Imaging.Jpeg.JpegDecoder();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static TGIS_LayerJPG()
		{
			// Forces the static setup of LorlaRel.NDK.Units.GisLayerJPG before this layer class is
			// first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerJPG).TypeHandle);
		}
	}
}
