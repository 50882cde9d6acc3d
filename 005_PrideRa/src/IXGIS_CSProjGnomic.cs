/*
 * Declares the managed view of a COM dual interface for a gnomic projection. Through it, callers
 * read the projection's identity (descriptions, EPSG codes, WKT) and create it from an EPSG code
 * plus WKT text. They can also convert 2D and 3D points forward and back, and get or set its
 * projection parameters. Every member is an InternalCall stub, so the runtime forwards each call
 * to the native object: by vtable slot for early-bound callers, or by DispId through IDispatch.
 * Strings cross as BSTRs, and points and extents cross as COM interface pointers.
 */
namespace PrideRa
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// The GUID must equal the native interface's IID, or casting a COM object to this type fails.
  /// Because the interface is dual, early-bound calls use vtable slots in the order members are
  /// declared here. Inserting, removing or reordering members therefore shifts every later call
  /// onto the wrong native slot, while DispIds matter only to late-bound callers.
  /// </summary>
  [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("18F93D38-AA08-48EB-9E92-931B4171B7DE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IXGIS_CSProjGnomic : PrideRa.IXBaseObject
  {
    /// <summary>
    /// Hidden members take DispIds far above the public ones (100000301 against 301 onward), so the
    /// two ranges cannot collide. FHidden keeps them out of type-library browsers. The value is a
    /// 32-bit int and is read-only here.
    /// </summary>
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(100000301), TypeLibFunc(TypeLibFuncFlags.FHidden)]
      get;
    }

    /// <summary>
    /// Takes an int and a bool flag, both passed in by value; like DelphiObj, it shares the high
    /// hidden DispId range.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(100000302), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void AttachDelphiObj([In] int _obj, [In] bool _own);

    /// <summary>
    /// The native side returns a BSTR, which the marshaller turns into a managed string and then
    /// frees. Description_ under DispId 415 is a separate member with its own dispatch id.
    /// </summary>
    [DispId(301)]
    string Description
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(302)]
    int EPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
      get;
    }

    /// <summary>
    /// Read-only like EPSG, with no setter here. Create_ is the member that takes an EPSG code as
    /// input.
    /// </summary>
    [DispId(303)]
    int MasterEPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
      get;
    }

    [DispId(304)]
    string WKT
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Takes an EPSG code and WKT text together, with the string marshalled as a BSTR. The
    /// read-only EPSG and WKT properties are the matching outputs.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(401)]
    void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);

    /// <summary>
    /// The ref In/Out interface pointer lets the native side read the caller's point and hand a
    /// point back through the same variable. After the call, the variable may refer to a different
    /// object than before. The method itself returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(403)]
    void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

    /// <summary>
    /// Reverse direction of Project3D_Ref with the same in-out passing of the point.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(404)]
    void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

    /// <summary>
    /// Unlike the _Ref forms, the argument is In only, so the caller's reference is left as it was
    /// and the result comes back as the return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(405)]
    [return: MarshalAs(UnmanagedType.Interface)]
    PrideRa.XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(406)]
    [return: MarshalAs(UnmanagedType.Interface)]
    PrideRa.XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(407)]
    [return: MarshalAs(UnmanagedType.Interface)]
    PrideRa.XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

    /// <summary>
    /// 3D counterpart of Unproject: the input is passed in only and the converted point is the
    /// return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(408)]
    [return: MarshalAs(UnmanagedType.Interface)]
    PrideRa.XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

    /// <summary>
    /// This and the next three members (DispIds 409 to 412) are read-only bool flags with no
    /// setters.
    /// </summary>
    [DispId(409)]
    bool IsRevertible
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(409)]
      get;
    }

    [DispId(410)]
    bool IsEllipsoid
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
      get;
    }

    [DispId(411)]
    bool IsSpheroid
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(411)]
      get;
    }

    [DispId(412)]
    bool IsGrid
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(412)]
      get;
    }

    /// <summary>
    /// Comes back as an interface pointer rather than a copied value, as does ValidityOrigin.
    /// </summary>
    [DispId(413)]
    PrideRa.XGIS_Extent ValidityExtent
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(413)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(414)]
    PrideRa.XGIS_Point ValidityOrigin
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(414)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(415)]
    string Description_
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(415)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Read-only int with no setter.
    /// </summary>
    [DispId(416)]
    int Error
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(416)]
      get;
    }

    /// <summary>
    /// The parameter properties from here to the end are read-write, and each setter passes its
    /// value in only. Getter and setter share one DispId because IDispatch tells them apart by
    /// invocation kind: property get versus property put.
    /// </summary>
    [DispId(420)]
    double CentralMeridian
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(420)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(420)]
      [param: In]
      set;
    }

    [DispId(421)]
    double LatitudeOfOrigin
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(421)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(421)]
      [param: In]
      set;
    }

    [DispId(422)]
    double FalseEasting
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(422)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(422)]
      [param: In]
      set;
    }

    [DispId(423)]
    double FalseNorthing
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(423)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(423)]
      [param: In]
      set;
    }

    [DispId(424)]
    double StandardParallel_1
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(424)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(424)]
      [param: In]
      set;
    }

    [DispId(425)]
    double StandardParallel_2
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(425)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(425)]
      [param: In]
      set;
    }

    [DispId(426)]
    double PseudoStandardParallel_1
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(426)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(426)]
      [param: In]
      set;
    }

    /// <summary>
    /// Zone is the only integer among the read-write parameters; the other eighteen are doubles.
    /// </summary>
    [DispId(427)]
    int Zone
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(427)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(427)]
      [param: In]
      set;
    }

    [DispId(428)]
    double ScaleFactor
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(428)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(428)]
      [param: In]
      set;
    }

    [DispId(429)]
    double LongitudeOfCenter
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(429)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(429)]
      [param: In]
      set;
    }

    [DispId(430)]
    double LatitudeOfCenter
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(430)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(430)]
      [param: In]
      set;
    }

    [DispId(431)]
    double Azimuth
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(431)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(431)]
      [param: In]
      set;
    }

    [DispId(432)]
    double LongitudeOfPoint_1
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(432)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(432)]
      [param: In]
      set;
    }

    [DispId(433)]
    double LatitudeOfPoint_1
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(433)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(433)]
      [param: In]
      set;
    }

    [DispId(434)]
    double LongitudeOfPoint_2
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(434)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(434)]
      [param: In]
      set;
    }

    [DispId(435)]
    double LatitudeOfPoint_2
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(435)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(435)]
      [param: In]
      set;
    }

    [DispId(436)]
    double XScale
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(436)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(436)]
      [param: In]
      set;
    }

    [DispId(437)]
    double YScale
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(437)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(437)]
      [param: In]
      set;
    }

    /// <summary>
    /// Last declared member, so it holds the final vtable slot of this interface.
    /// </summary>
    [DispId(438)]
    double XYPlaneRotation
    {
      [MethodImpl(MethodImplOptions.InternalCall), DispId(438)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall), DispId(438)]
      [param: In]
      set;
    }
  }
}
