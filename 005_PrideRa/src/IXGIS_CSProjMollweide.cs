/*
 * Declares the managed view of a COM projection object: .NET code passes coordinates through it to
 * native code for forward and inverse projection, and reads or sets the projection's parameters.
 * Create_ takes an EPSG code and a text argument. The Project and Unproject families take
 * XGIS_Point or XGIS_Point3D interface pointers, either returning the result or writing it back
 * through a by-reference argument. Every member is an InternalCall that the runtime routes to the
 * native object, so the parameters, the Error value and the other state live there and not in
 * managed fields. Declaration order and DispId values must match the registered type library,
 * because calls bind either by vtable slot or by dispatch ID.
 */
namespace PrideRa
{
  using System.Runtime.InteropServices;


  /// <summary>
  /// ComImport means the runtime never builds a managed implementation: instances exist only by
  /// casting a COM object that reports the interface named by the Guid below. The flags value 4160
  /// is 4096 + 64, which is TypeLibTypeFlags.FDispatchable plus FDual. Members can therefore be
  /// reached through IDispatch by DispId and also directly through the vtable, whose slot order
  /// follows the order of declarations here, so inserting, removing or reordering members shifts
  /// every later slot.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(4160)))]
  [System.Runtime.InteropServices.GuidAttribute("BE185584-EE65-43B0-83DB-8B1DD514D6B8")]
  public interface IXGIS_CSProjMollweide : IXBaseObject
  {
    
