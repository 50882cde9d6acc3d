/*
 * Declares managed views of COM interfaces so that .NET code can call an unmanaged GIS component:
 * an address matcher, an alias table, and coordinate-system, area, datum and list objects. Every
 * interface derives from IXBaseObject and is marked ComImport with the FDual and FDispatchable
 * type-library flags, so a call can bind either through the vtable or through its DispId. Strings
 * cross the boundary as BSTRs, and object arguments cross as interface pointers of the XGIS_ and
 * XList types. Callers obtain these interfaces by casting COM objects to them, and no member has a
 * managed body.
 */
namespace PrideRa
{
  using System.Runtime.CompilerServices;

  using System.Runtime.InteropServices;

  using System;





  /// <summary>
  /// Casting a COM object to this interface makes the runtime call QueryInterface with this GUID.
  /// The value 4160 is TypeLibTypeFlags.FDispatchable (4096) plus FDual (64).
  /// </summary>
  [Guid("884DA5B0-6E9E-475E-B9A5-12F09AFA03D1")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXBaseObject
  {
    /// <summary>
    /// The value 64 in TypeLibFunc is FHidden, which hides the member from type-library browsers.
    /// Under COM interop's default marshaling, _own is sent as a VARIANT_BOOL and _obj as a 32-bit
    /// integer by value.
    /// </summary>
    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    void AttachDelphiObj([In] int _obj, [In] bool _own);
  }

  
  /// <summary>
  /// A ComImport interface builds its vtable only from the members it declares itself, in
  /// declaration order. That is why each derived interface here repeats the base AttachDelphiObj
  /// with new, and why moving, adding or removing a member shifts every later slot.
  /// </summary>
  [Guid("CE1F0AF8-7F7E-48B3-8231-EAC1313D43DB")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXGIS_AddressMatching : IXBaseObject
  {
    /// <summary>
    /// Each interface that declares DelphiObj uses this same DispId. The number must match the
    /// component's type library, not merely be unique within this file.
    /// </summary>
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000301)]
      [TypeLibFunc(64)]
      get;
    }

    /// <summary>
    /// It shares IXBaseObject's DispId so that late-bound callers reach the same member whichever
    /// of the two interfaces they hold.
    /// </summary>
    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new void AttachDelphiObj([In] int _obj, [In] bool _own);

