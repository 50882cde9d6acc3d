/*
 * Declares the COM view of a projection object whose members have no managed body: ComImport with
 * this Guid lets the runtime obtain the interface by its IID, and each InternalCall member
 * forwards straight to the native object. Callers read its identity (EPSG, MasterEPSG, WKT), pass
 * points to the Project and Unproject calls, and read or write numeric parameters. The dual flags
 * expose the same members through the vtable and through IDispatch by DispId, so both member order
 * and DispIds must match the native type library.
 */
namespace PrideRa
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  
  /// <summary>
  /// IXBaseObject is the base, so its members take the first vtable slots and the ones below follow
  /// in declaration order; inserting, removing or reordering a member here shifts every later slot
  /// and sends early-bound calls to the wrong native method.
  /// </summary>
  [ComImport(), Guid("DDFDE594-4730-46DC-9C7A-979A0C136C99"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IXGIS_CSProjPutnins_P3 : IXBaseObject
  {

    /// <summary>
    /// FHidden keeps this member out of type-library browsers, but it stays callable by its DispId.
    /// The getter hands back the handle as a 32-bit integer (I4).
    /// </summary>
    [DispId(100000301)]
    int DelphiObj
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.I4)]
      [DispId(100000301)]
      [TypeLibFunc(TypeLibFuncFlags.FHidden)]
      get;
    }
    
    /// <summary>
    /// Binds this wrapper to a native object given as an I4 handle, so the value must fit in 32
    /// bits. _own crosses as VARIANT_BOOL, where true arrives as -1 and false as 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(100000302)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void AttachDelphiObj([In(), MarshalAs(UnmanagedType.I4)] int _obj, [In(), MarshalAs(UnmanagedType.VariantBool)] bool _own);
    
    /// <summary>
    /// Marshaled as BSTR: the runtime turns the native string into a managed string and releases
    /// the BSTR itself. Description (301) and Description_ (415) have different DispIds and are
    /// separate calls.
    /// </summary>
    [DispId(301)]
    string Description
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(301)]
      get;
    }
    
    /// <summary>
    /// Read-only: no setter is declared for EPSG or MasterEPSG, so neither can be assigned through
    /// this interface.
    /// </summary>
    [DispId(302)]
    int EPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.I4)]
      [DispId(302)]
      get;
    }
    
    [DispId(303)]
    int MasterEPSG
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.I4)]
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
    /// _epsg crosses as a 32-bit integer and _wkt as a BSTR; both are passed in every call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(401)]
    void Create_([In(), MarshalAs(UnmanagedType.I4)] int _epsg, [In(), MarshalAs(UnmanagedType.BStr)] string _wkt);
    
    /// <summary>
    /// With In and Out on a ref parameter, the caller's variable is sent in and whatever interface
    /// reference the callee leaves there is written back, so afterwards the variable may refer to a
    /// different object than before.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(403)]
    void Project3D_Ref([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    
    /// <summary>
    /// Same in-out contract as Project3D_Ref: the caller's variable receives whatever reference the
    /// native side writes back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(404)]
    void Unproject3D_Ref([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    
    /// <summary>
    /// Unlike the _Ref forms, the argument is In only and the result comes back as the return
    /// value, so the caller's own reference is left unchanged and the result must be read from the
    /// returned point.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(405)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Project([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(406)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Unproject([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    
    /// <summary>
    /// Three-dimensional counterpart of Project; the input is In only, as with Project.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(407)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Project3D([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(408)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Unproject3D([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    
    /// <summary>
    /// VARIANT_BOOL results are converted to bool: 0 becomes false and -1 becomes true. The four Is
    /// flags are read-only.
    /// </summary>
    [DispId(409)]
    bool IsRevertible
    {
      [return: MarshalAs(UnmanagedType.VariantBool)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(409)]
      get;
    }
    
    [DispId(410)]
    bool IsEllipsoid
    {
      [return: MarshalAs(UnmanagedType.VariantBool)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(410)]
      get;
    }
    
    [DispId(411)]
    bool IsSpheroid
    {
      [return: MarshalAs(UnmanagedType.VariantBool)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(411)]
      get;
    }
    
    [DispId(412)]
    bool IsGrid
    {
      [return: MarshalAs(UnmanagedType.VariantBool)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(412)]
      get;
    }
    
    /// <summary>
    /// Returned as an interface reference rather than a value copy, so the caller gets an object
    /// owned by COM reference counting.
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
    
    [DispId(415)]
    string Description_
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(415)]
      get;
    }
    
    /// <summary>
    /// Read-only 32-bit integer; the codes it can hold are not defined by this interface.
    /// </summary>
    [DispId(416)]
    int Error
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.I4)]
      [DispId(416)]
      get;
    }
    
    /// <summary>
    /// The settable parameters from here on share one pattern: getter and setter carry the same
    /// DispId, so a late-bound caller sees a single property reached with get and put, and each
    /// value crosses as R8, a 64-bit double, with no unit conversion on the managed side.
    /// </summary>
    [DispId(420)]
    double CentralMeridian
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(420)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(420)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(421)]
    double LatitudeOfOrigin
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(421)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(421)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(422)]
    double FalseEasting
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(422)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(422)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(423)]
    double FalseNorthing
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(423)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(423)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(424)]
    double StandardParallel_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(424)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(424)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(425)]
    double StandardParallel_2
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(425)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(425)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(426)]
    double PseudoStandardParallel_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(426)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(426)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    /// <summary>
    /// Zone is the only settable parameter marshaled as I4; it carries whole numbers only, unlike
    /// the double-valued parameters around it.
    /// </summary>
    [DispId(427)]
    int Zone
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.I4)]
      [DispId(427)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(427)]
      [param: In(), MarshalAs(UnmanagedType.I4)]
      set;
    }

    /// <summary>
    /// Each parameter has its own DispId in a run from 420 upward; a new property needs a DispId
    /// not already used here.
    /// </summary>
    [DispId(428)]
    double ScaleFactor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(428)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(428)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }

    [DispId(429)]
    double LongitudeOfCenter
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(429)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(429)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }

    [DispId(430)]
    double LatitudeOfCenter
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(430)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(430)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }

    /// <summary>
    /// Double value under DispId 431, read and written like the other angle parameters.
    /// </summary>
    [DispId(431)]
    double Azimuth
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(431)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(431)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }

    /// <summary>
    /// The two points are four separate properties (432 to 435), one coordinate each, so setting a
    /// point takes two calls and nothing here updates both coordinates at once.
    /// </summary>
    [DispId(432)]
    double LongitudeOfPoint_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(432)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(432)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }

    [DispId(433)]
    double LatitudeOfPoint_1
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(433)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(433)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }

    [DispId(434)]
    double LongitudeOfPoint_2
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(434)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(434)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(435)]
    double LatitudeOfPoint_2
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(435)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(435)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    /// <summary>
    /// XScale, YScale and XYPlaneRotation are the last three vtable slots; a member appended after
    /// them leaves every earlier slot in place, whereas one inserted above shifts them.
    /// </summary>
    [DispId(436)]
    double XScale
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(436)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(436)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(437)]
    double YScale
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(437)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(437)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
    
    [DispId(438)]
    double XYPlaneRotation
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.R8)]
      [DispId(438)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(438)]
      [param: In(), MarshalAs(UnmanagedType.R8)]
      set;
    }
  }
}
