/*
 * Declares a COM interop interface through which managed code drives a native projection object.
 * Read-only properties report its codes, text, capability flags, validity area and an error value.
 * Settable double and int properties carry its parameters, and the Project and Unproject family
 * converts points in both directions. Every member is a bodiless InternalCall stub with a DispId,
 * so each getter, setter and method call goes to the COM object and no state is held on the
 * managed side.
 */
namespace PrideRa
{
  /// <summary>
  /// ComImport with the Guid below makes the runtime treat this as an existing COM interface:
  /// casting a COM object to it queries that object for this IID, so the Guid must match the native
  /// side exactly or the cast throws InvalidCastException. TypeLibType 4160 is FDual plus
  /// FDispatchable, so the interface can be bound through its vtable or late-bound through
  /// IDispatch by DispId. Vtable slots follow declaration order, so inserting, removing or
  /// reordering members shifts every later slot and misroutes calls.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("FD98CAD3-A7E4-4D71-B8F5-93C9A8156E99")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  public interface IXGIS_CSProjBipolarConic : IXBaseObject
  {
    /// <summary>
    /// Returned as a plain 32-bit int with no setter. Its DispId 100000301 lies far outside the 3xx
    /// and 4xx range used by the other members.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(100000301)]
            int DelphiObj
    {
      // TypeLibFunc 64 is FHidden, which hides the getter from type-library browsers while leaving
      // it bindable. The accessor has no body because the runtime supplies the call into the COM
      // object.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
      [global::System.Runtime.InteropServices.DispIdAttribute(100000301)]
      get;
    }
    
    /// <summary>
    /// Takes an int and a bool, both marked In, so nothing flows back to the caller. Its DispId
    /// 100000302 follows DelphiObj's, and it is also flagged FHidden. In a COM interface the bool
    /// goes across as a VARIANT_BOOL by default.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispIdAttribute(100000302)]
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
    void AttachDelphiObj([global::System.Runtime.InteropServices.InAttribute()] int _obj, [global::System.Runtime.InteropServices.InAttribute()] bool _own);
    
    /// <summary>
    /// The native side returns a BSTR. The marshaler copies it into a managed string and frees the
    /// BSTR, so the caller holds only an ordinary string.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(301)]
    string Description
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(301)]
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Read-only from managed code because no setter is declared. Create_ is the member here that
    /// takes an int code as input.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(302)]
    int EPSG
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(302)]
      get;
    }

    /// <summary>
    /// Read-only and int-typed like EPSG, but a separate member with its own DispId, 303. Don't
    /// assume the two return the same value.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(303)]
    int MasterEPSG
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(303)]
      get;
    }

    /// <summary>
    /// Returned as a BSTR and marshaled into a managed string in the same way as Description.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(304)]
    string WKT
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(304)]
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Sends an int and a string. The string is marshaled into a BSTR that lives only for the
    /// duration of the call. The method returns nothing, so any effect can be seen only through
    /// other members such as EPSG, WKT or Error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispIdAttribute(401)]
    void Create_([global::System.Runtime.InteropServices.InAttribute()] int _epsg, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
    
    /// <summary>
    /// Because the parameter is ref and carries both In and Out, the interface pointer is marshaled
    /// both ways. The native side receives the caller's point and may hand back the same object or
    /// another one, which then replaces the caller's variable. Read the variable after the call,
    /// not a reference copied before it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispIdAttribute(403)]
    void Project3D_Ref([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
    
    /// <summary>
    /// Same in/out marshaling as Project3D_Ref, sent to its own DispId, 404. After the call, the
    /// caller's variable may refer to a different object than it did before.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispIdAttribute(404)]
    void Unproject3D_Ref([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
    
    /// <summary>
    /// Unlike the _Ref variants, the input is passed In only and the result arrives as a separate
    /// interface reference. Whether that result is the input object or a new one is decided on the
    /// native side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.InteropServices.DispIdAttribute(405)]
    PrideRa.XGIS_Point Project([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
    
    /// <summary>
    /// Takes the input In only and returns an interface reference, like Project, but through its
    /// own DispId, 406.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.InteropServices.DispIdAttribute(406)]
    PrideRa.XGIS_Point Unproject([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
    
    /// <summary>
    /// The 3D counterpart of Project. It returns an XGIS_Point3D instead of updating the caller's
    /// variable, as Project3D_Ref does.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.InteropServices.DispIdAttribute(407)]
    PrideRa.XGIS_Point3D Project3D([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
    
    /// <summary>
    /// The 3D counterpart of Unproject, with the same In-only input and returned interface
    /// reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.InteropServices.DispIdAttribute(408)]
    PrideRa.XGIS_Point3D Unproject3D([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
    
    /// <summary>
    /// Read-only flag. In a COM interface a bool is marshaled as a VARIANT_BOOL by default, so any
    /// nonzero value from the native side reads as true.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(409)]
    bool IsRevertible
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(409)]
      get;
    }

    /// <summary>
    /// Read-only flag with its own DispId, 410. It is declared separately from IsSpheroid, so the
    /// interface does not tie the two together.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(410)]
    bool IsEllipsoid
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(410)]
      get;
    }

    /// <summary>
    /// Read-only flag, marshaled like IsEllipsoid.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(411)]
    bool IsSpheroid
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(411)]
      get;
    }

    /// <summary>
    /// Read-only flag, marshaled like the other Is properties.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(412)]
    bool IsGrid
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(412)]
      get;
    }

    /// <summary>
    /// Returns an interface reference to an XGIS_Extent rather than a value, so the caller gets a
    /// wrapper around a native object. There is no setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(413)]
    PrideRa.XGIS_Extent ValidityExtent
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
      [global::System.Runtime.InteropServices.DispIdAttribute(413)]
      get;
    }

    /// <summary>
    /// Returns an XGIS_Point interface reference, marshaled as an interface like ValidityExtent.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(414)]
    PrideRa.XGIS_Point ValidityOrigin
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
      [global::System.Runtime.InteropServices.DispIdAttribute(414)]
      get;
    }

    /// <summary>
    /// Has a separate DispId, 415, from Description's 301, so the two are distinct native members
    /// even though they share a name and a BSTR return.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(415)]
    string Description_
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(415)]
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Returned as a plain int. No member here turns it into an exception, so callers must read and
    /// check it themselves.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(416)]
    int Error
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(416)]
      get;
    }

    /// <summary>
    /// The getter and setter share DispId 420, which is how IDispatch pairs a property get with its
    /// put under one id. A late-bound write to this id reaches the setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(420)]
    double CentralMeridian
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(420)]
      get;
      // The In attribute on the setter's value makes the double one-way. In the vtable the setter
      // takes its own slot right after the getter, so the two must stay in this order.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(420)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double whose get and put share DispId 421, in the same pattern as
    /// CentralMeridian.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(421)]
    double LatitudeOfOrigin
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(421)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(421)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 422. Like every parameter setter here, it only forwards the value,
    /// and nothing on the managed side checks its range.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(422)]
    double FalseEasting
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(422)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(422)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 423, declared in the same get-then-set order as the other
    /// parameters.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(423)]
    double FalseNorthing
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(423)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(423)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 424. It is a separate native member from StandardParallel_2 and
    /// PseudoStandardParallel_1.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(424)]
    double StandardParallel_1
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(424)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(424)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 425, paired with the one above only by name.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(425)]
    double StandardParallel_2
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(425)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(425)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 426.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(426)]
    double PseudoStandardParallel_1
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(426)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(426)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// The only int among the settable parameters, DispId 427. Code that treats all parameters as
    /// doubles must special-case it.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(427)]
    int Zone
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(427)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(427)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 428. The property keeps no default value of its own, so reads
    /// always return whatever the native object holds.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(428)]
    double ScaleFactor
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(428)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(428)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 429.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(429)]
    double LongitudeOfCenter
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(429)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(429)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 430.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(430)]
    double LatitudeOfCenter
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(430)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(430)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 431.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(431)]
    double Azimuth
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(431)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(431)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 432. It is the first of the two longitude and latitude pairs
    /// numbered _1 and _2.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(432)]
    double LongitudeOfPoint_1
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(432)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(432)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 433, which completes the _1 pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(433)]
    double LatitudeOfPoint_1
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(433)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(433)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 434. It starts the _2 pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(434)]
    double LongitudeOfPoint_2
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(434)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(434)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 435, which completes the _2 pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(435)]
    double LatitudeOfPoint_2
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(435)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(435)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 436. It is declared apart from YScale, so the two can be set
    /// independently.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(436)]
    double XScale
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(436)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(436)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double, DispId 437.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(437)]
    double YScale
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(437)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(437)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

    /// <summary>
    /// A settable double and the last member. The parameter DispIds run contiguously from 420 to
    /// 438, so a new member needs an id that is unused on the native side and must go at the
    /// position that matches the native vtable.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(438)]
    double XYPlaneRotation
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(438)]
      get;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [global::System.Runtime.InteropServices.DispIdAttribute(438)]
      [param: global::System.Runtime.InteropServices.InAttribute()]
      set;
    }

  }
}