    /// <summary>
    /// This is a read-only int under DispId 100000301, well apart from the 300 and 400 ranges used
    /// by the ordinary members. The TypeLibFunc value 64 on its accessor is
    /// TypeLibFuncFlags.FHidden, which hides the member from type browsers and listings but still
    /// lets callers reach it by DispId.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(100000301)]
    int DelphiObj
    {
      // The accessor repeats the hidden flag and the DispId of its property, so a change to either
      // number has to be made in both places to keep them in step.
      [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
      [System.Runtime.InteropServices.DispIdAttribute(100000301)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Both arguments carry InAttribute, so they are marshaled only toward the native object and
    /// nothing is copied back into the caller's variables. Like the property above, this member is
    /// hidden (flag 64) yet still callable through DispId 100000302 or its vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
    [System.Runtime.InteropServices.DispIdAttribute(100000302)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);
    
    /// <summary>
    /// This read-only text is returned as a BSTR; the marshaler turns it into a managed string and
    /// releases the native copy, and a null BSTR arrives as null. Description_ under DispId 415 is
    /// a separate member, so the two can hold different text.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(301)]
    string Description
    {
      [System.Runtime.InteropServices.DispIdAttribute(301)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// The value is marshaled as I4, a 32-bit signed integer. With no setter declared, managed code
    /// cannot assign it directly through this interface.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(302)]
    int EPSG
    {
      [System.Runtime.InteropServices.DispIdAttribute(302)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// This read-only I4 under DispId 303 is separate from EPSG, so each is fetched by its own
    /// native call and the two need not be equal.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(303)]
    int MasterEPSG
    {
      [System.Runtime.InteropServices.DispIdAttribute(303)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// This read-only BSTR under DispId 304 comes back as a managed string, or as null when the
    /// native side returns a null BSTR, so callers that parse it need to handle null.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(304)]
    string WKT
    {
      [System.Runtime.InteropServices.DispIdAttribute(304)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Both arguments are In only, and the BStr marshaling copies the managed string into a native
    /// BSTR for the duration of the call. Because the method is not PreserveSig, a failing HRESULT
    /// from the native side surfaces in managed code as a COMException rather than a return value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(401)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Create_([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
    
    /// <summary>
    /// The argument is marked both In and Out and passed by ref as an interface pointer. The
    /// caller's current object goes in, and whatever pointer the native side hands back is written
    /// into the caller's variable. After the call that variable may therefore refer to a different
    /// XGIS_Point3D object, and other references to the old object are not redirected.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(403)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Project3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    
    /// <summary>
    /// This has the same by-reference contract as Project3D_Ref under DispId 404: the caller's
    /// variable is overwritten with the pointer the native side returns.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(404)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Unproject3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    
    /// <summary>
    /// The argument is In only, so the caller's variable keeps its reference and the result arrives
    /// as a separate return value. The native side still receives the same interface pointer,
    /// though, so it can reach the object through it during the call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(405)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
    
    /// <summary>
    /// Both the argument and the result are XGIS_Point, so a round trip can be written as
    /// Unproject(Project(p)); each half is its own native call under DispIds 405 and 406.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(406)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
    
    /// <summary>
    /// This is the value-returning form of Project3D_Ref. Use it when the input variable must keep
    /// its reference, and use the _Ref form when the result should replace it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(407)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
    
    /// <summary>
    /// This value-returning inverse under DispId 408 pairs with Project3D in the same way that
    /// Unproject3D_Ref pairs with Project3D_Ref.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(408)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
    
    /// <summary>
    /// VariantBool is the COM VARIANT_BOOL, where true is -1 (all bits set) and false is 0. The
    /// marshaler maps these to true and false, so managed code never sees the -1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(409)]
    bool IsRevertible
    {
      [System.Runtime.InteropServices.DispIdAttribute(409)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// This is a separate native call under DispId 410. Nothing in this interface links its value
    /// to IsSpheroid or IsGrid, so read each flag on its own.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(410)]
    bool IsEllipsoid
    {
      [System.Runtime.InteropServices.DispIdAttribute(410)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// This has the same VARIANT_BOOL marshaling as IsRevertible. It is fetched from the native
    /// object on every read, so its value reflects the native state at the moment of the call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(411)]
    bool IsSpheroid
    {
      [System.Runtime.InteropServices.DispIdAttribute(411)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// This is a read-only flag under DispId 412 with the same VARIANT_BOOL conversion as the other
    /// Is properties.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(412)]
    bool IsGrid
    {
      [System.Runtime.InteropServices.DispIdAttribute(412)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// The extent comes back as an interface pointer, so each read is a native call that returns a
    /// runtime wrapper. Store it in a local when it is used several times, rather than reading the
    /// property repeatedly.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(413)]
    XGIS_Extent ValidityExtent
    {
      [System.Runtime.InteropServices.DispIdAttribute(413)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// This read-only XGIS_Point under DispId 414 is marshaled as an interface pointer in the same
    /// way as ValidityExtent.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(414)]
    XGIS_Point ValidityOrigin
    {
      [System.Runtime.InteropServices.DispIdAttribute(414)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// This is a distinct member from Description (DispId 301), and the trailing underscore is part
    /// of the name. The two are bound by different DispIds and vtable slots, so they must not be
    /// swapped.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(415)]
    string Description_
    {
      [System.Runtime.InteropServices.DispIdAttribute(415)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// This read-only I4 under DispId 416 is held by the native object. Managed code has no setter
    /// here to clear or reset it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(416)]
    int Error
    {
      [System.Runtime.InteropServices.DispIdAttribute(416)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// The getter states R8 explicitly. The setter relies on the default marshaling for double,
    /// which is also R8, so the value travels as an 8-byte IEEE double in both directions without
    /// rounding.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(420)]
    double CentralMeridian
    {
      [System.Runtime.InteropServices.DispIdAttribute(420)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // Each assignment is its own native call. Setting several parameters in a row makes one COM
      // call per property, with no batching in this interface.
      [System.Runtime.InteropServices.DispIdAttribute(420)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 421, with the same R8 transfer as CentralMeridian.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(421)]
    double LatitudeOfOrigin
    {
      [System.Runtime.InteropServices.DispIdAttribute(421)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(421)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 422. Like every setter here, it has no managed
    /// validation, so any range checks happen on the native side.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(422)]
    double FalseEasting
    {
      [System.Runtime.InteropServices.DispIdAttribute(422)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(422)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 423, set and read independently of FalseEasting.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(423)]
    double FalseNorthing
    {
      [System.Runtime.InteropServices.DispIdAttribute(423)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(423)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 424. Its numbered sibling StandardParallel_2 uses
    /// 425, so the suffix digit and the DispId must stay paired.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(424)]
    double StandardParallel_1
    {
      [System.Runtime.InteropServices.DispIdAttribute(424)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(424)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is the second parallel value under DispId 425, stored separately from
    /// StandardParallel_1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(425)]
    double StandardParallel_2
    {
      [System.Runtime.InteropServices.DispIdAttribute(425)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(425)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 426, separate from both StandardParallel members.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(426)]
    double PseudoStandardParallel_1
    {
      [System.Runtime.InteropServices.DispIdAttribute(426)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(426)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is the only integer parameter among the settable ones, marshaled as I4. Values outside
    /// the 32-bit signed range cannot be passed.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(427)]
    int Zone
    {
      [System.Runtime.InteropServices.DispIdAttribute(427)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(427)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 428, sent as R8 with no conversion on the managed
    /// side.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(428)]
    double ScaleFactor
    {
      [System.Runtime.InteropServices.DispIdAttribute(428)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(428)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 429, distinct from CentralMeridian (420) even
    /// though both are longitude-style values.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(429)]
    double LongitudeOfCenter
    {
      [System.Runtime.InteropServices.DispIdAttribute(429)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(429)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 430, kept apart from LatitudeOfOrigin (421).
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(430)]
    double LatitudeOfCenter
    {
      [System.Runtime.InteropServices.DispIdAttribute(430)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(430)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 431. Its units are decided by the native object,
    /// not by this declaration.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(431)]
    double Azimuth
    {
      [System.Runtime.InteropServices.DispIdAttribute(431)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(431)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is the first of four point parameters, covering DispIds 432 to 435. Each longitude and
    /// latitude is set by its own call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(432)]
    double LongitudeOfPoint_1
    {
      [System.Runtime.InteropServices.DispIdAttribute(432)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(432)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is the latitude partner of LongitudeOfPoint_1, under DispId 433.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(433)]
    double LatitudeOfPoint_1
    {
      [System.Runtime.InteropServices.DispIdAttribute(433)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(433)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is the longitude of the second point, under DispId 434.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(434)]
    double LongitudeOfPoint_2
    {
      [System.Runtime.InteropServices.DispIdAttribute(434)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(434)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is the latitude of the second point under DispId 435, the last of the point parameters.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(435)]
    double LatitudeOfPoint_2
    {
      [System.Runtime.InteropServices.DispIdAttribute(435)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(435)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 436, set independently of YScale.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(436)]
    double XScale
    {
      [System.Runtime.InteropServices.DispIdAttribute(436)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(436)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is a read-write double under DispId 437, paired with XScale but held as a separate
    /// native value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(437)]
    double YScale
    {
      [System.Runtime.InteropServices.DispIdAttribute(437)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(437)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// This is the last declared member and so the last vtable slot. New members must go after it
    /// to keep existing slots unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(438)]
    double XYPlaneRotation
    {
      [System.Runtime.InteropServices.DispIdAttribute(438)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // The setter sends the value as a double under DispId 438, like the other parameter setters.
      [System.Runtime.InteropServices.DispIdAttribute(438)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }
  }
}
