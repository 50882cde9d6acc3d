/*
 * Declares a COM interop contract through which managed code reaches an unmanaged object. The
 * object offers read-only identity values (Description, EPSG, MasterEPSG, WKT), flags, a validity
 * area, an error code, a block of read-write double and int parameters, and methods that take
 * points and give points back. No member has a managed body: each carries InternalCall, so the
 * runtime forwards every call to the wrapped COM object. Strings are marshalled as BSTR, and point
 * and extent objects as COM interface pointers. Nothing in these declarations enforces an order
 * between Create_, the parameter setters and the point methods, so any required sequence is kept
 * by the unmanaged implementation.
 */
namespace PrideRa
{
/// <summary>
/// ComImport means instances come from a COM object cast to this interface, never from a managed
/// class. The Guid below is the interface identifier the runtime queries the object for, so
/// changing it makes that cast fail with an invalid cast.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibType((System.Int16) 4160)]
[System.Runtime.InteropServices.Guid("40AEAFC0-7B3F-453E-9CBC-58791B5975BC")]
public interface IXGIS_CSProjUrmaevFlatPolarSinusoidal : PrideRa.IXBaseObject
{
  /// <summary>
  /// No InterfaceType attribute is given, so the runtime treats the interface as dual and binds
  /// members to vtable slots in declaration order. Inserting, removing or reordering members,
  /// accessors included, shifts every later slot and sends calls to the wrong native function.
  /// </summary>
  [System.Runtime.InteropServices.DispId(100000301)]
  int DelphiObj
  {
    // InternalCall marks the accessor as having no managed body, and the runtime supplies the call
    // into the COM object. The getter repeats the property's DispId, as every accessor in this
    // interface does.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc((System.Int16) 64)]
    [System.Runtime.InteropServices.DispId(100000301)]
    get;
  }
  
  /// <summary>
  /// Both arguments are In only, so nothing is copied back to the caller. DispIds 100000301 and
  /// 100000302 lie far from the 3xx and 4xx ranges used elsewhere, and every id must stay unique
  /// within the interface for late-bound calls to resolve.
  /// </summary>
  [System.Runtime.InteropServices.DispId(100000302)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.TypeLibFunc((System.Int16) 64)]
  void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);

  [System.Runtime.InteropServices.DispId(301)]
  string Description
  {
    // On return the marshaller turns the native BSTR into a managed string and frees the native
    // copy. A null BSTR arrives as null.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(301)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;
  }
  
