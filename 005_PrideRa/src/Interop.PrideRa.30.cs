/*
 * Declares managed views of COM types from a type library so .NET code can drive a native object
 * model: interfaces for lists, points, rectangles, RGB triples, string lists and a test hook, plus
 * coclass wrappers for aliases, extents, a layer callback, abstract layers and grid arrays. Every
 * member is extern and runtime-implemented, so each call is forwarded by the runtime to the COM
 * object instead of running managed code. All interfaces here except IXTest derive from
 * IXBaseObject, yet each repeats AttachDelphiObj as its first member with the same hidden DispId.
 * Each coclass implements both an I-prefixed interface and its plain-named counterpart, and the
 * layer class also raises events through a connection-point source interface.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 combines FDual (0x40) and FDispatchable (0x1000), so IXList can be called
    /// through its vtable or late-bound through IDispatch by DispId. The runtime builds a ComImport
    /// interface's vtable only from the members declared on it, which is why the base
    /// AttachDelphiObj is repeated here; slots follow declaration order, so members must not be
    /// reordered.
    /// </summary>
    [ComImport, Guid("447B0968-4601-4372-B34E-E1849C7A08E8"), TypeLibType((short) 0x1040)]
    public interface IXList : IXBaseObject
    {
        /// <summary>
        /// TypeLibFunc(64) is FHidden, so type-library browsers hide this member; DispId 100000302
        /// is the same on every AttachDelphiObj in this file, so a late-bound call by that number
        /// reaches it on any of these types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100000302), TypeLibFunc(64)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Takes the same two arguments as AttachDelphiObj plus an integer _type, and unlike it is
        /// not marked hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        void AttachDelphiObjEx([In] int _obj, [In] bool _own, [In] int _type);
        /// <summary>
        /// _value reaches the native side as an IDispatch pointer; a null _value is passed as a
        /// null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x130)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object _value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        void Insert([In] int _index, [In, MarshalAs(UnmanagedType.IDispatch)] object _value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x132)]
        void Delete([In] int _index);
        /// <summary>
        /// Clear is the only operation the two list interfaces give the same DispId, 0x133.
        /// </summary>
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }

    /// <summary>
    /// Same dual and dispatchable flags as IXList, with the redeclared AttachDelphiObj in the first
    /// slot.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("4833CCE1-C909-43E4-92D7-D7E0108BB272")]
    public interface IXPoint : IXBaseObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(64), DispId(100000302)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Coordinates are 32-bit ints, so callers holding doubles must convert explicitly; a C#
        /// cast truncates, turning 2.7 into 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        void Prepare([In] int _x, [In] int _y);
        /// <summary>
        /// _source is passed as a raw COM interface pointer (UnmanagedType.Interface), not as
        /// IDispatch as in IXList.Add.
        /// </summary>
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Assign_([In, MarshalAs(UnmanagedType.Interface)] XPoint _source);
    }

    /// <summary>
    /// Declares nothing beyond the redeclared AttachDelphiObj.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("D2998289-ABAA-4E03-AC39-62B6EC7C4F43")]
    public interface IXRGBTriple : IXBaseObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100000302), TypeLibFunc(64)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
    }
    [ComImport, Guid("4CEEF25F-4DB2-421A-999B-5C466DF848D0"), TypeLibType((short) 0x1040)]
    public interface IXRect : IXBaseObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100000302), TypeLibFunc(64)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Arguments are purely positional in left, top, right, bottom order, so swapping _top and
        /// _right still compiles but hands the values to the wrong parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        void Prepare([In] int _left, [In] int _top, [In] int _right, [In] int _bottom);
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Assign_([In, MarshalAs(UnmanagedType.Interface)] XRect _source);
    }

    /// <summary>
    /// String arguments on this interface are marshalled as BSTR, unlike the IDispatch objects
    /// IXList accepts.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("CA41858F-20C0-47E6-8989-672468982426")]
    public interface IXStringList : IXBaseObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100000302), TypeLibFunc(64)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// The runtime allocates a BSTR for the call and frees it when the call returns; a null
        /// string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string _str);
        /// <summary>
        /// _index comes first, mirroring IXList.Insert, though the DispId (0x130) differs from that
        /// interface's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x130)]
        void Insert([In] int _index, [In, MarshalAs(UnmanagedType.BStr)] string _str);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        void Delete([In] int _index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x133)]
        void Clear();
    }

    /// <summary>
    /// IXTest does not derive from IXBaseObject, so it has no AttachDelphiObj slot and its only
    /// member is ListClasses.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("4BA16BFC-63C4-43BD-B546-C05CC0D3501C")]
    public interface IXTest
    {
        /// <summary>
        /// DispId 0xc9 is 201, well below the 0x12d-and-up range the other types use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void ListClasses();
    }

    /// <summary>
    /// ClassInterface((short) 0) is ClassInterfaceType.None, so no generated class interface is
    /// exposed and members are reached through the implemented interfaces; TypeLibType(2) is
    /// FCanCreate, so new XBaseObjectClass() creates the coclass by the GUID above.
    /// </summary>
    [ComImport, ClassInterface((short) 0), TypeLibType(2), Guid("6F760D25-2D1B-4FB1-8739-91FD47336B4A")]
    public class XBaseObjectClass : IXBaseObject, XBaseObject
    {
        /// <summary>
        /// No body is supplied; the runtime forwards the call to the COM object through the
        /// implemented interface.
        /// </summary>
        [DispId(100000302), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(64)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
    }

    [ComImport, Guid("E4065B68-A715-4E52-A3ED-71098ADB4741"), ClassInterface((short) 0), TypeLibType(2)]
    public class XGIS_AliasListClass : IXGIS_AliasList, XGIS_AliasList
    {
        [DispId(100000302), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(64)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Both _alias and _value are passed as BSTRs in the order shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string _alias, [In, MarshalAs(UnmanagedType.BStr)] string _value);
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native buffer is released by
        /// the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Get([In, MarshalAs(UnmanagedType.BStr)] string _alias);
        /// <summary>
        /// Takes one BSTR and returns one, marshalled the same way as Get.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Resolve([In, MarshalAs(UnmanagedType.BStr)] string _string);
        /// <summary>
        /// Clear has the lowest DispId (0x12d) yet is declared last, so DispIds do not follow
        /// member order and each attribute must stay with its member if code is rearranged.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    [ComImport, ClassInterface((short) 0), TypeLibType(2), Guid("55E26320-30DC-442B-A638-17036967DB8E")]
    public class XGIS_Extent3DClass : IXGIS_Extent3D, XGIS_Extent3D
    {
        [TypeLibFunc(64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100000302)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// All three minimums come first, then the three maximums: a box from the origin to x 10, y
        /// 10, z 5 is Prepare(0, 0, 0, 10, 10, 5).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        public virtual extern void Prepare([In] double _xmin, [In] double _ymin, [In] double _zmin, [In] double _xmax, [In] double _ymax, [In] double _zmax);
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] XGIS_Extent3D _source);
    }

    [ComImport, Guid("929D9156-18E1-4806-B55C-AED9341ADD24"), ClassInterface((short) 0), TypeLibType(2)]
    public class XGIS_ExtentClass : IXGIS_Extent, XGIS_Extent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(64), DispId(100000302)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Two-dimensional form of the 3D Prepare: Prepare(0, 0, 10, 10) passes xmin 0, ymin 0,
        /// xmax 10, ymax 10.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Prepare([In] double _xmin, [In] double _ymin, [In] double _xmax, [In] double _ymax);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] XGIS_Extent _source);
    }

    /// <summary>
    /// Callback type whose instances are handed to XGIS_LayerAbstractClass.ForEachSubLayer.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("C3F0B32A-DA5F-4A9F-B6BC-D0B284F000EA"), TypeLibType(2)]
    public class XGIS_ForEachLayerClass : IXGIS_ForEachLayer, XGIS_ForEachLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(64), DispId(100000302)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Do takes a layer as a raw COM interface pointer together with a bool passed by value.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Do([In, MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _layer, [In] bool _abort);
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list ending in a double null; here it names the
    /// single event source interface the runtime connects to for the events below.
    /// </summary>
    [ComImport, ComSourceInterfaces("PrideRa.IXGIS_LayerAbstractEvents\0\0"), ClassInterface((short) 0), Guid("B3BC6C2C-874E-4D83-978D-0787C19466C4"), TypeLibType(2)]
    public class XGIS_LayerAbstractClass : IXGIS_LayerAbstract, XGIS_LayerAbstract, IXGIS_LayerAbstractEvents_Event
    {
        /// <summary>
        /// Same hidden AttachDelphiObj as every other type in this file.
        /// </summary>
        [DispId(100000302), TypeLibFunc(64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// With no MarshalAs, bool results and parameters on these COM members use the COM default
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Draw();
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawEditingPoints();
        [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PaintLabel();
        [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PaintChart();
        /// <summary>
        /// DispId 310 is 0x136 written in decimal, filling the gap between PaintChart (0x135) and
        /// DrawChart (0x137).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(310)]
        public virtual extern bool DrawLabel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x137)]
        public virtual extern bool DrawChart();
        [DispId(0x138), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RevertAll();
        /// <summary>
        /// Move and MoveEx both take a single int _step but have separate DispIds, 0x14e and 0x16e.
        /// </summary>
        [DispId(0x14e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] int _step);
        [DispId(0x14f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReadConfig();
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RereadConfig();
        [DispId(0x151), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteConfig();
        [DispId(0x152), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAll();
        [DispId(0x153), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveData();
        [DispId(0x154), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool MustSave();
        [DispId(0x155), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RecalcExtent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x156)]
        public virtual extern void RecalcProjectedExtent();
        [DispId(0x157), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Lock();
        [DispId(0x158), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unlock();
        /// <summary>
        /// _ptg goes out as a raw interface pointer; the returned pointer is wrapped in a runtime
        /// callable wrapper, and a null return stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x159)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptg);
        [DispId(0x15a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _ptg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _ptg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15d)]
        public virtual extern void Alive();
        /// <summary>
        /// DispId 350 is 0x15e in decimal, following Alive at 0x15d.
        /// </summary>
        [DispId(350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dormant();
        [DispId(0x165), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16e)]
        public virtual extern void MoveEx([In] int _step);
        /// <summary>
        /// The three SetCSBy methods differ only in argument: a BSTR here, an int in SetCSByEPSG,
        /// and a BSTR path in SetCSByWKTFile.
        /// </summary>
        [DispId(0x174), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCSByWKT([In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x175)]
        public virtual extern void SetCSByEPSG([In] int _epsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x176)]
        public virtual extern void SetCSByWKTFile([In, MarshalAs(UnmanagedType.BStr)] string _path);
        /// <summary>
        /// Returns the layer through its IXGIS_LayerAbstract interface pointer rather than the
        /// plain-named interface.
        /// </summary>
        [DispId(0x177), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXGIS_LayerAbstract RootLayer();
        /// <summary>
        /// Accepts the callback type declared above (XGIS_ForEachLayerClass implements it), passed
        /// as a raw interface pointer.
        /// </summary>
        [DispId(0x178), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ForEachSubLayer([In, MarshalAs(UnmanagedType.Interface)] XGIS_ForEachLayer _callback);
        /// <summary>
        /// These extern events have no accessor bodies: adding a handler makes the runtime advise
        /// the connection point of the source interface named in ComSourceInterfaces, and removing
        /// it unadvises.
        /// </summary>
        public virtual extern event IXGIS_LayerAbstractEvents_OnPaintLayerEventHandler OnPaintLayer;
        public virtual extern event IXGIS_LayerAbstractEvents_OnPaintLabelEventHandler OnPaintLabel;
        public virtual extern event IXGIS_LayerAbstractEvents_OnPaintChartEventHandler OnPaintChart;
        public virtual extern event IXGIS_LayerAbstractEvents_OnReadEventHandler OnRead;
        public virtual extern event IXGIS_LayerAbstractEvents_OnWriteEventHandler OnWrite;
    }

    /// <summary>
    /// Grid coclass exposing only attachment and sizing.
    /// </summary>
    [ComImport, ClassInterface((short) 0), TypeLibType(2), Guid("CBF1337C-D6FB-47E7-BC9D-2E7C94665246")]
    public class XGIS_GridArrayClass : IXGIS_GridArray, XGIS_GridArray
    {
        [DispId(100000302), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(64)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// _rows comes before _columns, so SetUp(3, 4) passes 3 rows and 4 columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        public virtual extern void SetUp([In] int _rows, [In] int _columns);
    }
}
