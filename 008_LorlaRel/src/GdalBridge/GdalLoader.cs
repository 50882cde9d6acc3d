/*
 * Loads a native library from a given path, binds 28 of its exports into static function-pointer
 * fields of GisLayerGDAL, and holds the one dataset opened through it. Those pointer fields are
 * process-wide statics, so binding them affects every other user of GisLayerGDAL.
 * InitializeDrivers and OpenLayer call into GisLayerGDAL, so they belong after a successful
 * TryLoad. OpenLayer replaces CurrentLayer, and doDestroy frees the band fields and the layer
 * before unloading the library. A nested class factory creates unloaded instances for the base
 * object system.
 */
namespace GdalBridge
{
	internal class GdalLoader : LorlaRel.NDK.TGIS_BaseObjectDisposable
	{
		/// <summary>
		/// Module handle returned by LoadLibraryWithinHinstance; it is assigned even when the load
		/// fails, so code that frees it also checks isLoaded.
		/// </summary>
		internal nint LibraryHandle;
		/// <summary>
		/// True only after a load that passed the below-32 check; TryLoad returns early while it is
		/// set, and doDestroy clears it.
		/// </summary>
		internal bool isLoaded;
		public GdalNative.GdalLayer CurrentLayer;
		/// <summary>
		/// The four band fields are owned by this loader: doDestroy passes each of them to
		/// FreeObject, whether or not it was ever assigned.
		/// </summary>
		public GdalRasterBindings.GdalRasterBand LayerField;
		public GdalRasterBindings.GdalRasterBand ExtentField;
		public GdalRasterBindings.GdalRasterBand FeatureField;
		public GdalRasterBindings.GdalRasterBand SchemaField;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void doDestroy()
		{
			// FreeObject takes an object by reference, so each field is copied to an object local
			// and freed, and the local is cast back into the field, which then holds whatever the
			// call left in it.
			object layerField = LayerField;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref layerField);
			LayerField = layerField as GdalRasterBindings.GdalRasterBand;
			object extentField = ExtentField;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref extentField);
			ExtentField = extentField as GdalRasterBindings.GdalRasterBand;
			object featureField = FeatureField;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref featureField);
			FeatureField = featureField as GdalRasterBindings.GdalRasterBand;
			object schemaField = SchemaField;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref schemaField);
			SchemaField = schemaField as GdalRasterBindings.GdalRasterBand;
			// The layer is released after the bands and before the library is unloaded, so its own
			// doDestroy, which calls GDALClose, still runs while the library is mapped.
			if (CurrentLayer != null)
			{
				object layer = CurrentLayer;
				LorlaRel.NDK.Units.GisDefs.FreeObject(ref layer);
				CurrentLayer = layer as GdalNative.GdalLayer;
			}
			// A failed load leaves LibraryHandle holding the sub-32 value, so isLoaded gates the
			// unload together with the zero check.
			if (isLoaded && LibraryHandle != System.IntPtr.Zero)
			{
				CoreSupport.SharedStateInitializer.FreeLibrary(LibraryHandle);
			}
			// Cleared after unloading so that this object no longer reports a loaded library.
			isLoaded = false;
			base.doDestroy();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GdalLoader()
		{
			isLoaded = false;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool TryLoad([System.Runtime.InteropServices.In] string libraryPath)
		{
			// result starts as isLoaded, so a second call on a loaded instance returns true
			// without reloading or rebinding.
			bool result = isLoaded;
			if (isLoaded)
			{
				return result;
			}
			// The DLL search directory is pointed at the library's own folder before loading, so
			// libraries it depends on can be found next to it.
			CoreSupport.SharedStateInitializer.SetDllDirectory(LorlaRel.NDK.Units.GisDefs.GetFilePath(libraryPath));
			LibraryHandle = LorlaRel.NDK.Units.GisDefs.LoadLibraryWithinHinstance(libraryPath);
			// Handles below 32, zero included, count as failure; result is still false at this
			// point, so TryLoad returns false and binds nothing.
			if ((long)LibraryHandle < 32L)
			{
				isLoaded = false;
				return result;
			}
			isLoaded = true;
			result = true;
			// Each call stores an export's address in a static field of GisLayerGDAL, so the
			// binding is shared by every caller in the process; the addresses are stored as
			// returned, and result stays true whatever they are.
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer01, StringTable.StringLookup.GetString(519152));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer02, StringTable.StringLookup.GetString(519192));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer03, StringTable.StringLookup.GetString(519220));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer04, StringTable.StringLookup.GetString(519278));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer05, StringTable.StringLookup.GetString(519330));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer06, StringTable.StringLookup.GetString(519384));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer07, StringTable.StringLookup.GetString(519428));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer08, StringTable.StringLookup.GetString(519472));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer09, StringTable.StringLookup.GetString(519526));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer10, StringTable.StringLookup.GetString(519574));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer11, StringTable.StringLookup.GetString(519624));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer12, StringTable.StringLookup.GetString(519674));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer13, StringTable.StringLookup.GetString(519722));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer14, StringTable.StringLookup.GetString(519762));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer15, StringTable.StringLookup.GetString(519812));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer16, StringTable.StringLookup.GetString(519856));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer17, StringTable.StringLookup.GetString(519910));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer18, StringTable.StringLookup.GetString(519964));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer19, StringTable.StringLookup.GetString(520038));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer20, StringTable.StringLookup.GetString(520094));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer21, StringTable.StringLookup.GetString(520140));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer22, StringTable.StringLookup.GetString(520192));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer23, StringTable.StringLookup.GetString(520242));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer24, StringTable.StringLookup.GetString(520292));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer25, StringTable.StringLookup.GetString(520350));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer26, StringTable.StringLookup.GetString(520396));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer27, StringTable.StringLookup.GetString(520442));
			BindFunction(this, ref LorlaRel.NDK.Units.GisLayerGDAL.GdalFunctionPointer28, StringTable.StringLookup.GetString(520468));
			return result;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitializeDrivers()
		{
			// GDALAllRegister registers GDAL's format drivers; GDALOpen finds no driver for a file
			// until this has run, so it belongs before OpenLayer.
			LorlaRel.NDK.Units.GisLayerGDAL.GDALAllRegister();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void OpenLayer([System.Runtime.InteropServices.In] string path, [System.Runtime.InteropServices.In] int access)
		{
			// Any previous CurrentLayer is freed here before the new one is opened; the last layer
			// opened is released by doDestroy.
			if (CurrentLayer != null)
			{
				object layer = CurrentLayer;
				LorlaRel.NDK.Units.GisDefs.FreeObject(ref layer);
				CurrentLayer = layer as GdalNative.GdalLayer;
			}
			// The access flag goes to GDALOpen unchanged; a failed open does not throw, so check
			// CurrentLayer.IsValid before using the layer.
			CurrentLayer = new GdalNative.GdalLayer(path, access);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static GdalLoader()
		{
			// Forces GisLayerGDAL's static initialiser to run, so its static state is set up
			// before TryLoad writes into its pointer fields.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerGDAL).TypeHandle);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void BindFunction([System.Runtime.InteropServices.In] GdalLoader loader, ref nint functionPointer, [System.Runtime.InteropServices.In] string functionName)
		{
			// The pointer is written through ref, so the caller's static field is set directly;
			// loader supplies only its LibraryHandle.
			functionPointer = CoreSupport.SharedStateInitializer.GetProcAddress(loader.LibraryHandle, functionName);
		}
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class LoaderClassFactory : LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public LoaderClassFactory()
			{
				FInstanceTypeHandle = typeof(GdalLoader).TypeHandle;
				FClassParent = LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static LoaderClassFactory()
			{
				// The single Instance is created first, and then GdalLoader's static constructor
				// is forced, which in turn initialises GisLayerGDAL.
				Instance = new GdalLoader.LoaderClassFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GdalLoader).TypeHandle);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object CreateInstance()
			{
				// Returns a loader with nothing loaded; the caller still has to call TryLoad.
				object instance = new GdalLoader();
				return instance;
			}
			public static GdalLoader.LoaderClassFactory Instance;
		}
	}
}
