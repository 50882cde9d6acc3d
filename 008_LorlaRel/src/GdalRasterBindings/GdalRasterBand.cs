/*
 * Wraps one band of an opened GDAL raster dataset. The constructor takes a dataset handle and a
 * band number and obtains the band handle. It then caches the band's data type, sizes, block
 * dimensions, color table size and color interpretation in fields, and the read-only properties
 * return those fields. LoadStatistics fills the minimum, maximum and nodata fields only when it is
 * called, so Minimum, Maximum and NoData read 0 until it has run. GetColorComponent and ReadRaster
 * call into GDAL directly through the stored handles, and the nested metaclass and static helpers
 * supply Delphi-style class reference, creation and reflection calls.
 */
namespace GdalRasterBindings
{

using Borland.Delphi;


internal class GdalRasterBand
{
        /// <summary>
        /// Metaclass for GdalRasterBand: the single Instance built by its static constructor stands
        /// for the band type, and CreateInstance builds bands through it.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class GdalRasterBandClass : TClass
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public GdalRasterBandClass() : base()
            {
            	// FInstanceTypeHandle, inherited from TClass, ties this class reference to
            	// GdalRasterBand's runtime type.
            	FInstanceTypeHandle = typeof(GdalRasterBand).TypeHandle;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static GdalRasterBandClass()
            {
                // Instance is assigned before GdalRasterBand's class constructor is forced to run,
                // so the singleton already exists while that constructor and the GisLayerGDAL
                // setup it triggers execute.
                Instance = new GdalRasterBandClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GdalRasterBand).TypeHandle);
            }