  /// <summary>
  /// Read-only: no setter exists, so the only member here that accepts a code of this kind is
  /// Create_ through its _epsg argument.
  /// </summary>
  [System.Runtime.InteropServices.DispId(302)]
  int EPSG
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(302)]
    get;
  }

  /// <summary>
  /// A second read-only int at the next DispId; both ints come back as plain 32-bit values with no
  /// conversion.
  /// </summary>
  [System.Runtime.InteropServices.DispId(303)]
  int MasterEPSG
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(303)]
    get;
  }

  /// <summary>
  /// Returned as a BSTR like Description. Create_ accepts a string under the parameter name _wkt in
  /// the same form.
  /// </summary>
  [System.Runtime.InteropServices.DispId(304)]
  string WKT
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(304)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;
  }
  
  /// <summary>
  /// The int passes by value. The string is converted to a BSTR that lives only for the duration of
  /// the call, so the COM side must copy it if it keeps it. A null string goes across as a null
  /// BSTR.
  /// </summary>
  [System.Runtime.InteropServices.DispId(401)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Create_([System.Runtime.InteropServices.In] int _epsg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

  /// <summary>
  /// ref with both In and Out passes the interface pointer for _coords in, then writes back
  /// whatever pointer the COM side leaves there. The caller's variable may therefore refer to a
  /// different XGIS_Point3D object after the call.
  /// </summary>
  [System.Runtime.InteropServices.DispId(403)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Project3D_Ref([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
  
  /// <summary>
  /// Same in/out contract as Project3D_Ref. Another variable that still holds the original point is
  /// not rebound, so it need not see the result.
  /// </summary>
  [System.Runtime.InteropServices.DispId(404)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Unproject3D_Ref([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
  
  /// <summary>
  /// The argument goes in as an In interface pointer and a separate XGIS_Point reference comes
  /// back. Because _coords is passed by value, the caller's variable is never reassigned, unlike
  /// with the _Ref methods.
  /// </summary>
  [System.Runtime.InteropServices.DispId(405)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
  
  /// <summary>
  /// Same signature as Project under its own DispId. A null interface pointer returned by the COM
  /// side arrives as null.
  /// </summary>
  [System.Runtime.InteropServices.DispId(406)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
  
  /// <summary>
  /// Value-returning counterpart of Project3D_Ref for XGIS_Point3D. Its DispId differs from the
  /// _Ref form, so late-bound callers choose the variant by id.
  /// </summary>
  [System.Runtime.InteropServices.DispId(407)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
  
  /// <summary>
  /// Value-returning counterpart of Unproject3D_Ref, matching it as Unproject matches Project in
  /// signature.
  /// </summary>
  [System.Runtime.InteropServices.DispId(408)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
  
  /// <summary>
  /// No MarshalAs is given, so in this COM interface the bool travels as a VARIANT_BOOL, and any
  /// non-zero native value reads as true.
  /// </summary>
  [System.Runtime.InteropServices.DispId(409)]
  bool IsRevertible
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(409)]
    get;
  }

  /// <summary>
  /// One of the consecutive read-only flags at DispIds 409 to 412, each with only a getter.
  /// </summary>
  [System.Runtime.InteropServices.DispId(410)]
  bool IsEllipsoid
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(410)]
    get;
  }

  /// <summary>
  /// Separate from IsEllipsoid. The declarations state no relation between the two flags, so
  /// callers cannot infer one from the other.
  /// </summary>
  [System.Runtime.InteropServices.DispId(411)]
  bool IsSpheroid
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(411)]
    get;
  }

  /// <summary>
  /// The last of the read-only bool flags; like the others it takes no arguments and cannot be set
  /// from managed code.
  /// </summary>
  [System.Runtime.InteropServices.DispId(412)]
  bool IsGrid
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(412)]
    get;
  }

  [System.Runtime.InteropServices.DispId(413)]
  PrideRa.XGIS_Extent ValidityExtent
  {
    // Returned as a COM interface pointer wrapped in an XGIS_Extent reference. Each read is a
    // fresh call into the COM object, since no managed field backs the property.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(413)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    get;
  }

  [System.Runtime.InteropServices.DispId(414)]
  PrideRa.XGIS_Point ValidityOrigin
  {
    // Like ValidityExtent, each read crosses into the COM object and yields an XGIS_Point
    // reference, which may be null if the native pointer is null.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(414)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    get;
  }

  /// <summary>
  /// A second read-only BSTR string, distinct from Description at DispId 301. Nothing in the
  /// declarations says how the two values relate.
  /// </summary>
  [System.Runtime.InteropServices.DispId(415)]
  string Description_
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(415)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;
  }

  /// <summary>
  /// A plain int property, so reading it never throws because of its value. Failures the COM side
  /// reports through the HRESULT of any call surface as exceptions instead.
  /// </summary>
  [System.Runtime.InteropServices.DispId(416)]
  int Error
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(416)]
    get;
  }
  
  /// <summary>
  /// First of the read-write parameters at DispIds 420 to 438. Getter and setter share one DispId,
  /// and dispatch tells them apart by invoke kind, property get versus property put.
  /// </summary>
  [System.Runtime.InteropServices.DispId(420)]
  double CentralMeridian
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(420)]
    get;
    // [param: In] applies to the implicit value argument. A double is blittable, so it passes by
    // value without conversion.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(420)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// Writing calls into the COM object at once; this side keeps no copy of the value.
  /// </summary>
  [System.Runtime.InteropServices.DispId(421)]
  double LatitudeOfOrigin
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(421)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(421)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// The value is passed as a raw 64-bit float, so NaN or infinity reach the COM side unchanged.
  /// This declaration enforces no range.
  /// </summary>
  [System.Runtime.InteropServices.DispId(422)]
  double FalseEasting
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(422)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(422)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// Same read-write double contract as FalseEasting, at the next DispId.
  /// </summary>
  [System.Runtime.InteropServices.DispId(423)]
  double FalseNorthing
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(423)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(423)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// Paired with StandardParallel_2 at the next DispId. Each is written by its own call, so between
  /// the two writes the object holds one new value and one old one.
  /// </summary>
  [System.Runtime.InteropServices.DispId(424)]
  double StandardParallel_1
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(424)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(424)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(425)]
  double StandardParallel_2
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(425)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(425)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// A read-write double at DispId 426, with the same accessor pattern as the others.
  /// </summary>
  [System.Runtime.InteropServices.DispId(426)]
  double PseudoStandardParallel_1
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(426)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(426)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// The only int among the writable parameters. The declaration accepts any 32-bit signed value,
  /// negatives included, so whatever checking exists happens on the COM side.
  /// </summary>
  [System.Runtime.InteropServices.DispId(427)]
  int Zone
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(427)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(427)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// A read-write double; each get or set is a separate call through the interface.
  /// </summary>
  [System.Runtime.InteropServices.DispId(428)]
  double ScaleFactor
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(428)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(428)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// Forms a pair with LatitudeOfCenter at DispIds 429 and 430, set by two independent calls.
  /// </summary>
  [System.Runtime.InteropServices.DispId(429)]
  double LongitudeOfCenter
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(429)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(429)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(430)]
  double LatitudeOfCenter
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(430)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(430)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// A read-write double at DispId 431. The declaration places no bounds on the angle it carries.
  /// </summary>
  [System.Runtime.InteropServices.DispId(431)]
  double Azimuth
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(431)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(431)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// LongitudeOfPoint_1 through LatitudeOfPoint_2 are four consecutive doubles at DispIds 432 to
  /// 435, each set by its own call.
  /// </summary>
  [System.Runtime.InteropServices.DispId(432)]
  double LongitudeOfPoint_1
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(432)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(432)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(433)]
  double LatitudeOfPoint_1
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(433)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(433)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(434)]
  double LongitudeOfPoint_2
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(434)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(434)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(435)]
  double LatitudeOfPoint_2
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(435)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(435)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// XScale and YScale at 436 and 437 are independent properties, so setting one leaves the other
  /// unchanged through this interface.
  /// </summary>
  [System.Runtime.InteropServices.DispId(436)]
  double XScale
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(436)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(436)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(437)]
  double YScale
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(437)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(437)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// The last member, at DispId 438. A member added below it takes a new vtable slot, while one
  /// added anywhere above shifts the slots of everything after it.
  /// </summary>
  [System.Runtime.InteropServices.DispId(438)]
  double XYPlaneRotation
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(438)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(438)]
    [param: System.Runtime.InteropServices.In]
    set;
  }
}
}
