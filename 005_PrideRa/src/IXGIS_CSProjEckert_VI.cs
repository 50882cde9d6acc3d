/*
 * Declares the managed binding for an unmanaged COM object, so .NET code can cast a COM reference
 * to this type and have each call forwarded into that object instead of running managed code. The
 * object exposes read-only identity data (an integer code, a WKT string, two descriptions, an
 * error code and four Is flags) and a Create_ call that takes a code and a WKT string. It also
 * offers paired Project and Unproject calls on 2D and 3D point interfaces, and nineteen read-write
 * numeric parameters. Strings cross as BSTRs and point and extent objects cross as COM interface
 * pointers, so callers handle only managed strings and runtime-callable wrappers. The interface
 * holds no state of its own; every value read or written lives in the COM object.
 */
namespace PrideRa {
  using System.Runtime.InteropServices;
  using ADODB;
  
  
  /// <summary>
  /// ComImport together with the Guid marks this as an existing COM interface with that IID.
  /// Casting a COM wrapper to this type makes the runtime call QueryInterface for that IID, so the
  /// Guid must match the unmanaged side exactly or the cast throws InvalidCastException.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("ED60471F-235F-4737-9E0F-405D42518076")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  public interface IXGIS_CSProjEckert_VI : IXBaseObject {
    
