/*
 * Declares a COM interface for a coordinate projection object implemented outside .NET. Managed
 * code reaches that object only through the runtime's COM wrapper; each member is an InternalCall
 * with a DispId, so it can be called through the vtable or late-bound through IDispatch. A caller
 * configures the object with Create_ or the read-write parameter properties, then converts
 * coordinates with the Project and Unproject methods. Read-only properties report the object's
 * text, codes, capability flags, validity area and an error value.
 */
namespace PrideRa
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ComImport means no managed class implements this interface: the runtime wraps the COM object
  /// and finds this interface by the GUID below. The GUID must match the one in the native type
  /// library, or the interface query fails at run time.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.GuidAttribute("E9628DEA-C83C-4606-A127-12B7132C098C")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  public interface IXGIS_CSProjWerenskiold_I : IXBaseObject
  {
    /// <summary>
    /// FHidden hides this getter and AttachDelphiObj from type-library browsers; the int it returns
    /// is the same type that AttachDelphiObj accepts.
    /// </summary>
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000301)]
      [TypeLibFunc(TypeLibFuncFlags.FHidden)]
      get;
    }

    /// <summary>
    /// Passes an int value and a bool flag straight to the COM object; any meaning of _own is
    /// decided on the native side.
    /// </summary>
    [DispId(100000302)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AttachDelphiObj([In] int _obj, [In] bool _own);
    [DispId(301)]
    string Description
    {
      // The native getter returns a BSTR; the marshaler turns it into a managed string and frees
      // the BSTR, so callers never handle the native buffer.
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
    /// Takes both a numeric code and a WKT string in one call; which of them the COM object uses is
    /// not decided in managed code.
    /// </summary>
    [DispId(401)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
    /// <summary>
    /// Because the parameter is [In, Out] by ref, the marshaler sends the caller's point and then
    /// writes the returned interface pointer back into the caller's variable, so the variable can
    /// refer to a different object after the call.
    /// </summary>
    [DispId(403)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    /// <summary>
    /// Does the inverse conversion of Project3D_Ref, with the same in-and-out marshaling of the
    /// caller's variable.
    /// </summary>
    [DispId(404)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    /// <summary>
    /// Points cross the boundary as COM interface pointers, not as copied structs, because of
    /// MarshalAs Interface. The argument is [In] only, so the marshaler writes nothing back into
    /// the caller's variable; the result comes only from the return value.
    /// </summary>
    [DispId(405)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    [DispId(406)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    /// <summary>
    /// The returning form of Project3D_Ref: the caller keeps its own variable and receives the
    /// converted point as a separate return value.
    /// </summary>
    [DispId(407)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    [DispId(408)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    /// <summary>
    /// This property and the three after it have getters only, so managed code can read these flags
    /// but cannot change them.
    /// </summary>
    [DispId(409)]
    bool IsRevertible
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(409)]
      get;
    }

    [DispId(410)]
    bool IsEllipsoid
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(410)]
      get;
    }

    [DispId(411)]
    bool IsSpheroid
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(411)]
      get;
    }

    [DispId(412)]
    bool IsGrid
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(412)]
      get;
    }

    /// <summary>
    /// The extent comes back as a COM interface pointer; its contents are filled in by the native
    /// object.
    /// </summary>
    [DispId(413)]
    XGIS_Extent ValidityExtent
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(413)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(414)]
    XGIS_Point ValidityOrigin
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(414)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// Has its own DispId, separate from Description, so the two are distinct native members even
    /// though their names differ by one character.
    /// </summary>
    [DispId(415)]
    string Description_
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(415)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Read-only int with no setter; code that wants to check a result reads it after a call.
    /// </summary>
    [DispId(416)]
    int Error
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(416)]
      get;
    }

    /// <summary>
    /// From here on, each property is read-write, and its get and set share one DispId, so
    /// late-bound callers reach both accessors through the same dispatch member.
    /// </summary>
    [DispId(420)]
    double CentralMeridian
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(420)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(420)]
      [param: In]
      set;
    }

    [DispId(421)]
    double LatitudeOfOrigin
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(421)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(421)]
      [param: In]
      set;
    }

    [DispId(422)]
    double FalseEasting
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(422)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(422)]
      [param: In]
      set;
    }

    [DispId(423)]
    double FalseNorthing
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(423)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(423)]
      [param: In]
      set;
    }

    [DispId(424)]
    double StandardParallel_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(424)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(424)]
      [param: In]
      set;
    }

    [DispId(425)]
    double StandardParallel_2
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(425)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(425)]
      [param: In]
      set;
    }

    [DispId(426)]
    double PseudoStandardParallel_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(426)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(426)]
      [param: In]
      set;
    }

    /// <summary>
    /// Zone is the only integer-typed parameter among the read-write properties; all the others are
    /// double.
    /// </summary>
    [DispId(427)]
    int Zone
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(427)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(427)]
      [param: In]
      set;
    }

    [DispId(428)]
    double ScaleFactor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(428)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(428)]
      [param: In]
      set;
    }

    [DispId(429)]
    double LongitudeOfCenter
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(429)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(429)]
      [param: In]
      set;
    }

    [DispId(430)]
    double LatitudeOfCenter
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(430)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(430)]
      [param: In]
      set;
    }

    [DispId(431)]
    double Azimuth
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(431)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(431)]
      [param: In]
      set;
    }

    [DispId(432)]
    double LongitudeOfPoint_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(432)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(432)]
      [param: In]
      set;
    }

    [DispId(433)]
    double LatitudeOfPoint_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(433)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(433)]
      [param: In]
      set;
    }

    [DispId(434)]
    double LongitudeOfPoint_2
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(434)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(434)]
      [param: In]
      set;
    }

    [DispId(435)]
    double LatitudeOfPoint_2
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(435)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(435)]
      [param: In]
      set;
    }

    [DispId(436)]
    double XScale
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(436)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(436)]
      [param: In]
      set;
    }

    [DispId(437)]
    double YScale
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(437)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(437)]
      [param: In]
      set;
    }

    /// <summary>
    /// XYPlaneRotation is the last member, so new members added at the end of the interface do not
    /// shift any existing vtable slot.
    /// </summary>
    [DispId(438)]
    double XYPlaneRotation
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(438)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(438)]
      [param: In]
      set;
    }
  }
}
