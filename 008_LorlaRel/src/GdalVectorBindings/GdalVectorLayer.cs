/*
 * Wraps the GDAL driver behind an opened dataset. The constructor asks GDAL for the dataset's
 * driver handle. When that handle is assigned, it copies the driver's short and long names into
 * managed strings, which Name and Path return. Nothing is re-read after construction. The nested
 * metaclass and static helpers give the same Delphi-style class reference, creation and reflection
 * calls as GdalRasterBand.
 */
namespace GdalVectorBindings
{

using Borland.Delphi;
using System.Reflection;


internal class GdalVectorLayer
{
        /// <summary>
        /// Metaclass whose single Instance, built by its static constructor, stands for
        /// GdalVectorLayer; CreateInstance passes a dataset handle to the constructor.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class GdalVectorLayerClass : TClass
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public GdalVectorLayerClass() : base()
            {
            	FInstanceTypeHandle = typeof(GdalVectorLayer).TypeHandle;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static GdalVectorLayerClass()
            {
                // Instance is set before GdalVectorLayer's class constructor is forced to run, so
                // it exists during that constructor and the GisLayerGDAL setup it triggers.
                Instance = new GdalVectorLayerClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GdalVectorLayer).TypeHandle);
            }


            public static GdalVectorLayerClass Instance;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance(System.IntPtr Arg1)
            {
                object _object = new GdalVectorLayer(Arg1);
                return _object;
            }
        }


    /// <summary>
    /// Holds the driver handle from GDALGetDatasetDriver rather than a layer handle; zero by
    /// default.
    /// </summary>
    internal System.IntPtr LayerHandle;


    /// <summary>
    /// LayerName receives the driver's short name and LayerPath its long name; both stay null when
    /// the driver handle is unassigned.
    /// </summary>
    internal string LayerName;
    internal string LayerPath;


    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GdalVectorLayer(System.IntPtr h)
        : base()
    {
        // h is a dataset handle. PtrToStringAnsi copies each returned C string into a new managed
        // string, so the names no longer point into GDAL memory.
        LayerHandle = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetDatasetDriver(h);
        if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(LayerHandle))
        {
            LayerName = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(LorlaRel.NDK.Units.GisLayerGDAL.GDALGetDriverShortName(LayerHandle));
            LayerPath = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(LorlaRel.NDK.Units.GisLayerGDAL.GDALGetDriverLongName(LayerHandle));
        }
    }


    /// <summary>
    /// Name and Path return the cached strings and make no GDAL call.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
        	public string Name{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{string _result = LayerName; return _result;}
    }


    [System.ComponentModel.Browsable(false)]
        	public string Path{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{string _result = LayerPath; return _result;}
    }


    	/// <summary>
    	/// These instance helpers forward this, and the static helpers below forward the metaclass
    	/// Self, to the matching TObjectHelper call.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public void FreeObject()
    {
        TObjectHelper.Free(this);
    }

    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public TClass GetClassType()
    {
        return TObjectHelper.ClassType(this);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static string GetClassName(GdalVectorLayerClass Self)
    {
        return TObjectHelper.ClassName(Self);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static bool IsClassNamed(GdalVectorLayerClass Self, string Name)
    {
        return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static TClass GetClassParent(GdalVectorLayerClass Self)
    {
        return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static System.Type GetClassInfo(GdalVectorLayerClass Self)
    {
        return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static bool InheritsFromClass(GdalVectorLayerClass Self, TClass AClass)
    {
        return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static MemberInfo GetMethodAddress(GdalVectorLayerClass Self, string Name)
    {
        return TObjectHelper.MethodAddress(Self, Name);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static string GetMethodName(GdalVectorLayerClass Self, MemberInfo Name)
    {
        return TObjectHelper.MethodName(Self, Name);
    }

    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public object GetFieldAddress(string AName)
    {
        return TObjectHelper.FieldAddress(this, AName);
    }

    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public void Dispatch(ref object Message)
    {
        TObjectHelper.Dispatch(this, ref Message);
    }

    /// <summary>
    /// Forces GisLayerGDAL's class constructor before any member here runs, so its setup is done
    /// before the constructor calls GDALGetDatasetDriver.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static GdalVectorLayer()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerGDAL).TypeHandle);
    }
}

}
