namespace LorlaRel.NDK.Units
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;
    using System.Runtime.Remoting;
    using System.Drawing;
    using System.Xml.Serialization;
    using System.Reflection;

    using LorlaRel.NDK;

    using Borland.Delphi;
    using Borland.Vcl;

    using LorlaRel.NDK;
    #region GisLayerGDAL

  /// <summary>
  ///   Gdal wrapper.
  /// </summary>
  public sealed class GisLayerGDAL
  {
        #region Static
      /// <summary>
      /// Call Gdal API right from .Net application
      /// </summary>
        #region dll

        internal static IntPtr GdalFunctionPointer01 ;
        /// <summary>
        /// Static IntPtr fields start as IntPtr.Zero and stay zero until some code assigns them.
        /// Test them against IntPtr.Zero before calling through them.
        /// </summary>
        internal static IntPtr GdalFunctionPointer02 ;
        /// <summary>
        /// Each of these fields is internal static, so any code in the assembly can read or
        /// overwrite it and the value is shared across all threads.
        /// </summary>
        internal static IntPtr GdalFunctionPointer03 ;
        /// <summary>
        /// No field here is readonly, so a value assigned once can be replaced later by code
        /// elsewhere in the assembly.
        /// </summary>
        internal static IntPtr GdalFunctionPointer04 ;
        internal static IntPtr GdalFunctionPointer05 ;
        internal static IntPtr GdalFunctionPointer06 ;
        internal static IntPtr GdalFunctionPointer07 ;
        internal static IntPtr GdalFunctionPointer08 ;
        internal static IntPtr GdalFunctionPointer09 ;
        internal static IntPtr GdalFunctionPointer10 ;
        internal static IntPtr GdalFunctionPointer11 ;
        internal static IntPtr GdalFunctionPointer12 ;
        internal static IntPtr GdalFunctionPointer13 ;
        internal static IntPtr GdalFunctionPointer14 ;
        internal static IntPtr GdalFunctionPointer15 ;
        internal static IntPtr GdalFunctionPointer16 ;
        internal static IntPtr GdalFunctionPointer17 ;
        internal static IntPtr GdalFunctionPointer18 ;
        internal static IntPtr GdalFunctionPointer19 ;
        internal static IntPtr GdalFunctionPointer20 ;
        internal static IntPtr GdalFunctionPointer21 ;
        internal static IntPtr GdalFunctionPointer22 ;
        internal static IntPtr GdalFunctionPointer23 ;
        internal static IntPtr GdalFunctionPointer24 ;
        internal static IntPtr GdalFunctionPointer25 ;
        internal static IntPtr GdalFunctionPointer26 ;
        internal static IntPtr GdalFunctionPointer27 ;
        internal static IntPtr GdalFunctionPointer28 ;

        /// <summary>
        ///  Register all known configured GDAL drivers.
        ///  This function will also automatically load any GDAL drivers
        ///  or shared libraries contained in the "GDAL plug-in path" (refer to
        ///  gdal_misc.txt).  It should normally be called once at the beginning
        ///  of an application or before any use of the library.
        /// </summary>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALAllRegister@0",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static void GDALAllRegister(
        );
        /// <summary>
        /// Open a raster file as a GDALDataset.
        /// </summary>
        /// <param name="pszFilename"> 
        ///   Name of a file to access. Filename can be a complex filename too.
        /// </param>
        /// <param name="oAccess"> 
        ///   Access operation to use. Can be GA_ReadOnly or GA_Update.
        /// </param>
        /// <returns>
        ///    A GDAL dataset object or NULL if opening failed.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALOpen@8",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALOpen(
          [ In ] string pszFilename ,
          [ In ] int oAccess
        );
        /// <summary>
        ///  Fetch metadata.
        /// </summary>
        /// <param name="hDS">
        ///  Dataset to get information from. NULL is not allowed.
        /// </param>
        /// <param name="pszDomain">
        ///  Name of domain. Use "SUBDATASETS" to fetch subdatasets
        ///  information.
        /// </param>
        /// <returns>
        ///   Pointer to an array with multiple fields to be parsed.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetMetadata@8",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetMetadata(
          [ In ] IntPtr hDS ,
          [ In ] string pszDomain
        );
        /// <summary>
        /// Fetch the driver to which this dataset relates.
        /// </summary>
        /// <param name="hDataset">
        /// Dataset to get information from. NULL is not allowed.
        /// </param>
        /// <returns>
        ///  Pointer to the driver.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetDatasetDriver@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetDatasetDriver(
          [ In ] IntPtr hDataset
        );
        /// <summary>
        ///   Close GDAL dataset.
        /// </summary>
        /// <param name="hDS"> 
        ///   Dataset to close. NULL is not allowed.
        /// </param>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALClose@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static void GDALClose(
          [ In ] IntPtr hDS
        );
        /// <summary>
        ///   Fetch raster width in pixels.
        /// </summary>
        /// <param name="hDS"> 
        ///   Dataset to get information from. NULL is not allowed.
        /// </param>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterXSize@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetRasterXSize(
          [ In ] IntPtr hDS
        );
        /// <summary>
        ///   Fetch raster height in pixels.
        /// </summary>
        /// <param name="hDS"> 
        ///   Dataset to get information from. NULL is not allowed.
        /// </param>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterYSize@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetRasterYSize(
          [ In ] IntPtr hDS
        );
        /// <summary>
        ///   Fetch the number of raster bands on this dataset.
        /// </summary>
        /// <param name="hDS"> 
        ///   Dataset to get information from. NULL is not allowed.
        /// </param>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterCount@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetRasterCount(
          [ In ] IntPtr hDS
        );
        /// <summary>
        ///   Fetch a band object for a dataset.
        /// </summary>
        /// <param name="hDS">  
        ///   Dataset to get raster band from. NULL is not allowed.
        /// </param>
        /// <param name="nBandId">
        ///   The index of the band to fetch, from 1 to GDALGetRasterCount().
        /// </param>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterBand@8",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetRasterBand(
          [ In ] IntPtr hDS ,
          [ In ] int nBandId
        );
        /// <summary>
        ///   Fetch the detailed projection.
        /// </summary>
        /// <param name="hDS">
        ///   Dataset to get projection from.
        /// </param>
        /// <returns>
        ///   Pointer to null terminate string containing the definition of the
        ///   projection coordinate system.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetProjectionRef@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetProjectionRef(
          [ In ] IntPtr hDS
        );
        /// <summary>
        ///   Fetch the affine transformation coefficients.
        /// </summary>
        /// <param name="hDS">
        ///   Dataset to get transformation from.
        /// </param>
        /// <param name="padfTransform">
        ///   Pointer to an array of 6 doubles, which on return will contain
        ///  the six transformation coefficients.
        /// </param>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetGeoTransform@8",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetGeoTransform(
          [ In ] IntPtr hDS ,
          [ In ] IntPtr padfTransform
        );
        /// <summary>
        ///   Get output projection for GCPs.
        /// </summary>
        /// <param name="hDS">
        ///   Dataset to get projection from.
        /// </param>
        /// <returns>
        ///   Pointer to null terminate string containing the definition of the
        ///   projection coordinate system.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetGCPProjection@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetGCPProjection(
          [ In ] IntPtr hDS
        );
        /// <summary>
        ///   Fetch short name for driver
        /// </summary>
        /// <param name="hDriver">
        ///  Pointer to driver structure.
        /// </param>
        /// <returns>
        ///   Pointer to short name.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetDriverShortName@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetDriverShortName(
          [ In ] IntPtr hDriver
        );
        /// <summary>
        ///   Fetch long name for driver
        /// </summary>
        /// <param name="hDriver">
        ///  Pointer to driver structure.
        /// </param>
        /// <returns>
        ///   Pointer to long name.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetDriverLongName@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetDriverLongName(
          [ In ] IntPtr hDriver
        );
        /// <summary>
        ///   Return the band pixel data type.
        /// </summary>
        /// <param name="hBand">
        ///  Pointer to Band structure.
        /// </param>
        /// <returns>
        ///   Data type or GDT_Unknown is case of problem.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterDataType@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetRasterDataType(
          [ In ] IntPtr hBand
        );
        /// <summary>
        ///   Fetch the actual block size for this band.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to get block size from.
        /// </param>
        /// <param name="pnXSize">
        ///   Pointer to an integer in which the block width in pixels is returned.
        /// </param>
        /// <param name="pnYSize">
        ///   Pointer to an integer in which the block height in pixels is returned.
        /// </param>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetBlockSize@12",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static void GDALGetBlockSize(
          [ In ] IntPtr hBand ,
          [ In ] IntPtr pnXSize ,
          [ In ] IntPtr pnYSize
        );
        /// <summary>
        ///   Fetch XSize of raster band.
        /// </summary>
        /// <param name="hBand">
        ///   Raster band object to get X size from.
        /// </param>
        /// <returns>
        ///  Raster band X size.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterBandXSize@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetRasterBandXSize(
          [ In ] IntPtr hBand
        );
        /// <summary>
        ///   Fetch YSize of raster band.
        /// </summary>
        /// <param name="hBand">
        ///   Raster band object to get Y size from.
        /// </param>
        /// <returns>
        ///  Raster band Y size.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterBandYSize@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetRasterBandYSize(
          [ In ] IntPtr hBand
        );
        /// <summary>
        ///   Fetch the color interpretation for this band.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to get color interpretation from.
        /// </param>
        /// <returns>
        ///   The color interpretation of the band.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterColorInterpretation@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetRasterColorInterpretation(
         [ In ] IntPtr hBand
        );
        /// <summary>
        ///   Fetch the band's color table.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to get color interpretation.
        /// </param>
        /// <returns>
        ///   Pointer to the band's color table or NULL if none exists.
        ///  Ownership of this object remains with the GDALRasterBand and should not be modified or freed by the application.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterColorTable@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetRasterColorTable(
          [ In ] IntPtr hBand
        );
        /// <summary>
        ///   Fetch the maximum value for a band.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to get maximum value from.
        /// </param>
        /// <param name="pbSuccess">
        ///   Pointer to a booleanwhich will be set TRUE if a value is found, or false if
        ///  not. 
        /// </param>
        /// <returns>
        ///   Maximum value of pixel values for the band.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterMaximum@8",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static double GDALGetRasterMaximum(
          [ In ] IntPtr hBand ,
          out int pbSuccess
        );
        /// <summary>
        ///   Fetch the minimum value for a band.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to get minimum value from.
        /// </param>
        /// <param name="pbSuccess">
        ///   Pointer to a booleanwhich will be set TRUE if a value is found, or false if
        ///  not. 
        /// </param>
        /// <returns>
        ///   Minimum value of pixel values for the band.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterMinimum@8",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static double GDALGetRasterMinimum(
          [ In ] IntPtr hBand ,
          out int pbSuccess
        );
        /// <summary>
        ///   Compute the min/max values for a band.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to compute min/max from.
        /// </param>
        /// <param name="bApproxOK">
        ///   Non-negative value if approximate results are acceptable
        ///   - otherwise use zero to force computation if not already known.
        ///   If the driver wants to compute this value an approximate result
        ///   would be as effective as exact results when using the default
        ///   contrast stretch.  So this should normally be zero, but should be
        ///   nonzero if pansharpening.
        /// </param>
        /// <param name="sSstatistics">
        ///   A pointer to an array of at least two values that will be written
        ///   to with the minimum (0) and maximum (1) values.
        /// </param>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALComputeRasterMinMax@12",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static void GDALComputeRasterMinMax(
          [ In ] IntPtr hBand ,
          [ In ] int bApproxOK ,
          [ In ] IntPtr sSstatistics
        );
        /// <summary>
        ///   Read/write a region of image data for this band.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to read/write data.
        /// </param>
        /// <param name="eRWFlag">
        ///   Either GF_Read to read a region of data, or GF_Write to write a
        ///   region of data.
        /// </param>
        /// <param name="nXOff">
        ///   The pixel offset to the top left corner of the region of the band to be
        ///   accessed.
        /// </param>
        /// <param name="nYOff">
        ///   The line offset to the top left corner of the region of the band
        ///   to be accessed.
        /// </param>
        /// <param name="nXSize">
        ///   The width of the region of the band to be accessed in pixels.
        /// </param>
        /// <param name="nYSize">
        ///   The height of the region of the band to be accessed in lines.
        /// </param>
        /// <param name="pvBuffer"> 
        ///   The buffer into which the data should be read (GF_Read) or from which
        ///   it should be written (GF_Write). This buffer must contain at least
        ///   nBufXSize * nBufYSize words of type eDataType. Note that  depending on
        ///   the value passed to eDataType the buffer will be interpretted as
        ///   arrays of GInt32, double ... In particular, note that eDataType
        ///   indicates the type of data that is pointed to by pvBuffer not the 
        ///   intrinsic type of the band the method is applied on. So, if
        ///   eDataType is GDT_Int32 then pvBuffer is considered to have type
        ///   GInt32* (and in C notation, pvBuffer is of type (GInt32 *)).
        /// </param>
        /// <param name="nBufXSize">
        ///   The width of the buffer image into which the desired region is to be read,or
        ///   from which it is to be written.
        /// </param>
        /// <param name="nBufYSize">
        ///   The height of the buffer image into which the desired region is
        ///   to be read, or from which it is to be written.
        /// </param>
        /// <param name="eBufType">
        ///   The type of the pixel values in the pvBuffer data array. A GInt32
        ///   array of values for example would use GDT_Int32. The data values
        ///   are translated automatically to the type of the underlying bands.
        ///   Values must be one of GDT_Byte, GDT_UInt16, GDT_Int16,  GDT_UInt32,
        ///   GDT_Int32, GDT_Float32, GDT_Float64, GDT_CInt16, GDT_CInt32 ,
        ///   GDT_CFloat32 or GDT_CFloat64. Note that GDT_Int32 is not supported
        ///   currently but is identical to GDT_UInt32 as long as sizeof(GInt32) == 32
        ///   (as long as sizeof(GInt32) != 32 the use of GDT_Int32 results in
        ///   undefined behavior)
        /// </param>
        /// <param name="nPixelSpace">
        ///   The byte offset from the start of one pixel value in pBuffer to the
        ///   start of the next pixel value within a scanline. If defaulted (0)
        ///   the size of the datatype eBufType is used.
        /// </param>
        /// <param name="nLineSpace">
        ///   The byte offset from the start of one scanline in
        ///   pBuffer to the start of the next. If defaulted the size of the datatype eBufType * nBufXSize is used.
        /// </param>
        /// <returns>
        ///   CE_Failure if the access fails, otherwise CE_None.
        /// </returns>
        /// <remarks>
        ///   The nPixelSpace and nLineSpace parameters allow reading into or writing from
        ///  unusually organized buffers. This is primarily intended for
        ///  applications that need to write into a larger buffer.  Setting
        ///  nPixelSpace to the size of eBufType would cause pixel data to be
        ///  grouped together in pBuffer, while setting nLineSpace to
        ///  nPixelSpace * nBufXSize would cause the buffer to be written into 
        ///  in a pixel interleaved fashion.
        /// </remarks>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALRasterIO@48",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALRasterIO(
          [ In ] IntPtr hBand ,
          [ In ] int eRWFlag ,
          [ In ] int nXOff ,
          [ In ] int nYOff ,
          [ In ] int nXSize ,
          [ In ] int nYSize ,
          [ In ] IntPtr pvBuffer ,
          [ In ] int nBufXSize ,
          [ In ] int nBufYSize ,
          [ In ] int eBufType ,
          [ In ] int nPixelSpace ,
          [ In ] int nLineSpace
        );
        /// <summary>
        ///   Fetch the no data value for this band.
        /// </summary>
        /// <param name="hBand">
        ///   Raster  band object to get no data value from.
        /// </param>
        /// <param name="pbSuccess">
        ///   Pointer to a boolean that will be set true if this GDALGetRasterNoDataValue()
        ///  returned X the bandhas a value, otherwise it is set false.
        /// </param>
        /// <returns>
        ///   Pixel value that matches transparent area. It represents the transparent pixel.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetRasterNoDataValue@8",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static double GDALGetRasterNoDataValue(
          [ In ] IntPtr hBand ,
          out int pbSuccess
        );
        /// <summary>
        ///   Get number of color entries (pallete size) in a band.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to get pallete size from.
        /// </param>
        /// <returns>
        ///   Number of color entries in the color table or 0 if none.
        /// </returns>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetColorEntryCount@4",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static int GDALGetColorEntryCount(
          [ In ] IntPtr hBand
        );
        /// <summary>
        ///   Fetch a color entry from table.
        /// </summary>
        /// <param name="hBand"> 
        ///   Raster band object to get color entry from.
        /// </param>
        /// <param name="index">
        ///   Index of the color entry.
        /// </param>
        /// <returns>
        /// Color entry or NULL.
        /// </returns>
        /// <remarks>
        /// Ownership of this object remains with the GDALRasterBand and should
        /// not be modified or freed by the application.
        /// </remarks>
        [DllImport ( "gdal17.dll",
                    EntryPoint = "_GDALGetColorEntry@8",
                    CharSet = CharSet.Ansi,
                    CallingConvention = CallingConvention.StdCall
                   )]
        [SuppressUnmanagedCodeSecurity]
        
        internal extern static IntPtr GDALGetColorEntry(
          [ In ] IntPtr hBand ,
          [ In ] int index
        );
        #endregion dll

        /// <summary>
        /// Runs once per application domain, before first use of any static member, including the
        /// extern GDAL entry points. Registering the layer therefore happens before the first
        /// native GDAL call made through this class.
        /// </summary>
        static GisLayerGDAL()
        {
          // An outside call to RegisterGdalLayer runs this constructor first, so SelfRegisterLayer
          // is reached twice with the same Instance.
          RegisterGdalLayer();
        }

        #region public static methods

        /// <summary>
        ///   Self registration on the RegisteredLayers list.
        /// </summary>
        public static void RegisterGdalLayer()
        {
          // Registers the single shared metaclass Instance. This call only adds the layer type to
          // the toolkit; loading gdal17.dll is deferred until one of the extern methods above is
          // first invoked, and a missing DLL or a mismatched decorated entry point name such as
          // _GDALOpen@8 surfaces then as DllNotFoundException or EntryPointNotFoundException
          // rather than here.
          Unit_GisLayerGDAL.SelfRegisterLayer( Unit_GisLayerGDAL.LayerMetaClass.Instance );
        }

        #endregion public static methods
        #endregion Static
    }
    #endregion GisLayerGDAL
}