    /// <summary>
    /// The string is passed in as a BSTR. The component fills _retvals with an XList interface
    /// pointer and also returns an int, and it alone sets the meaning of both.
    /// </summary>
    [DispId(301)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int Match([In] [MarshalAs(UnmanagedType.BStr)] string _str, [MarshalAs(UnmanagedType.Interface)] out XList _retvals);

    /// <summary>
    /// A get/put pair under one DispId, as COM properties are. The getter's BSTR is converted to a
    /// managed string.
    /// </summary>
    [DispId(302)]
    string FormulasString
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(302)]
      get;
      // The [param: In] attribute marshals the value to the component only, so nothing is copied
      // back into the caller's string.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(302)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

  }

  
  /// <summary>
  /// Unlike most interfaces here, this one declares no DelphiObj property. Its vtable therefore
  /// differs from theirs and must not be copied from them.
  /// </summary>
  [Guid("20D51BFD-065C-4360-8D00-AC67D74F5612")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXGIS_AliasList : IXBaseObject
  {
    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new void AttachDelphiObj([In] int _obj, [In] bool _own);

    [DispId(301)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clear();

    /// <summary>
    /// Both strings travel in only, as BSTRs.
    /// </summary>
    [DispId(302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Add([In] [MarshalAs(UnmanagedType.BStr)] string _alias, [In] [MarshalAs(UnmanagedType.BStr)] string _value);

    /// <summary>
    /// DispIds jump from 302 to 304. The numbers are fixed by the component, so do not renumber
    /// them to close the gap.
    /// </summary>
    [DispId(304)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string Get([In] [MarshalAs(UnmanagedType.BStr)] string _alias);

    /// <summary>
    /// The input is passed as a BSTR, and the component's result comes back as a new managed
    /// string.
    /// </summary>
    [DispId(305)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string Resolve([In] [MarshalAs(UnmanagedType.BStr)] string _string);

  }

  
  /// <summary>
  /// It exposes only read-only identity data: description, EPSG codes and WKT text.
  /// </summary>
  [Guid("F2AB8CF8-31B7-4C38-AB7F-50683320B2F7")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXGIS_CSAbstract : IXBaseObject
  {
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000301)]
      [TypeLibFunc(64)]
      get;
    }

    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new void AttachDelphiObj([In] int _obj, [In] bool _own);

    [DispId(301)]
    string Description
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(301)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(302)]
    int EPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(302)]
      get;
    }

    /// <summary>
    /// A separate getter from EPSG, under its own DispId 303. Both values come from the component.
    /// </summary>
    [DispId(303)]
    int MasterEPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(303)]
      get;
    }

    [DispId(304)]
    string WKT
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(304)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

  }

  
  /// <summary>
  /// Count is a method, not a property, so callers must write Count().
  /// </summary>
  [Guid("30DB1C9D-0B64-467B-BE6A-E47CFC79E419")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXGIS_CSAbstractList : IXBaseObject
  {
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000301)]
      [TypeLibFunc(64)]
      get;
    }

    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new void AttachDelphiObj([In] int _obj, [In] bool _own);

    [DispId(301)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Init();

    [DispId(302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clear();

    [DispId(303)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int Count();

    /// <summary>
    /// DispIds jump from 303 to 306. Both methods here take plain ints and a BSTR by value.
    /// </summary>
    [DispId(306)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddAlias([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt, [In] int _master);

    [DispId(307)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Alias([In] int _epsg, [In] int _master);

  }

  
  /// <summary>
  /// It declares the same members as IXGIS_CSAbstract but under a different GUID. The two are
  /// separate COM interfaces, and casting from one to the other goes through QueryInterface.
  /// </summary>
  [Guid("BB83CE6F-F99A-4AF3-A3E4-221C3EC4CAB0")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXGIS_CSArea : IXBaseObject
  {
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000301)]
      [TypeLibFunc(64)]
      get;
    }

    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new void AttachDelphiObj([In] int _obj, [In] bool _own);

    [DispId(301)]
    string Description
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(301)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(302)]
    int EPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(302)]
      get;
    }

    [DispId(303)]
    int MasterEPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(303)]
      get;
    }

    [DispId(304)]
    string WKT
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(304)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

  }

  
  /// <summary>
  /// Its members match IXGIS_CSAbstractList one for one, yet its GUID keeps it a separate COM
  /// interface.
  /// </summary>
  [Guid("2021F693-FAB3-41B6-9A41-93BED6C141CF")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXGIS_CSAreaList : IXBaseObject
  {
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000301)]
      [TypeLibFunc(64)]
      get;
    }

    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new void AttachDelphiObj([In] int _obj, [In] bool _own);

    [DispId(301)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Init();

    [DispId(302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clear();

    [DispId(303)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int Count();

    [DispId(306)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddAlias([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt, [In] int _master);

    [DispId(307)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Alias([In] int _epsg, [In] int _master);

  }

  
  /// <summary>
  /// It adds conversions of points and extents to and from geographic and WGS forms, WKT export,
  /// and save-to-file helpers. These all sit after the inherited members in vtable order.
  /// </summary>
  [Guid("EF73C713-F996-47E7-8064-BDE899F12154")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXGIS_CSCoordinateSystem : IXBaseObject
  {
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000301)]
      [TypeLibFunc(64)]
      get;
    }

    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new void AttachDelphiObj([In] int _obj, [In] bool _own);

    [DispId(301)]
    string Description
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(301)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(302)]
    int EPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(302)]
      get;
    }

    [DispId(303)]
    int MasterEPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(303)]
      get;
    }

    [DispId(304)]
    string WKT
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(304)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// The point goes in as an in-only interface argument, and the converted point is the return
    /// value. The _Ref methods below instead pass a single reference both ways.
    /// </summary>
    [DispId(401)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point ToGeocs([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    [DispId(402)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D ToGeocs3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    [DispId(403)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point FromGeocs([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    [DispId(404)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D FromGeocs3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    /// <summary>
    /// With ref and [In][Out], the interface pointer is marshaled to the component and back again.
    /// After the call, _coords may therefore point to a different object than the one the caller
    /// passed.
    /// </summary>
    [DispId(405)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ToWGS3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

    [DispId(406)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void FromWGS3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

    /// <summary>
    /// The input and output extents are both XGIS_Extent interfaces. The result is the return
    /// value, and the argument is marshaled in only.
    /// </summary>
    [DispId(407)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Extent ExtentFromWGS([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Extent _extent);

    [DispId(408)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Extent ExtentToWGS([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Extent _extent);

    /// <summary>
    /// DispIds jump from 408 to 416. They must stay as the component defines them.
    /// </summary>
    [DispId(416)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point ToWGS([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    [DispId(417)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D ToWGS3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    [DispId(418)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point FromWGS([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    [DispId(419)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D FromWGS3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    /// <summary>
    /// The path is sent as a BSTR. Any failure to write the file comes back as a COM error, which
    /// the runtime raises as an exception.
    /// </summary>
    [DispId(422)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveAsWKTFile([In] [MarshalAs(UnmanagedType.BStr)] string _path);

    [DispId(423)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveAsPrettyWKTFile([In] [MarshalAs(UnmanagedType.BStr)] string _path);

    /// <summary>
    /// It is read-only, with no setter declared. The BSTR result is converted to a managed string
    /// on each call.
    /// </summary>
    [DispId(424)]
    string FullWKT
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(424)]
      get;
    }

    [DispId(425)]
    string PrettyWKT
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(425)]
      get;
    }

  }

  
  /// <summary>
  /// It repeats the four identity getters of the other CS interfaces, then adds a constructor-style
  /// method and WGS conversions.
  /// </summary>
  [Guid("AF8B3BEE-7D80-4378-9D37-4230F9C1C9E1")]
  
  [ComImport]
  [TypeLibType(4160)]
  public interface IXGIS_CSDatum : IXBaseObject
  {
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000301)]
      [TypeLibFunc(64)]
      get;
    }

    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new void AttachDelphiObj([In] int _obj, [In] bool _own);

    [DispId(301)]
    string Description
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(301)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(302)]
    int EPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(302)]
      get;
    }

    [DispId(303)]
    int MasterEPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(303)]
      get;
    }

    [DispId(304)]
    string WKT
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(304)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// All four arguments are passed in by value: two ints, a BSTR and two more ints. DispIds from
    /// 401 on are numbered separately from those in IXGIS_CSCoordinateSystem, so the same number
    /// names a different member on each interface.
    /// </summary>
    [DispId(401)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt, [In] int _ellipsoid, [In] int _transform);

    /// <summary>
    /// As in IXGIS_CSCoordinateSystem, the reference is marshaled both ways and may be replaced by
    /// the component.
    /// </summary>
    [DispId(402)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ToWGS3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

    [DispId(403)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void FromWGS3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

    [DispId(404)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point ToWGS([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    [DispId(405)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point FromWGS([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    /// <summary>
    /// It returns the converted 3D point and leaves the argument as an in-only interface pointer.
    /// </summary>
    [DispId(406)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D ToWGS3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    [DispId(407)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D FromWGS3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

  }
}
