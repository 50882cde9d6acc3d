/*
 * Registers a set of vector formats served through the OGR layer kind with the layer registry, and
 * gives the unit Delphi-style class reference and reflection helpers. SelfRegisterLayer makes one
 * RegisterLayer call describing all the formats. The class constructor forces GisLayerOGR's class
 * constructor, and creating the metaclass Instance in turn runs that class constructor.
 */
namespace LorlaRel.NDK
{

using Borland.Delphi;


[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerOGR")]
public class Unit_GisLayerOGR : object
{
        /// <summary>
        /// Metaclass for the unit class: its static constructor creates the single Instance and
        /// then forces Unit_GisLayerOGR's class constructor, so touching Instance also runs the
        /// GisLayerOGR setup.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class OgrUnitClass : TClass
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public OgrUnitClass() : base()
            {
            	FInstanceTypeHandle = typeof(Unit_GisLayerOGR).TypeHandle;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static OgrUnitClass()
            {
                Instance = new OgrUnitClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerOGR).TypeHandle);
            }


            public static OgrUnitClass Instance;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance()
            {
                object _object = new Unit_GisLayerOGR();
                return _object;
            }
        }


	[TMethod(4u)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void SelfRegisterLayer(OgrUnitClass Self)
	{
		LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(
			"MapInfo TAB,Personal Geodatabase,ESRI File Geodatabase,ESRI ArcInfo Coverage,Atlas BNA,UK NTF,OpenFileGDB,Teradata",
			".TAB,.MDB,.GDB,.BNA,.NTF",
			TGIS_LayerOGR.OgrLayerKind.fkc,
			"driver://ogr",
			TGIS_RegisteredLayerType.Vector,
			TGIS_RegisteredFormatType.Local,
			TGIS_RegisteredOperations.Read, 200, false
			);
	}

	/// <summary>
	/// Free, ClassType and the instance helpers forward this, and the static helpers forward the
	/// metaclass Self, to the matching TObjectHelper call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Free()
	{
		TObjectHelper.Free(this);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public TClass ClassType()
	{
		return TObjectHelper.ClassType(this);
	}

	[TMethod(4u)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static string ClassName(OgrUnitClass Self)
	{
		return TObjectHelper.ClassName(Self);
	}

	[TMethod(4u)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static bool ClassNameIs(OgrUnitClass Self, string Name)
	{
		return TObjectHelper.ClassNameIs(Self, Name);
	}

	[TMethod(4u)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static TClass ClassParent(OgrUnitClass Self)
	{
		return TObjectHelper.ClassParent(Self);
	}

	[TMethod(4u)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static System.Type ClassInfo(OgrUnitClass Self)
	{
		return TObjectHelper.ClassInfo(Self);
	}

	[TMethod(4u)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static bool InheritsFrom(OgrUnitClass Self, TClass AClass)
	{
		return TObjectHelper.InheritsFrom(Self, AClass);
	}

	[TMethod(4u)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static System.Reflection.MemberInfo MethodAddress(OgrUnitClass Self, string AName)
	{
		return TObjectHelper.MethodAddress(Self, AName);
	}

	[TMethod(4u)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static string MethodName(OgrUnitClass Self, System.Reflection.MemberInfo ACode)
	{
		return TObjectHelper.MethodName(Self, ACode);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public object FieldAddress(string AName)
	{
		return TObjectHelper.FieldAddress(this, AName);
	}

	/// <summary>
	/// Message is passed by ref so the dispatched handler can replace it.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Dispatch(ref System.Object Message)
	{
		TObjectHelper.Dispatch(this, ref Message);
	}


    /// <summary>
    /// Forces GisLayerOGR's class constructor before any member of this class runs, so its setup
    /// has finished by the time SelfRegisterLayer executes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static Unit_GisLayerOGR()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerOGR).TypeHandle);
    }

	/// <summary>
	/// Holds no state; CreateInstance on the metaclass builds instances through this constructor.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Unit_GisLayerOGR()
        : base()
    {
    }
}

}