    /// <summary>
    /// A read-only int under a DispId far outside the 301 to 438 range used by the other members.
    /// It shares that range with AttachDelphiObj below, and both carry the same TypeLibFunc flag
    /// value, which no other member here has.
    /// </summary>
    [System.Runtime.InteropServices.DispId(100000301)]
    int DelphiObj {
      // InternalCall means there is no managed body; the runtime routes the call to the COM
      // object. With no PreserveSig, a failing HRESULT from that object is thrown as an exception
      // instead of being returned.
      [System.Runtime.InteropServices.DispId(100000301)]
      [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Both arguments are [In] values with no MarshalAs. On a COM interface method the bool
    /// therefore travels as a VARIANT_BOOL, so the unmanaged side sees -1 for true and 0 for false.
    /// </summary>
    [System.Runtime.InteropServices.DispId(100000302)]
    [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
    
    /// <summary>
    /// BStr marshaling lets the COM side allocate the string, while the runtime copies it into a
    /// managed string and frees the BSTR, so the caller has nothing to release. Description and
    /// Description_ are separate members with DispIds 301 and 415, and nothing here ties their
    /// values together.
    /// </summary>
    [System.Runtime.InteropServices.DispId(301)]
    string Description {
      [System.Runtime.InteropServices.DispId(301)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Read-only, like MasterEPSG below. The only integer code the interface accepts is Create_'s
    /// _epsg, so any link between that argument and these two values is kept inside the COM object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(302)]
    int EPSG {
      [System.Runtime.InteropServices.DispId(302)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    [System.Runtime.InteropServices.DispId(303)]
    int MasterEPSG {
      [System.Runtime.InteropServices.DispId(303)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Read-only BSTR result. The only string input shown is the _wkt argument of Create_.
    /// </summary>
    [System.Runtime.InteropServices.DispId(304)]
    string WKT {
      [System.Runtime.InteropServices.DispId(304)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Takes an integer code and a BSTR by value and returns nothing. A caller learns of failure
    /// only as an exception from a failing HRESULT, or by reading the object's properties
    /// afterward.
    /// </summary>
    [System.Runtime.InteropServices.DispId(401)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Create_([System.Runtime.InteropServices.In()] int _epsg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
    
    /// <summary>
    /// With [In, Out] on a ref interface pointer, the caller's XGIS_Point3D goes in, and whatever
    /// pointer the COM side writes back replaces the caller's variable. That may be the same object
    /// or a different one, so other references to the original object should not be assumed to see
    /// the result.
    /// </summary>
    [System.Runtime.InteropServices.DispId(403)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Project3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    
    /// <summary>
    /// Has the same in/out contract as Project3D_Ref, under DispId 404. DispId 402 is not assigned
    /// to any member of this interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(404)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Unproject3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    
    /// <summary>
    /// Unlike the _Ref forms, the input is passed [In] only and the result comes back as the return
    /// value, so the caller's own reference is never reassigned. A null pointer returned by the COM
    /// side arrives as null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(405)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    XGIS_Point Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
    
    /// <summary>
    /// Mirrors Project: it takes a 2D point interface and returns a new reference, under DispId
    /// 406.
    /// </summary>
    [System.Runtime.InteropServices.DispId(406)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    XGIS_Point Unproject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
    
    /// <summary>
    /// 3D counterpart of Project. For 3D points each direction exists in both a returning form and
    /// a _Ref form, while for 2D points only the returning form is declared.
    /// </summary>
    [System.Runtime.InteropServices.DispId(407)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    XGIS_Point3D Project3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
    
    [System.Runtime.InteropServices.DispId(408)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
    
    /// <summary>
    /// One of four read-only bool flags with DispIds 409 to 412, all using default VARIANT_BOOL
    /// marshaling. Nothing in this interface relates them to each other or to whether Unproject
    /// calls succeed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(409)]
    bool IsRevertible {
      [System.Runtime.InteropServices.DispId(409)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    [System.Runtime.InteropServices.DispId(410)]
    bool IsEllipsoid {
      [System.Runtime.InteropServices.DispId(410)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    [System.Runtime.InteropServices.DispId(411)]
    bool IsSpheroid {
      [System.Runtime.InteropServices.DispId(411)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    [System.Runtime.InteropServices.DispId(412)]
    bool IsGrid {
      [System.Runtime.InteropServices.DispId(412)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Returned as a COM interface pointer wrapped by the runtime. Each read makes a new call into
    /// the COM object, so a caller that needs one consistent value across several uses should keep
    /// the returned reference.
    /// </summary>
    [System.Runtime.InteropServices.DispId(413)]
    XGIS_Extent ValidityExtent {
      [System.Runtime.InteropServices.DispId(413)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Like ValidityExtent, this is read-only and returned as an interface pointer, here typed as a
    /// 2D point.
    /// </summary>
    [System.Runtime.InteropServices.DispId(414)]
    XGIS_Point ValidityOrigin {
      [System.Runtime.InteropServices.DispId(414)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// A second description getter, with its own DispId 415 apart from Description's 301. Callers
    /// binding by DispId must use the one they mean.
    /// </summary>
    [System.Runtime.InteropServices.DispId(415)]
    string Description_ {
      [System.Runtime.InteropServices.DispId(415)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// A read-only int separate from HRESULT failures. Those failures already surface as exceptions
    /// on every member here, because none is declared with PreserveSig.
    /// </summary>
    [System.Runtime.InteropServices.DispId(416)]
    int Error {
      [System.Runtime.InteropServices.DispId(416)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// The first of nineteen read-write properties, with DispIds 420 to 438. The getter and setter
    /// share one DispId because IDispatch tells a property get from a put by the invoke flags, not
    /// by the id.
    /// </summary>
    [System.Runtime.InteropServices.DispId(420)]
    double CentralMeridian {
      [System.Runtime.InteropServices.DispId(420)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // [param: In] marks the value as passed into the COM object only; every setter in this
      // interface carries it. The double crosses by value, so the caller's variable is untouched.
      [System.Runtime.InteropServices.DispId(420)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(421)]
    double LatitudeOfOrigin {
      [System.Runtime.InteropServices.DispId(421)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(421)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(422)]
    double FalseEasting {
      [System.Runtime.InteropServices.DispId(422)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(422)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(423)]
    double FalseNorthing {
      [System.Runtime.InteropServices.DispId(423)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(423)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    /// <summary>
    /// StandardParallel_1 and StandardParallel_2 are independent properties with consecutive
    /// DispIds 424 and 425. Setting one does not touch the other on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.DispId(424)]
    double StandardParallel_1 {
      [System.Runtime.InteropServices.DispId(424)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(424)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(425)]
    double StandardParallel_2 {
      [System.Runtime.InteropServices.DispId(425)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(425)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    /// <summary>
    /// Follows the same get/put pattern as the others under DispId 426. Note the single trailing
    /// _1, with no matching _2 in this interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(426)]
    double PseudoStandardParallel_1 {
      [System.Runtime.InteropServices.DispId(426)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(426)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    /// <summary>
    /// The only read-write property typed int; all the others from DispId 420 to 438 are double.
    /// </summary>
    [System.Runtime.InteropServices.DispId(427)]
    int Zone {
      [System.Runtime.InteropServices.DispId(427)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(427)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    /// <summary>
    /// Shares the double get/put shape under DispId 428. Any validation of the value happens in the
    /// COM object, since the setter has no managed body.
    /// </summary>
    [System.Runtime.InteropServices.DispId(428)]
    double ScaleFactor {
      [System.Runtime.InteropServices.DispId(428)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(428)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(429)]
    double LongitudeOfCenter {
      [System.Runtime.InteropServices.DispId(429)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(429)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(430)]
    double LatitudeOfCenter {
      [System.Runtime.InteropServices.DispId(430)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(430)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    /// <summary>
    /// Set like the other doubles by value. Any error from an out-of-range value can only surface
    /// as an exception from the call or through the object's Error property.
    /// </summary>
    [System.Runtime.InteropServices.DispId(431)]
    double Azimuth {
      [System.Runtime.InteropServices.DispId(431)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(431)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    /// <summary>
    /// The first of four point coordinates with DispIds 432 to 435, declared as separate Longitude
    /// and Latitude properties for points 1 and 2. Each is read and written with its own COM call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(432)]
    double LongitudeOfPoint_1 {
      [System.Runtime.InteropServices.DispId(432)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(432)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(433)]
    double LatitudeOfPoint_1 {
      [System.Runtime.InteropServices.DispId(433)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(433)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(434)]
    double LongitudeOfPoint_2 {
      [System.Runtime.InteropServices.DispId(434)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(434)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(435)]
    double LatitudeOfPoint_2 {
      [System.Runtime.InteropServices.DispId(435)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(435)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    /// <summary>
    /// XScale and YScale are separate doubles under DispIds 436 and 437, so changing one axis scale
    /// is a single call that leaves the other as it was.
    /// </summary>
    [System.Runtime.InteropServices.DispId(436)]
    double XScale {
      [System.Runtime.InteropServices.DispId(436)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(436)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    [System.Runtime.InteropServices.DispId(437)]
    double YScale {
      [System.Runtime.InteropServices.DispId(437)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(437)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
    
    /// <summary>
    /// The last member, at DispId 438. New members belong after it so that the vtable slots of
    /// existing members keep their positions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(438)]
    double XYPlaneRotation {
      [System.Runtime.InteropServices.DispId(438)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // Same [In] setter contract as the other parameters. Because the DispId is shared with the
      // getter, late-bound callers select put or get only through the invoke flag.
      [System.Runtime.InteropServices.DispId(438)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.In()]
      set;
    }
  }
}
