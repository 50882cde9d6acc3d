/*
 * Declares the COM interface that managed code uses to drive an unmanaged projection object.
 * Through it, callers read identity data such as EPSG codes and WKT text, read and write
 * projection parameters, and convert points forward and back in 2D and 3D. Every member is marked
 * InternalCall with a Runtime code type, so no managed body exists and the runtime forwards each
 * call to the COM object by its DispId. Strings cross the boundary as BSTRs, and point and extent
 * values cross as interface pointers.
 */
namespace PrideRa
{

  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


  /// <summary>
  /// ComImport with this Guid makes the Guid the interface ID that the runtime asks the COM object
  /// for, so changing it makes casts to this interface fail. TypeLibType 4160 is 0x1040, which is
  /// FDispatchable plus FDual: the interface can be called both through its vtable and through
  /// IDispatch by DispId.
  /// </summary>
  [ComImport, Guid("87966251-BFBA-46E0-8190-534E99380B0C"), TypeLibType(4160)]
  public interface IXGIS_CSProjMercator_1SP : IXBaseObject
  {
    /// <summary>
    /// TypeLibFunc 0x40 is FHidden, which hides this member from type-library browsers. The int it
    /// returns is opaque to this interface and only travels back through AttachDelphiObj.
    /// </summary>
    [DispId(100000301)]
    int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100000301), TypeLibFunc((short) 0x40)] get; }

    /// <summary>
    /// Shares the hidden flag and the 100000301 DispId range with DelphiObj. In a COM interface
    /// method, a bool with no MarshalAs is marshalled by default as a VARIANT_BOOL, so _own crosses
    /// as -1 or 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100000302), TypeLibFunc((short) 0x40)]
    void AttachDelphiObj([In] int _obj, [In] bool _own);
    /// <summary>
    /// Description, EPSG, MasterEPSG and WKT are read-only and use consecutive DispIds 0x12d to
    /// 0x130, which are 301 to 304.
    /// </summary>
    [DispId(0x12d)]
    string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)][return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(0x12e)]
    int EPSG { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)] get; }
    [DispId(0x12f)]
    int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f)] get; }
    [DispId(0x130)]
    string WKT { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x130)][return: MarshalAs(UnmanagedType.BStr)] get; }



    /// <summary>
    /// Takes both an EPSG code and a WKT string in one call. The string is passed as a BSTR
    /// allocated for the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x191)]
    void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);

    /// <summary>
    /// Because this parameter is [In, Out] ref, the callee may hand back a different interface
    /// pointer. The caller's variable can therefore refer to another point object after the call.
    /// Unproject3D_Ref at 0x194 works the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x193)]
    void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x194)]
    void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

    
    /// <summary>
    /// Unlike Project3D_Ref, this returns its result as a new interface reference and leaves the
    /// argument untouched from the caller's view, since the parameter is In only. Unproject at
    /// 0x196 is the matching reverse call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x195)][return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x196)][return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

    
    /// <summary>
    /// Project3D and Unproject3D at 0x197 and 0x198 repeat the 2D pair for 3D points, returning new
    /// references instead of updating a ref argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x197)][return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x198)][return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

    
    /// <summary>
    /// The DispIds switch between hex and decimal literals here, but they form one run: 0x199 is
    /// 409, followed by 410, 411 and 412. Any new member must avoid the whole run.
    /// </summary>
    [DispId(0x199)]
    bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x199)] get; }
    [DispId(410)]
    bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(410)] get; }
    [DispId(411)]
    bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(411)] get; }
    [DispId(412)]
    bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(412)] get; }


    /// <summary>
    /// Returned as an interface pointer, so a null result marshals to a null reference.
    /// </summary>
    [DispId(413)]
    XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(413)][return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(414)]
    XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(414)][return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// Description_ has DispId 0x19f, which is 415. It is separate from Description at 301, and the
    /// two are dispatched independently.
    /// </summary>
    [DispId(0x19f)]
    string Description_ { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19f)][return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// Returned as a plain int. This interface does not give that number any further meaning.
    /// </summary>
    [DispId(0x1a0)]
    int Error { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a0)] get; }
    /// <summary>
    /// Each read/write property puts the same DispId on its getter and setter. IDispatch tells the
    /// two apart by the property-get and property-put invoke flags, not by separate IDs. The
    /// parameter run goes from 420 up to 0x1b6, which is 438.
    /// </summary>
    [DispId(420)]
    double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(420)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(420)] set; }
    [DispId(0x1a5)]
    double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a5)] set; }
    [DispId(0x1a6)]
    double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a6)] set; }
    [DispId(0x1a7)]
    double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a7)] set; }
    [DispId(0x1a8)]
    double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a8)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a8)] set; }
    [DispId(0x1a9)]
    double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a9)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a9)] set; }
    [DispId(0x1aa)]
    double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1aa)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1aa)] set; }
    /// <summary>
    /// Zone is the only parameter typed int. All the other settable parameters are doubles.
    /// </summary>
    [DispId(0x1ab)]
    int Zone { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1ab)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1ab)] set; }
    [DispId(0x1ac)]
    double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1ac)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1ac)] set; }
    [DispId(0x1ad)]
    double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1ad)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1ad)] set; }
    [DispId(430)]
    double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(430)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(430)] set; }
    [DispId(0x1af)]
    double Azimuth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1af)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1af)] set; }
    [DispId(0x1b0)]
    double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b0)] set; }
    [DispId(0x1b1)]
    double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b1)] set; }
    [DispId(0x1b2)]
    double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b2)] set; }
    [DispId(0x1b3)]
    double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b3)] set; }
    [DispId(0x1b4)]
    double XScale { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b4)] set; }
    [DispId(0x1b5)]
    double YScale { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b5)] set; }
    /// <summary>
    /// XYPlaneRotation has the highest DispId in the interface, 0x1b6 or 438.
    /// </summary>
    [DispId(0x1b6)]
    double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b6)] set; }
  }
}
