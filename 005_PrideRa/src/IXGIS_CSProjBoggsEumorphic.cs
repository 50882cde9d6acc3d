/*
 * Declares a COM interface through which managed code reaches a projection object that lives
 * outside the runtime. It exposes the projection's identity (EPSG codes, WKT and description
 * text), validity area and error state as read-only properties, and its numeric parameters as
 * read-write properties. Create_ takes an EPSG code and WKT text, and the Project and Unproject
 * families convert 2D and 3D point objects in each direction. Every member is declared with
 * InternalCall, so calls carry no managed body and go straight through COM interop to the object
 * behind the interface.
 */
namespace PrideRa
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// ComImport with this Guid means instances come only from casting a COM object whose interface
  /// identifier matches, so changing the Guid makes that cast fail; the dual and dispatchable flags
  /// let callers bind either through the vtable or through IDispatch using the DispIds below.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [Guid("EC345691-8C68-43F0-94AF-0F1B3F1AEB2E")]
  public interface IXGIS_CSProjBoggsEumorphic : IXBaseObject
  {
    /// <summary>
    /// TypeLibFunc 64 is the FHidden flag of TypeLibFuncFlags, so this member and AttachDelphiObj
    /// are hidden from type-library browsers while staying callable.
    /// </summary>
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [TypeLibFunc((short) 64)]
      [DispId(100000301)]
      get;
    }

    /// <summary>
    /// Under COM interop a bool parameter marshals by default as a two-byte VARIANT_BOOL, not a
    /// four-byte Win32 BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc((short) 64)]
    [DispId(100000302)]
    void AttachDelphiObj([In] int _obj, [In] bool _own);

    /// <summary>
    /// The callee returns a BSTR, which the marshaler copies into a managed string and then frees.
    /// </summary>
    [DispId(301)]
    string Description
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(301)]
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
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(304)]
      get;
    }

    /// <summary>
    /// The managed string is marshaled into a BSTR allocated for the call and freed once the call
    /// returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(401)]
    void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);

    /// <summary>
    /// Because the interface pointer is passed by ref with In and Out, the callee receives the
    /// caller's point and may hand back a different one, and the caller's variable is overwritten
    /// with whatever comes back.
    /// </summary>
    [DispId(403)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(404)]
    void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

    /// <summary>
    /// Unlike the _Ref variants, the argument is In only, so the caller's variable is left
    /// untouched and the result arrives as a separate returned interface.
    /// </summary>
    [DispId(405)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(406)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    /// <summary>
    /// Same pattern as Project but for XGIS_Point3D; Project3D_Ref and Project3D reach the object
    /// under different DispIds.
    /// </summary>
    [DispId(407)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    [DispId(408)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    /// <summary>
    /// The boolean properties arrive as VARIANT_BOOL values and are converted to managed bool on
    /// return.
    /// </summary>
    [DispId(409)]
    bool IsRevertible
    {
      [DispId(409)]
      [MethodImpl(MethodImplOptions.InternalCall)]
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
    /// Returns an interface reference to an XGIS_Extent object rather than a value copy.
    /// </summary>
    [DispId(413)]
    XGIS_Extent ValidityExtent
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(413)]
      get;
    }

    [DispId(414)]
    XGIS_Point ValidityOrigin
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(414)]
      get;
    }

    /// <summary>
    /// Description_ has its own DispId, 415, separate from Description at 301, so callers binding
    /// by DispId reach two distinct members.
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
    /// Read-only integer property.
    /// </summary>
    [DispId(416)]
    int Error
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(416)]
      get;
    }

    /// <summary>
    /// The getter and setter share DispId 420; IDispatch tells them apart by the invoke kind,
    /// property get or property put, not by the identifier.
    /// </summary>
    [DispId(420)]
    double CentralMeridian
    {
      [DispId(420)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      // The In marker on the setter's implicit value parameter makes it a pure input; nothing is
      // copied back to the caller.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(420)]
      [param: In]
      set;
    }

    [DispId(421)]
    double LatitudeOfOrigin
    {
      [DispId(421)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(421)]
      [param: In]
      set;
    }

    [DispId(422)]
    double FalseEasting
    {
      [DispId(422)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(422)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(423)]
    double FalseNorthing
    {
      [DispId(423)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(423)]
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }

    [DispId(424)]
    double StandardParallel_1
    {
      [DispId(424)]
      [MethodImpl(MethodImplOptions.InternalCall)]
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
      [DispId(425)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(426)]
    double PseudoStandardParallel_1
    {
      [DispId(426)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(426)]
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }

    /// <summary>
    /// Zone is the only settable parameter typed as int; every other settable parameter in this
    /// interface is double.
    /// </summary>
    [DispId(427)]
    int Zone
    {
      [DispId(427)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(427)]
      [param: In]
      set;
    }

    [DispId(428)]
    double ScaleFactor
    {
      [DispId(428)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(428)]
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }

    [DispId(429)]
    double LongitudeOfCenter
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(429)]
      get;
      [DispId(429)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(430)]
    double LatitudeOfCenter
    {
      [DispId(430)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(430)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(431)]
    double Azimuth
    {
      [DispId(431)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [DispId(431)]
      set;
    }

    [DispId(432)]
    double LongitudeOfPoint_1
    {
      [DispId(432)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(432)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(433)]
    double LatitudeOfPoint_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(433)]
      get;
      [DispId(433)]
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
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
      [DispId(435)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(435)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(436)]
    double XScale
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(436)]
      get;
      [DispId(436)]
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }

    [DispId(437)]
    double YScale
    {
      [DispId(437)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(437)]
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }

    /// <summary>
    /// With vtable binding the position of each member in declaration order fixes its slot, so
    /// members must not be reordered or inserted in the middle.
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
