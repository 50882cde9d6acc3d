/*
 * Declares the managed view of a COM projection object for the Laborde Madagaskar system. The
 * interface exposes read-only identity values (EPSG codes, WKT, descriptions), forward and inverse
 * transforms of 2D and 3D points, validity bounds and flags, and a block of readable and writable
 * projection parameters. Every accessor and method is marked InternalCall and carries a DispId, so
 * calls go through the runtime's COM interop to the native object behind the interface instead of
 * to managed code.
 */
namespace PrideRa {
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

  /// <summary>
  /// ComImport with this Guid makes the runtime use it as the IID when a COM object is cast to this
  /// interface, and FDual marks it as callable both through the vtable and through IDispatch.
  /// Vtable slots of a ComImport interface follow declaration order, so inserting or reordering
  /// members would route early-bound calls to the wrong native methods; DispIds only keep
  /// late-bound callers stable.
  /// </summary>
  [ComImport]
  [Guid("E8912C7C-D89D-4374-AFD3-FB20CF5592C4")]
  [TypeLibType( TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual )]
  public interface IXGIS_CSProjLabordeMadagaskar : IXBaseObject
  {

    #region properties

    /// <summary>
    /// FHidden keeps this out of type-library listings, and its DispId sits apart from the 3xx and
    /// 4xx range used by the public members.
    /// </summary>
    [DispId( 100000301 )]
    int DelphiObj
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 100000301 )]
      [TypeLibFunc( TypeLibFuncFlags.FHidden )]
      get;
    }

    /// <summary>
    /// Takes an int and a bool _own; both go straight to the COM object, and what the flag changes
    /// is decided there. As a COM interface parameter, the bool is marshaled as a VARIANT_BOOL by
    /// default.
    /// </summary>
    [MethodImpl( MethodImplOptions.InternalCall )]
    [TypeLibFunc( TypeLibFuncFlags.FHidden )]
    [DispId( 100000302 )]
    void AttachDelphiObj(
      [In]  int _obj,
      [In]  bool _own
      );

    /// <summary>
    /// The BStr return is converted to a managed string and the native BSTR is freed by the
    /// marshaller.
    /// </summary>
    [DispId( 301 )]
    string Description
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 301 )]
      [return: MarshalAs( UnmanagedType.BStr )]
      get;
    }

    /// <summary>
    /// EPSG and MasterEPSG are separate read-only ints fetched from the object on each read.
    /// </summary>
    [DispId( 302 )]
    int EPSG
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 302 )]
      get;
    }

    [DispId( 303 )]
    int MasterEPSG
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 303 )]
      get;
    }

    /// <summary>
    /// Returned as a BSTR and converted like Description.
    /// </summary>
    [DispId( 304 )]
    string WKT
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 304 )]
      [return: MarshalAs( UnmanagedType.BStr )]
      get;
    }

    #endregion properties

    #region methods

    /// <summary>
    /// Passes an EPSG code together with WKT text; the marshaller allocates a temporary BSTR for
    /// the string, and a null string goes across as a null BSTR.
    /// </summary>
    [MethodImpl( MethodImplOptions.InternalCall )]
    [DispId( 401 )]
    void Create_(
      [In]  int _epsg,
      [In, MarshalAs( UnmanagedType.BStr )]  string _wkt
      );

    /// <summary>
    /// With [In, Out] ref and Interface marshaling, the caller's pointer is passed in and whatever
    /// pointer the callee writes back replaces the variable, so after the call it may refer to a
    /// different object than before.
    /// </summary>
    [MethodImpl( MethodImplOptions.InternalCall )]
    [DispId( 403 )]
    void Project3D_Ref(
      [In, Out, MarshalAs( UnmanagedType.Interface )]
      ref XGIS_Point3D _coords
    );

    /// <summary>
    /// Inverse counterpart of Project3D_Ref, with the same ref behaviour on the passed variable.
    /// </summary>
    [MethodImpl( MethodImplOptions.InternalCall )]
    [DispId( 404 )]
    void Unproject3D_Ref(
      [In, Out, MarshalAs( UnmanagedType.Interface )]
      ref XGIS_Point3D _coords
    );

    /// <summary>
    /// Unlike the _Ref forms, the result comes back as a separate return value; DispIds 405/406 and
    /// 407/408 pair each forward transform with its inverse.
    /// </summary>
    [MethodImpl( MethodImplOptions.InternalCall )]
    [DispId( 405 )]
    [return: MarshalAs( UnmanagedType.Interface )]
    XGIS_Point Project( 
      [In, MarshalAs(UnmanagedType.Interface)]  XGIS_Point _coords
      );

    [MethodImpl( MethodImplOptions.InternalCall )]
    [DispId( 406 )]
    [return: MarshalAs( UnmanagedType.Interface )]
    XGIS_Point Unproject( 
      [In, MarshalAs(UnmanagedType.Interface)]  XGIS_Point _coords
      );

    [MethodImpl( MethodImplOptions.InternalCall )]
    [DispId( 407 )]
    [return: MarshalAs( UnmanagedType.Interface )]
    XGIS_Point3D Project3D( 
      [In, MarshalAs(UnmanagedType.Interface)]  XGIS_Point3D _coords
      );

    [MethodImpl( MethodImplOptions.InternalCall )]
    [DispId( 408 )]
    [return: MarshalAs( UnmanagedType.Interface )]
    XGIS_Point3D Unproject3D( 
      [In, MarshalAs(UnmanagedType.Interface)]  XGIS_Point3D _coords
      );

    /// <summary>
    /// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid are read-only flags; as COM return values
    /// they are marshaled as VARIANT_BOOL by default.
    /// </summary>
    [DispId( 409 )]
    bool IsRevertible
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 409 )]
      get;
    }

    [DispId( 410 )]
    bool IsEllipsoid
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 410 )]
      get;
    }

    [DispId( 411 )]
    bool IsSpheroid
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 411 )]
      get;
    }

    [DispId( 412 )]
    bool IsGrid
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 412 )]
      get;
    }

    /// <summary>
    /// ValidityExtent and ValidityOrigin return interface references produced by the COM object on
    /// each read.
    /// </summary>
    [DispId( 413 )]
    XGIS_Extent ValidityExtent
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 413 )]
      [return: MarshalAs( UnmanagedType.Interface )]
      get;
    }

    [DispId( 414 )]
    XGIS_Point ValidityOrigin
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 414 )]
      [return: MarshalAs( UnmanagedType.Interface )]
      get;
    }

    #endregion methods

    #region properties

    /// <summary>
    /// Description_ has its own DispId, 415, and is bound independently of Description at 301.
    /// </summary>
    [DispId( 415 )]
    string Description_
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 415 )]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Read-only int reported by the object.
    /// </summary>
    [DispId( 416 )]
    int Error {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 416 )]
      get;
    }

    /// <summary>
    /// First of the read-write parameters; each getter and setter shares one DispId, so late-bound
    /// callers tell them apart by property-get versus property-put, and [param: In] sends the value
    /// only toward the object.
    /// </summary>
    [DispId( 420 )]
    double CentralMeridian
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 420 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 420 )]
      [param: In]
      set;
    }

    [DispId( 421 )]
    double LatitudeOfOrigin
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 421 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 421 )]
      [param: In]
      set;
    }

    [DispId( 422 )]
    double FalseEasting
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 422 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 422 )]
      [param: In]
      set;
    }

    [DispId( 423 )]
    double FalseNorthing
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 423 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 423 )]
      [param: In]
      set;
    }

    [DispId( 424 )]
    double StandardParallel_1
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 424 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 424 )]
      [param: In]
      set;
    }

    [DispId( 425 )]
    double StandardParallel_2
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 425 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 425 )]
      [param: In]
      set;
    }

    [DispId( 426 )]
    double PseudoStandardParallel_1
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 426 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 426 )]
      [param: In]
      set;
    }

    /// <summary>
    /// Zone is the only int in this parameter block; every other parameter here is a double.
    /// </summary>
    [DispId( 427 )]
    int Zone
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 427 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 427 )]
      [param: In]
      set;
    }

    [DispId( 428 )]
    double ScaleFactor
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 428 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 428 )]
      [param: In]
      set;
    }

    [DispId( 429 )]
    double LongitudeOfCenter
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 429 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 429 )]
      [param: In]
      set;
    }

    [DispId( 430 )]
    double LatitudeOfCenter
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 430 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 430 )]
      [param: In]
      set;
    }

    [DispId( 431 )]
    double Azimuth
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 431 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 431 )]
      [param: In]
      set;
    }

    [DispId( 432 )]
    double LongitudeOfPoint_1
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 432 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 432 )]
      [param: In]
      set;
    }

    [DispId( 433 )]
    double LatitudeOfPoint_1
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 433 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 433 )]
      [param: In]
      set;
    }

    [DispId( 434 )]
    double LongitudeOfPoint_2
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 434 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 434 )]
      [param: In]
      set;
    }

    [DispId( 435 )]
    double LatitudeOfPoint_2
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 435 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 435 )]
      [param: In]
      set;
    }

    [DispId( 436 )]
    double XScale
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 436 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 436 )]
      [param: In]
      set;
    }

    [DispId( 437 )]
    double YScale
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 437 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 437 )]
      [param: In]
      set;
    }

    /// <summary>
    /// Last member of the interface, with the highest DispId, 438; adding new members after it
    /// leaves all existing vtable slots unchanged.
    /// </summary>
    [DispId( 438 )]
    double XYPlaneRotation
    {
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 438 )]
      get;
      [MethodImpl( MethodImplOptions.InternalCall )]
      [DispId( 438 )]
      [param: In]
      set;
    }

    #endregion properties

  }
}