            public static GdalRasterBandClass Instance;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance(System.IntPtr Arg1, System.Int32 Arg2)
            {
                // Arg1 is the dataset handle and Arg2 the band number, passed straight to the
                // constructor; the band comes back typed as object, so callers cast it to
                // GdalRasterBand.
                object _object = new GdalRasterBand(Arg1, Arg2);
                return _object;
            }
        }


    /// <summary>
    /// Native band handle from GDALGetRasterBand, zero by default; the constructor's queries,
    /// LoadStatistics and ReadRaster all do nothing when AssignedPtr rejects it.
    /// </summary>
    internal System.IntPtr BandHandle;

    /// <summary>
    /// The constructor fills CachedBlockWidth and CachedBlockHeight from GDALGetRasterBandXSize and
    /// GDALGetRasterBandYSize, which are the band's full pixel dimensions. It fills CachedBlocksX
    /// and CachedBlocksY from GDALGetBlockSize, which gives the size of one block.
    /// </summary>
    internal int CachedBlockWidth;
    internal int CachedBlockHeight;
    internal int CachedBlocksX;
    internal int CachedBlocksY;
    /// <summary>
    /// Integer GDAL data type code from GDALGetRasterDataType, stored exactly as returned.
    /// </summary>
    internal int CachedDataType;
    /// <summary>
    /// Holds the color interpretation code from GDALGetRasterColorInterpretation; Flags returns it
    /// unchanged.
    /// </summary>
    internal int CachedFlags;
    /// <summary>
    /// Set only by LoadStatistics, so both bounds read 0 before it runs.
    /// </summary>
    internal double MinimumValue;
    internal double MaximumValue;
    /// <summary>
    /// Color table handle returned by GDAL for the band; this class never frees it, and
    /// ColorTableCount is 0 when the band has no table.
    /// </summary>
    internal System.IntPtr ColorTableHandle;
    internal int ColorTableCount;
    /// <summary>
    /// Nodata value narrowed from GDAL's double to float by LoadStatistics, so values beyond float
    /// precision are rounded.
    /// </summary>
    internal float NoDataValue;

    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	protected internal bool HasHandle()
    {
        // Backs IsAssigned with the same AssignedPtr test that guards the constructor's queries,
        // LoadStatistics and ReadRaster.
        bool _result = LorlaRel.NDK.Units.GisDefs.AssignedPtr(BandHandle);
        return _result;
    }

    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public GdalRasterBand(System.IntPtr dataset, System.Int32 band)
        : base()
    {
        // GDAL numbers bands from 1, so band 0 or a number past the band count gives a handle that
        // fails the test below; every cached field then keeps its default 0.
        BandHandle = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterBand(dataset, band);
        if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(BandHandle))
        {
            CachedDataType = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterDataType(BandHandle);
            CachedBlockWidth = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterBandXSize(BandHandle);
            CachedBlockHeight = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterBandYSize(BandHandle);
            // GDALGetBlockSize writes two ints through pointers, so two unmanaged buffers of one
            // Int32 each receive them; both are read back and then freed.
            System.IntPtr p1 = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
            System.IntPtr p2 = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
            LorlaRel.NDK.Units.GisLayerGDAL.GDALGetBlockSize(BandHandle, p1, p2);
            CachedBlocksX = System.Runtime.InteropServices.Marshal.ReadInt32(p1);
            CachedBlocksY = System.Runtime.InteropServices.Marshal.ReadInt32(p2);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(p1);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(p2);

            // A band without a color table yields an unassigned handle, and ColorTableCount is
            // then set to 0 rather than queried.
            ColorTableHandle = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterColorTable(BandHandle);
            if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(ColorTableHandle))
            {
                ColorTableCount = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetColorEntryCount(ColorTableHandle);
            } 
            else
            {
                ColorTableCount = 0;
            }	

            CachedFlags = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterColorInterpretation(BandHandle);
        }
    }


    	/// <summary>
    	/// Reads the stored minimum and maximum from GDAL, with l and r receiving each call's
    	/// success flag. Unless both flags are 1, GDALComputeRasterMinMax scans the band and
    	/// replaces both values. For example, l = 1 with r = 0 still recomputes and overwrites the
    	/// known minimum. When the handle is unassigned nothing changes and earlier values stay.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public void LoadStatistics()
    {
        int l;
        int r;
        // d[0] carries the minimum and d[1] the maximum until they are copied into the fields.
        double[] d = new double[2];

        l = 0;
        r = 0;

        System.IntPtr p = new System.IntPtr();
        if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(BandHandle))
        {
            d[0] = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterMinimum(BandHandle, out l);
            d[1] = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterMaximum(BandHandle, out r);
            if (l != 1 || r != 1)
            {
                // Sixteen bytes hold the two doubles GDALComputeRasterMinMax writes: the minimum
                // at offset 0 and the maximum at offset 8. The second argument 1 is GDAL's flag
                // allowing an approximate result.
                p = System.Runtime.InteropServices.Marshal.AllocHGlobal(16);
                LorlaRel.NDK.Units.GisLayerGDAL.GDALComputeRasterMinMax(BandHandle, 1, p);
                // Marshal has no ReadDouble, so each double is read as its raw 64-bit pattern and
                // reinterpreted with Int64BitsToDouble.
                d[0] = System.BitConverter.Int64BitsToDouble(System.Runtime.InteropServices.Marshal.ReadInt64(p));
                d[1] = System.BitConverter.Int64BitsToDouble(System.Runtime.InteropServices.Marshal.ReadInt64(p, 8));
                System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
            }	
            MinimumValue = d[0];
            MaximumValue = d[1];

            // GDAL's nodata double is narrowed to float; its success flag lands in l and is not
            // checked afterward.
            NoDataValue = (float)LorlaRel.NDK.Units.GisLayerGDAL.GDALGetRasterNoDataValue(BandHandle, out l);
        }
    }

    	/// <summary>
    	/// Returns one component of color table entry index. Value 1 to 4 selects the short at byte
    	/// offset 0, 2, 4 or 6 of the entry GDALGetColorEntry points to, which are c1 to c4 of
    	/// GDAL's GDALColorEntry; any other Value gives 0. Neither ColorTableHandle nor index is
    	/// checked here, and the cast keeps only the low 8 bits, so 300 becomes 44.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public byte GetColorComponent(int index, int Value)
    {
        byte _result;
        System.IntPtr p = LorlaRel.NDK.Units.GisLayerGDAL.GDALGetColorEntry(ColorTableHandle, index);
        switch (Value)
        {
            case 1:
            {
				_result = (byte)System.Runtime.InteropServices.Marshal.ReadInt16(p, 0);
                break ;
			}
            case 2:
            {
                _result = (byte)System.Runtime.InteropServices.Marshal.ReadInt16(p, 2);
                break ;
            }
            case 3:
            {
                _result = (byte)System.Runtime.InteropServices.Marshal.ReadInt16(p, 4);
                break ;
            }
            case 4:
            {
                _result = (byte)System.Runtime.InteropServices.Marshal.ReadInt16(p, 6);
                break ;
            }
            default:
            {
                _result = 0;
                break ;
            }
        }
        return _result;
    }

    	/// <summary>
    	/// Forwards every argument unchanged to GDALRasterIO when the band handle is assigned,
    	/// otherwise does nothing. rwFlag follows GDAL's read/write flag, so this can also write
    	/// buffer into the band. The caller owns buffer and sizes it for bufferXSize by bufferYSize
    	/// pixels of bufferType at the given pixelSpace and lineSpace. GDAL's return code is
    	/// discarded.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public void ReadRaster(int rwFlag, int xOffset, int yOffset, int xSize, int ySize, System.IntPtr buffer, int bufferXSize, int bufferYSize, int bufferType, int pixelSpace, int lineSpace)
    {
        if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(BandHandle))
        {
            LorlaRel.NDK.Units.GisLayerGDAL.GDALRasterIO(BandHandle, rwFlag, xOffset, yOffset, xSize, ySize, buffer, bufferXSize, bufferYSize, bufferType, pixelSpace, lineSpace);
        }
    }

    /// <summary>
    /// These properties return cached fields and make no GDAL call; Browsable(false) hides them
    /// from design-time property grids.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
        	public int BlockWidth{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{int _result = CachedBlockWidth; return _result;}
    }

    [System.ComponentModel.Browsable(false)]
        	public int BlockHeight{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{int _result = CachedBlockHeight; return _result;}
    }

    [System.ComponentModel.Browsable(false)]
        	public int BlocksX{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{int _result = CachedBlocksX; return _result;}
    }

    [System.ComponentModel.Browsable(false)]
        	public int BlocksY{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{int _result = CachedBlocksY; return _result;}
    }

    [System.ComponentModel.Browsable(false)]
        	public int Flags{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{int _result = CachedFlags; return _result;}
    }

    [System.ComponentModel.Browsable(false)]
        	public int DataType{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{int _result = CachedDataType; return _result;}
    }

    /// <summary>
    /// Minimum and Maximum read 0 until LoadStatistics has run.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
        	public double Minimum{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{double _result = MinimumValue; return _result;}
    }

    [System.ComponentModel.Browsable(false)]
        	public double Maximum{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{double _result = MaximumValue; return _result;}
    }

    [System.ComponentModel.Browsable(false)]
        	public int ColorTableEntries{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{int _result = ColorTableCount; return _result;}
    }

    /// <summary>
    /// The only property computed on each read, through HasHandle, rather than from a cached field.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
        	public bool IsAssigned{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{bool _result = HasHandle(); return _result;}
    }

    [System.ComponentModel.Browsable(false)]
        	public float NoData{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{float _result = NoDataValue; return _result;}
    }

    	/// <summary>
    	/// FreeObject, GetClassType and the later instance helpers forward this to the matching
    	/// TObjectHelper call.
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

    /// <summary>
    /// The static helpers take the metaclass reference as Self, in the manner of Delphi class
    /// methods, and forward it to TObjectHelper.
    /// </summary>
    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static string GetClassName(GdalRasterBandClass Self)
    {
        return TObjectHelper.ClassName(Self);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static bool IsClassNamed(GdalRasterBandClass Self, string Name)
    {
        return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static TClass GetClassParent(GdalRasterBandClass Self)
    {
        return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static System.Type GetClassInfo(GdalRasterBandClass Self)
    {
        return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static bool InheritsFromClass(GdalRasterBandClass Self, TClass AClass)
    {
        return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static System.Reflection.MemberInfo GetMethodAddress(GdalRasterBandClass Self, string Name)
    {
        return TObjectHelper.MethodAddress(Self, Name);
    }

    [TMethod(4u)]
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public static string GetMethodName(GdalRasterBandClass Self, System.Reflection.MemberInfo Name)
    {
        return TObjectHelper.MethodName(Self, Name);
    }

    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public object GetFieldAddress(string AName)
    {
        return TObjectHelper.FieldAddress(this, AName);
    }

    	/// <summary>
    	/// Message is passed by ref so the handler reached through TObjectHelper.Dispatch can
    	/// replace it.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	public void Dispatch(ref object Message)
    {
        TObjectHelper.Dispatch(this, ref Message);
    }

    /// <summary>
    /// Forces GisLayerGDAL's class constructor before any GdalRasterBand member runs, so its setup
    /// is complete before the constructor makes GDAL calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static GdalRasterBand()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerGDAL).TypeHandle);
    }
}

}
