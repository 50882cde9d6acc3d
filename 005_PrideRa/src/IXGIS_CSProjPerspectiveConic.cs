/*
 * Declares the COM interface that .NET code uses to reach a native perspective-conic projection
 * object. It covers read-only identity data (EPSG codes, WKT, descriptions), forward and inverse
 * transforms for 2D and 3D points, capability flags, a validity area and a set of read-write
 * projection parameters. Every member is InternalCall with no managed body, so the runtime
 * forwards each call through its COM wrapper to the native object. Strings cross as BSTR, and
 * points and extents cross as COM interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa {

  /// <summary>
  /// ComImport makes the runtime treat this as an existing COM interface identified by the Guid
  /// below. The declaration order of members fixes the vtable slots used for early-bound calls, so
  /// members must not be reordered, removed or inserted between existing ones.
  /// </summary>
  [ComImport()]
  [TypeLibType(4160)]
  [Guid("254CA928-D8EC-463E-BBE1-88D526EBEF32")]
  public interface IXGIS_CSProjPerspectiveConic : IXBaseObject {
    /// <summary>
    /// This getter and AttachDelphiObj use dispatch ids far above the others and carry the same
    /// TypeLibFunc flag. Use them as a pair when binding this wrapper to an existing native
    /// instance: `_obj` is passed as a plain int, and `_own` is a bool handed across with it.
    /// </summary>
    [DispId(100000301)] int   DelphiObj                {[DispId(100000301)][MethodImpl(MethodImplOptions.InternalCall)]    [TypeLibFunc(64)] get;}
    [TypeLibFunc(64)]  [DispId(100000302)] [MethodImpl(MethodImplOptions.InternalCall)] void  AttachDelphiObj([In] int _obj, [In] bool _own);
    /// <summary>
    /// Description (301) and Description_ (415) are distinct dispatch members. Code that calls one
    /// cannot rely on the other being an alias.
    /// </summary>
    [DispId(301)] string  Description         {[DispId(301)][MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.BStr)]get;}
    [DispId(302)] int  EPSG                {[DispId(302)][MethodImpl(MethodImplOptions.InternalCall)]get;}
    [DispId(303)] int  MasterEPSG          {[DispId(303)][MethodImpl(MethodImplOptions.InternalCall)]get;}
    [DispId(304)] string  WKT                  {[DispId(304)][MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.BStr)]get;}
    /// <summary>
    /// Takes an EPSG code and a WKT string together, each marshalled as an input only. Any state it
    /// sets up is read back through EPSG, MasterEPSG and WKT.
    /// </summary>
    [DispId(401)] [MethodImpl(MethodImplOptions.InternalCall)] void Create_      ([In] int  _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);
    /// <summary>
    /// The point is marshalled In and Out by ref. The native side can therefore replace the
    /// caller's variable, unlike Project3D, which leaves its argument alone and returns the result.
    /// </summary>
    [DispId(403)] [MethodImpl(MethodImplOptions.InternalCall)] void Project3D_Ref([In, Out] [MarshalAs(UnmanagedType.Interface)]ref  XGIS_Point3D _coords);
    [DispId(404)] [MethodImpl(MethodImplOptions.InternalCall)] void Unproject3D_Ref([In, Out] [MarshalAs(UnmanagedType.Interface)]ref  XGIS_Point3D _coords);
    /// <summary>
    /// Project/Unproject and their 3D forms take a point interface and return a point interface.
    /// Callers must use the returned object rather than expect the argument to change.
    /// </summary>
    [DispId(405)] [MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] XGIS_Point    Project     ([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    [DispId(406)] [MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] XGIS_Point    Unproject   ([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    [DispId(407)] [MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] XGIS_Point3D  Project3D  ([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    [DispId(408)] [MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] XGIS_Point3D  Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    /// <summary>
    /// These read-only flags expose how the native object classifies the projection. Check
    /// IsRevertible before depending on the Unproject calls.
    /// </summary>
    [DispId(409)] bool IsRevertible {[DispId(409)][MethodImpl(MethodImplOptions.InternalCall)]get;}
    [DispId(410)] bool IsEllipsoid  {[DispId(410)][MethodImpl(MethodImplOptions.InternalCall)]get;}
    [DispId(411)] bool IsSpheroid   {[DispId(411)][MethodImpl(MethodImplOptions.InternalCall)]get;}
    [DispId(412)] bool IsGrid       {[DispId(412)][MethodImpl(MethodImplOptions.InternalCall)]get;}
    /// <summary>
    /// The extent and origin come back as COM interface references, not copied managed values.
    /// </summary>
    [DispId(413)] XGIS_Extent     ValidityExtent{[DispId(413)][MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.Interface)]get;}
    [DispId(414)] XGIS_Point      ValidityOrigin{[DispId(414)][MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.Interface)]get;}
    [DispId(415)] string        Description_   {[DispId(415)][MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.BStr)]get;}
    /// <summary>
    /// Read-only int with no setter, so it can only be inspected from the managed side.
    /// </summary>
    [DispId(416)] int  Error        {[DispId(416)][MethodImpl(MethodImplOptions.InternalCall)]get;}
    /// <summary>
    /// From here on, each property repeats its DispId on both get and set. This maps the accessors
    /// onto one dispatch property with separate get and put operations.
    /// </summary>
    [DispId(420)] double  CentralMeridian       {[DispId(420)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(420)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(421)] double  LatitudeOfOrigin      {[DispId(421)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(421)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(422)] double  FalseEasting          {[DispId(422)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(422)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(423)] double  FalseNorthing         {[DispId(423)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(423)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(424)] double  StandardParallel_1    {[DispId(424)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(424)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(425)] double  StandardParallel_2    {[DispId(425)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(425)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(426)] double  PseudoStandardParallel_1{[DispId(426)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(426)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    /// <summary>
    /// Zone is the only integer among the writable parameters; every other parameter is a double.
    /// </summary>
    [DispId(427)] int     Zone                  {[DispId(427)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(427)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(428)] double  ScaleFactor           {[DispId(428)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(428)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(429)] double  LongitudeOfCenter     {[DispId(429)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(429)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(430)] double  LatitudeOfCenter      {[DispId(430)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(430)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(431)] double  Azimuth               {[DispId(431)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(431)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(432)] double  LongitudeOfPoint_1    {[DispId(432)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(432)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(433)] double  LatitudeOfPoint_1     {[DispId(433)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(433)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(434)] double  LongitudeOfPoint_2    {[DispId(434)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(434)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(435)] double  LatitudeOfPoint_2     {[DispId(435)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(435)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(436)] double  XScale                {[DispId(436)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(436)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    [DispId(437)] double  YScale                {[DispId(437)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(437)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
    /// <summary>
    /// This is the last parameter, at id 438. The writable ids run contiguously from 420 to 438, so
    /// a new parameter needs a new id outside that range.
    /// </summary>
    [DispId(438)] double  XYPlaneRotation       {[DispId(438)][MethodImpl(MethodImplOptions.InternalCall)]get;[DispId(438)][MethodImpl(MethodImplOptions.InternalCall)]    [param: In] set;}
  }
}
