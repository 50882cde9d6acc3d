/*
 * Wraps one dataset opened through GDALOpen. When the constructor gets a handle back, it caches
 * the raster X and Y sizes, two projection strings, the band count and a spatial-reference
 * wrapper; when it gets none, the handle stays zero and IsValid reports false. ReadGeoTransform
 * fills a six-element buffer through a pinned pointer and copies entries into the corner, pixel
 * and rotation fields, so those properties and GetGeoTransformValue reflect the last
 * ReadGeoTransform call. GetField builds a new band wrapper on each call, and MetadataText
 * rebuilds its text on every read. doDestroy releases the spatial-reference wrapper before closing
 * the dataset handle.
 */
namespace GdalNative
{
	internal class GdalLayer : LorlaRel.NDK.TGIS_BaseObjectDisposable
	{
		/// <summary>
		/// Dataset handle from GDALOpen; it is zero when the open failed and is closed by
		/// doDestroy.
		/// </summary>
		internal nint LayerHandle;
		/// <summary>
		/// FeatureCountValue holds the raster X size, FieldCountValue the raster Y size and
		/// DimensionValue the band count, as read in the constructor.
		/// </summary>
		internal int FeatureCountValue;
		internal int FieldCountValue;
		internal int DimensionValue;
		/// <summary>
		/// NameValue holds the dataset's projection reference text and SourcePath its GCP
		/// projection text, both marshalled as ANSI strings.
		/// </summary>
		internal string NameValue;
		internal string SourcePath;
		internal GdalVectorBindings.GdalVectorLayer SpatialRefValue;
		internal LorlaRel.NDK.TGIS_Point MinCornerValue;
		internal LorlaRel.NDK.TGIS_Point MaxCornerValue;
		internal double CachedPixelWidth;
		internal double CachedPixelHeight;
		internal double CachedRotationX;
		internal double CachedRotationY;
		/// <summary>
		/// Six doubles in GDAL's geotransform order: origin X, pixel width, row rotation, origin Y,
		/// column rotation, pixel height; all are zero until ReadGeoTransform runs.
		/// </summary>
		internal double[] GeoTransformBuffer;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal bool IsHandleAssigned()
		{
			bool assigned = LorlaRel.NDK.Units.GisDefs.AssignedPtr(LayerHandle);
			return assigned;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal string ReadMetadataText()
		{
			int count;
			string result = "";
			nint list;
			nint item;
			string text;
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			try
			{
				// A null domain asks for the default metadata domain; GDAL returns a
				// null-terminated array of string pointers that it owns, and this method only
				// reads that array and never frees it.
				list = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetMetadata(LayerHandle, null);
				count = 0;
				if (list != System.IntPtr.Zero)
				{
					// The first pass counts entries up to the terminating null pointer, stepping
					// by IntPtr.Size so the offsets fit 32- and 64-bit processes; a list with two
					// entries stops at offset 2 * IntPtr.Size.
					while (System.Runtime.InteropServices.Marshal.ReadIntPtr(list, count * System.IntPtr.Size) != System.IntPtr.Zero)
					{
						count++;
					}
					for (int index = 0; index < count; index++)
					{
						item = System.Runtime.InteropServices.Marshal.ReadIntPtr(list, index * System.IntPtr.Size);
						if (item != System.IntPtr.Zero)
						{
							text = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(item);
							// Each entry, a KEY=VALUE string in GDAL metadata, is wrapped between
							// two string-table texts and appended; with no list or no entries the
							// result is an empty string.
							builder.Append(string.Concat(StringTable.StringLookup.GetString(520504), text, StringTable.StringLookup.GetString(520512)));
						}
					}
				}
				result = builder.ToString();
			}
			finally
			{
				// The builder goes through FreeObject in finally, so it is released even if
				// marshalling throws; result was already taken from it.
				object builderObject = builder;
				LorlaRel.NDK.Units.GisDefs.FreeObject(ref builderObject);
				builder = builderObject as System.Text.StringBuilder;
			}
			return result;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void doDestroy()
		{
			// The spatial-reference wrapper was built from LayerHandle, so it is released before
			// GDALClose closes that handle.
			if (SpatialRefValue != null)
			{
				object spatialRef = SpatialRefValue;
				LorlaRel.NDK.Units.GisDefs.FreeObject(ref spatialRef);
				SpatialRefValue = (spatialRef as GdalVectorBindings.GdalVectorLayer);
			}
			if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(LayerHandle))
			{
				LorlaRel.NDK.Units.GisLayerGDAL.GDALClose(LayerHandle);
			}
			base.doDestroy();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GdalLayer([System.Runtime.InteropServices.In] string path, [System.Runtime.InteropServices.In] int access)
		{
			// The buffer exists before the open, so GetGeoTransformValue returns 0.0 rather than
			// failing on a layer whose open failed.
			GeoTransformBuffer = new double[6];
			LayerHandle = LorlaRel.NDK.Units.GisLayerGDAL.GDALOpen(ConvertPath(path), access);
			// On failure every cached field keeps its default: counts stay 0, and the strings and
			// SpatialRefValue stay null.
			if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(LayerHandle))
			{
				FeatureCountValue = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterXSize(LayerHandle);
				FieldCountValue = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterYSize(LayerHandle);
				NameValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(LorlaRel.NDK.Units.GisLayerGDAL.GDALGetProjectionRef(LayerHandle));
				SourcePath = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(LorlaRel.NDK.Units.GisLayerGDAL.GDALGetGCPProjection(LayerHandle));
				DimensionValue = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterCount(LayerHandle);
				SpatialRefValue = new GdalVectorBindings.GdalVectorLayer(LayerHandle);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GdalRasterBindings.GdalRasterBand GetField([System.Runtime.InteropServices.In] int index)
		{
			// A new wrapper is built on every call and is not kept by this layer, so the caller
			// frees it; index is passed on without any range check against Dimension.
			GdalRasterBindings.GdalRasterBand band = new GdalRasterBindings.GdalRasterBand(LayerHandle, index);
			return band;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ReadGeoTransform()
		{
			// Pinning fixes the array's address so native code can write the six doubles straight
			// into it; the finally releases the pin even if the call throws.
			System.Runtime.InteropServices.GCHandle pin = System.Runtime.InteropServices.GCHandle.Alloc(GeoTransformBuffer, System.Runtime.InteropServices.GCHandleType.Pinned);
			try
			{
				// The call's return value is discarded, so the fields below take whatever the
				// buffer holds afterwards.
				LorlaRel.NDK.Units.GisLayerGDAL.GDALGetGeoTransform(LayerHandle, pin.AddrOfPinnedObject());
			}
			finally
			{
				pin.Free();
			}
			// For a north-up buffer {500000, 30, 0, 4200000, 0, -30}, MinCorner becomes (500000,
			// 4200000), PixelWidth 30, PixelHeight -30, and both rotations 0.
			MinCornerValue.X = GeoTransformBuffer[0];
			MinCornerValue.Y = GeoTransformBuffer[3];
			MaxCornerValue.X = GeoTransformBuffer[1];
			MaxCornerValue.Y = GeoTransformBuffer[5];
			CachedPixelWidth = GeoTransformBuffer[1];
			CachedPixelHeight = GeoTransformBuffer[5];
			CachedRotationX = GeoTransformBuffer[2];
			CachedRotationY = GeoTransformBuffer[4];
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public double GetGeoTransformValue([System.Runtime.InteropServices.In] int index)
		{
			// Reads the buffer as last filled by ReadGeoTransform; index must be 0 to 5, or the
			// array access throws IndexOutOfRangeException.
			double value = GeoTransformBuffer[index];
			return value;
		}
		[System.ComponentModel.Browsable(false)]
		public int FeatureCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return FeatureCountValue; }
		}
		[System.ComponentModel.Browsable(false)]
		public int FieldCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return FieldCountValue; }
		}
		[System.ComponentModel.Browsable(false)]
		public int Dimension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return DimensionValue; }
		}
		[System.ComponentModel.Browsable(false)]
		public string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return NameValue; }
		}
		[System.ComponentModel.Browsable(false)]
		public string SourcePathText
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return SourcePath; }
		}
		[System.ComponentModel.Browsable(false)]
		public GdalVectorBindings.GdalVectorLayer SpatialReference
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return SpatialRefValue; }
		}
		[System.ComponentModel.Browsable(false)]
		public LorlaRel.NDK.TGIS_Point MinCorner
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return MinCornerValue; }
		}
		[System.ComponentModel.Browsable(false)]
		public LorlaRel.NDK.TGIS_Point MaxCorner
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return MaxCornerValue; }
		}
		[System.ComponentModel.Browsable(false)]
		public double PixelWidth
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return CachedPixelWidth; }
		}
		[System.ComponentModel.Browsable(false)]
		public double PixelHeight
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return CachedPixelHeight; }
		}
		[System.ComponentModel.Browsable(false)]
		public double RotationX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return CachedRotationX; }
		}
		[System.ComponentModel.Browsable(false)]
		public double RotationY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return CachedRotationY; }
		}
		[System.ComponentModel.Browsable(false)]
		public bool IsValid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return IsHandleAssigned(); }
		}
		[System.ComponentModel.Browsable(false)]
		public nint Handle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return LayerHandle; }
		}
		[System.ComponentModel.Browsable(false)]
		public string MetadataText
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return ReadMetadataText(); }
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static GdalLayer()
		{
			// Forces GisLayerGDAL's static initialiser before any GDAL call that this class makes.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerGDAL).TypeHandle);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string ConvertPath([System.Runtime.InteropServices.In] string path)
		{
			// Returns the path unchanged; this is the single place where GDALOpen's path argument
			// is prepared.
			string converted = path;
			return converted;
		}
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class LayerClassFactory : LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public LayerClassFactory()
			{
				FInstanceTypeHandle = typeof(GdalLayer).TypeHandle;
				FClassParent = LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static LayerClassFactory()
			{
				Instance = new GdalLayer.LayerClassFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GdalLayer).TypeHandle);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object CreateInstance([System.Runtime.InteropServices.In] string path, [System.Runtime.InteropServices.In] int access)
			{
				// Opens the dataset straight away; check IsValid on the result, since a failed
				// open does not throw.
				object instance = new GdalLayer(path, access);
				return instance;
			}
			public static GdalLayer.LayerClassFactory Instance;
		}
	}
}
