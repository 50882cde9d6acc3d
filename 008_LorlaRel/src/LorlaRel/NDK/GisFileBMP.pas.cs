/*
 * Writes uncompressed 24-bit BMP rasters. The full constructor checks the pixel format, writes a
 * world file, fills the file and info headers and writes them field by field to a new stream.
 * Pixel rows are then written through writeLine, which places each row by counting back from the
 * end of the image data, giving BMP's bottom-up row order. The nested factory builds instances
 * through three CreateInstance overloads, and doDestroy pads a written file to a four-byte
 * multiple before freeing the stream.
 */
using System.Drawing;
using System.Drawing.Imaging;
using LorlaRel.NDK;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using Borland.Vcl;
using Borland.Delphi;

namespace LorlaRel.NDK
{
	#region TGIS_FileBMP
	/** 
	* Loader/writer class for BMP file format (<see cref="LorlaRel.NDK.TGIS_PixelSubFormat">pfBMP</see>.

	* <para> 
	* File format headers are described in detailed documentation. 
	* </para>
	*/
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisFileBMP")]
	public class TGIS_FileBMP : TGIS_FilePixel
	{
		/// <summary>
		/// Factory that creates TGIS_FileBMP objects for the TGIS_FilePixel class-info mechanism,
		/// with each CreateInstance overload mapped to the matching constructor.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class BmpFileFactory : TGIS_FilePixel.FilePixelClassInfo
		{
			/// <summary>
			/// Single shared factory object, assigned by the static constructor below.
			/// </summary>
			public static new TGIS_FileBMP.BmpFileFactory Instance ;
			[MethodImpl(MethodImplOptions.NoInlining)]
			public BmpFileFactory()
			{
				// Records the type this factory produces and links its parent class info.
				FInstanceTypeHandle = typeof( TGIS_FileBMP ).TypeHandle;
				FClassParent = TGIS_FilePixel.FilePixelClassInfo.Instance;

			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			static BmpFileFactory()
			{
				Instance  = new TGIS_FileBMP.BmpFileFactory() ;
				// Forces TGIS_FileBMP's own static constructor to run once the factory exists.
				RuntimeHelpers.RunClassConstructor( typeof( TGIS_FileBMP ).TypeHandle );
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			override public object CreateInstance()
			{
				object result;result = new TGIS_FileBMP(
					) ;return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			override public object CreateInstance(string _path, TGIS_Extent _ext, int _width, int _height, int _compression, int _subformat, int _dpi, TGIS_CSCoordinateSystem _cs)
			{
				object result;result = new TGIS_FileBMP(
					_path, _ext, _width, _height, _compression, _subformat, _dpi, _cs) ;return result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			override public object CreateInstance(string _path, TGIS_Extent _ext, int _width, int _height)
			{
				object result;result = new TGIS_FileBMP(
					_path, _ext, _width, _height) ;return result;
			}
		} //* class

		/// <summary>
		/// File stream.
		/// </summary>
		internal protected  TGIS_FileStream fileStream ;

		/// <summary>
		/// File BMP header.
		/// </summary>
		internal protected  Borland.Vcl.tagBITMAPFILEHEADER fileHeader ;

		/// <summary>
		/// Info header.
		/// </summary>
		internal protected  Borland.Vcl.tagBITMAPINFOHEADER infoHeader ;

		/// <summary>
		/// Line size in bytes.
		/// </summary>
		internal protected  int bitLineWidth ;
		/// <summary>
		/// Set to true only by the eight-argument constructor; doDestroy pads the file only when it
		/// is true.
		/// </summary>
		internal protected  bool writeMode ;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal protected override int writeLine([In]byte[] _buffer, [In]int _linenr, [In]int _start, [In]int _bytes)
		{
			int Result;

			try
			{
				((TCLRStreamWrapper)fileStream).Seek(
					      (long)(((int)(fileHeader.bfOffBits + infoHeader.biSizeImage) + _start) - ((_linenr + 1) * bitLineWidth)),
					      TSeekOrigin.soBeginning) ;
				// The result is whatever the stream reports for the write.
				Result = fileStream.Write( _buffer, _bytes );
			}
			catch( Exception ex_ )
			{
				Borland.Delphi.Units.System.LastException  = ex_;
				// Any exception from the seek or the write is stored in LastException and rethrown
				// as an EGIS_Exception carrying the localized pixel-format error text.
				throw new EGIS_Exception( LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_ERR_BADPIXELFORMAT ), "", 0);
			} //* try

			return Result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal protected override void prepareCapabilities()
		{

			// Base capabilities come first; this class then adds one 24-bit entry with no
			// compression.
			base.prepareCapabilities() ;

			Capabilities.Add( new TGIS_PixelCapabilities( Borland.Vcl.TPixelFormat.pf24bit, false, 0, TGIS_CompressionType.gisCompressionTypeNone ) );
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal protected override void doDestroy()
		{
			int lb, i, j;
			byte empty;

			if ( writeMode )
			{
				// correct BMP size to specs
				empty = 0;
				// Pads a written file with zero bytes to a multiple of four. For example, a size
				// of 1003 gives 1003 % 4 = 3, so lb = 1 and one byte is appended.
				if ( fileStream.Size % 4 > 0 )
				{
					fileStream.Position = fileStream.Size;
					for( lb = ( (int)( 4 - fileStream.Size % 4) ), i = 1, j = lb ; i <= j ; i += 1 )
					{
						fileStream.Write( empty, 1 );							
					}//* for
				} //* if 	
			} //* if
			{
				// The stream is freed only after padding, because the padding writes through it.
				object tmp0 = fileStream; LorlaRel.NDK.Units.GisDefs.FreeObject( ref tmp0 ); fileStream = tmp0 as TGIS_FileStream;} /* implicit dispose() */

			base.doDestroy(); 
		} //* doDestroy 

		/// <summary>
		/// Prepares class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TGIS_FileBMP()
		{

		} //* constructor
		/// <summary>
		/// Prepares class.
		/// </summary>
		/// <param name="_path">file path</param>
		/// <param name="_ext">extent</param>
		/// <param name="_width">image width</param>
		/// <param name="_height">image height</param>
		/// <param name="_compression">compression type (skipped in ver. 1.1.1)</param>
		/// <param name="_subformat">sub format (skipped in ver. 1.1.1)</param>
		/// <param name="_dpi">screen or print DPI (skipped in ver. 1.1.1)</param>
		/// <param name="_cs">CS of given extent</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public unsafe TGIS_FileBMP( string _path, TGIS_Extent _ext, int _width, int _height, int _compression, int _subformat, int _dpi, TGIS_CSCoordinateSystem _cs )
			: base( _path, _ext, _width, _height, _compression, _subformat, _dpi, _cs )        
		{
			const ushort fmCreate = 0xFFFF;
			// Marks the object as a writer so that doDestroy will pad the file on teardown.
			writeMode = true;
			// Only 24-bit output is accepted; any other sub-format throws before any file is
			// created.
			if ( subFormat.PixelFormat == Borland.Vcl.TPixelFormat.pf24bit )
			{
				infoHeader.biBitCount = 24;
				// Row length in bytes, rounded to a four-byte multiple. For Width 10: 3 * 11 = 33,
				// 33 / 4 = 8, 8 * 4 = 32 bytes for 30 bytes of pixels.
				bitLineWidth = ( ( ( 3 * (Width + 1) ) / 4 ) * 4 );
				FPixelFormat = Borland.Vcl.TPixelFormat.pf24bit;
			}
			else
				throw new EGIS_Exception( LorlaRel.NDK.Units.GisResource.GetLocalizedString( ref LorlaRel.NDK.Units.GisResource.GIS_RS_ERR_BADPIXELFORMAT ), "", 0 );
			writeWorldFile( _ext, "29C2CF94-D7B5-4D56-1EB2-470BEC82185E", _cs );  	
			infoHeader.biSize             = (uint)sizeof(tagBITMAPINFOHEADER);//*   Kluczowe info o buforze BMP //*
			infoHeader.biPlanes           = 1;
			infoHeader.biHeight           = Height;
			infoHeader.biWidth            = Width;     
			infoHeader.biSizeImage        = (uint)( bitLineWidth * _height );
			infoHeader.biClrUsed          = 0;  			
			// Converts dots per inch to pixels per metre, since there are about 39.37 inches in a
			// metre. For example, 96 dpi gives 3779.6, which rounds to 3780.
			infoHeader.biXPelsPerMeter    = (int)(long)( Math.Round( _dpi * 39.3708537569637073 ) ) ;
			infoHeader.biYPelsPerMeter    = infoHeader.biXPelsPerMeter;      
			infoHeader.biCompression      = 0;

			// Pixel data begins directly after the two headers, and writeLine measures its offsets
			// from this value.
			fileHeader.bfOffBits = (uint)( (sizeof(tagBITMAPFILEHEADER) + sizeof(tagBITMAPINFOHEADER) )); 
			// The BMP signature, which holds the bytes "BM" when stored little-endian.
			fileHeader.bfType    = 0x4D42;
			fileHeader.bfSize    = fileHeader.bfOffBits;


			// The stream is opened only after every header field is computed.
			fileStream = new TGIS_FileStream( _path, fmCreate );
			// Fields are written one at a time in BMP header order, so the file layout depends on
			// this sequence. Any field not set above keeps its default value.
			fileStream.Write(fileHeader.bfType);
			fileStream.Write(fileHeader.bfSize);
			fileStream.Write(fileHeader.bfReserved1);
			fileStream.Write(fileHeader.bfReserved2);
			fileStream.Write(fileHeader.bfOffBits);

			fileStream.Write(infoHeader.biSize);
			fileStream.Write(infoHeader.biWidth);
			fileStream.Write(infoHeader.biHeight);
			fileStream.Write(infoHeader.biPlanes);
			fileStream.Write(infoHeader.biBitCount);
			fileStream.Write(infoHeader.biCompression);
			fileStream.Write(infoHeader.biSizeImage);
			fileStream.Write(infoHeader.biXPelsPerMeter);
			fileStream.Write(infoHeader.biYPelsPerMeter);
			fileStream.Write(infoHeader.biClrUsed);
			fileStream.Write(infoHeader.biClrImportant);      
		} //* constructor 

		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_FileBMP()
		{
			// Runs the class constructor of the GisFileBMP unit type before this class is used.
			RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisFileBMP ).TypeHandle );
		}

		/// <summary>
		/// Constructor for backward compatibility.
		/// </summary>
		/// <param name="_path">path to raster</param>
		/// <param name="_ext">extent of a layer (always in PCS)</param>
		/// <param name="_width">initial width of a raster</param>
		/// <param name="_height">initial height of a raster</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TGIS_FileBMP( string _path, TGIS_Extent _ext, int _width, int _height )
			: base( _path, _ext, _width, _height )
		{

		} //* constructor 
	} //* class TGIS_FileBMP
	#endregion
} //* namespace
