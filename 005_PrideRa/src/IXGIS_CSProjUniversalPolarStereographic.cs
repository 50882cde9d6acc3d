namespace PrideRa
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Abstract class of projection coordinate system.
    /// </summary>
    [ComImport]
    [Guid("101850E3-D0EE-4BDF-AB38-54E849535EC8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IXGIS_CSProjUniversalPolarStereographic : IXBaseObject
    {
    #region DelphiObj

    /// <summary>
    /// The ids in this interface must match the type library. With a dual interface, early-bound
    /// calls go through the vtable in declaration order, so adding, removing or reordering members
    /// here shifts every later slot and sends calls to the wrong method.
    /// </summary>
    [
      DispId(100000301)
    ]
    int DelphiObj
    {
      // Hidden from type-library browsers but still callable. It returns a plain int, so nothing
      // ties its value to a live object; read it only while this instance is alive.
      [TypeLibFunc((short)(TypeLibFuncFlags.FHidden)), DispId(100000301)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // DelphiObj

    #endregion DelphiObj

    #region AttachDelphiObj

    /// <summary>
    /// The handle is passed as a raw int with no type checking. The _own flag decides which side
    /// keeps ownership after the attach, so passing true from two owners of the same handle gives
    /// two parties that each expect to release it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc((short)(TypeLibFuncFlags.FHidden)), DispId(100000302)]
    void AttachDelphiObj(
      [In] int _obj,
      [In] bool _own
    );

    #endregion AttachDelphiObj

    #region Description

    /// <summary>
    /// Get coordinate system description.
    /// </summary>
    [
      DispId(301)
    ]
    string Description
    {
      // BStr marshaling turns the returned string into a managed string and frees the native copy,
      // so callers never release anything themselves.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    } // Description

    #endregion Description

    #region EPSG

    /// <summary>
    /// Get EPSG code.
    /// </summary>
    [
      DispId(302)
    ]
    int EPSG
    {
      // The code comes back as a plain int. Compare it with MasterEPSG to tell whether this system
      // has its own code or borrows a geographic one.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // EPSG

    #endregion EPSG

    #region MasterEPSG

    /// <summary>
    /// Get master EPSG code. If not equal to EPSG code then returns geographic EPSG code on which the coordinate system is based.
    /// </summary>
    [
      DispId(303)
    ]
    int MasterEPSG
    {
      // When this differs from EPSG, it names the geographic base system.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // MasterEPSG

    #endregion MasterEPSG

    #region WKT

    /// <summary>
    /// Get Well-known (ESRI) description of the coordinate system.
    /// </summary>
    [
      DispId(304)
    ]
    string WKT
    {
      // Same BStr handling as Description.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    } // WKT

    #endregion WKT

    #region Create_

    /// <summary>
    /// Create coordinate system from Well-known ESRI name. Use instead of Create method.
    /// </summary>
    /// <param name="_epsg">EPSG code of geographic coordinate system or -1 to not use.</param>
    /// <param name="_wkt">Well-known ESRI name.</param>
    [
      DispId(401)
    ]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Create_(
      [In, MarshalAs(UnmanagedType.I4)] int _epsg,
      [In, MarshalAs(UnmanagedType.BStr)] string _wkt
    );

    #endregion Create_

    #region Project3D_Ref

    /// <summary>
    /// Project point from geographical representation to projection.
    /// </summary>
    /// <param name="_coords">Point to project.</param>
    [
      DispId(403)
    ]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Project3D_Ref(
      [In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords
    );

    #endregion Project3D_Ref

    #region Unproject3D_Ref

    /// <summary>
    /// Unproject point from projection representation to geographical.
    /// </summary>
    /// <param name="_coords">Point to unproject.</param>
    [
      DispId(404)
    ]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Unproject3D_Ref(
      [In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords
    );

    #endregion Unproject3D_Ref

    #region Project

    /// <summary>
    /// Project point from geographical representation to projection.
    /// </summary>
    /// <param name="_coords">Point to project.</param>
    /// <returns>
    ///   Result of projection.
    /// </returns>
    [
      DispId(405)
    ]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    XGIS_Point Project(
      [In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords
    );

    #endregion Project

    #region Unproject

    /// <summary>
    /// Unproject point from projection representation to geographical.
    /// </summary>
    /// <param name="_coords">Point to unproject.</param>
    /// <returns>
    ///   Result of unprojection.
    /// </returns>
    [
      DispId(406)
    ]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    XGIS_Point Unproject(
      [In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords
    );

    #endregion Unproject

    #region Project3D

    /// <summary>
    /// Project point from geographical representation to projection.
    /// </summary>
    /// <param name="_coords">Point to project.</param>
    /// <returns>
    ///   Result of projection.
    /// </returns>
    [
      DispId(407)
    ]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    XGIS_Point3D Project3D(
      [In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords
    );

    #endregion Project3D

    #region Unproject3D

    /// <summary>
    /// Unproject point from projection representation to geographical.
    /// </summary>
    /// <param name="_coords">Point to unproject.</param>
    /// <returns>
    ///   Result of unprojection.
    /// </returns>
    [
      DispId(408)
    ]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    XGIS_Point3D Unproject3D(
      [In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords
    );

    #endregion Unproject3D

    #region IsRevertible

    /// <summary>
    /// See if this projection can be unprojected. Some projections need additional data to be
    /// entirely revertible.
    /// </summary>
    [
      DispId(409)
    ]
    bool IsRevertible
    {
      // Check this before calling any Unproject member. The summary says some projections need
      // extra data to be fully revertible.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // IsRevertible

    #endregion IsRevertible

    #region IsEllipsoid

    /// <summary>
    /// See if this projection is based on ellipsoid. If false projection is based on spheroid.
    /// </summary>
    [
      DispId(410)
    ]
    bool IsEllipsoid
    {
      // The summaries describe this and IsSpheroid as opposites, so reading one of them is enough.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // IsEllipsoid

    #endregion IsEllipsoid

    #region IsSpheroid

    /// <summary>
    /// See if this projection is based on spheroid. If false projection is based on ellipsoid.
    /// </summary>
    [
      DispId(411)
    ]
    bool IsSpheroid
    {
      // This is the opposite of IsEllipsoid, as described above.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // IsSpheroid

    #endregion IsSpheroid

    #region IsGrid

    /// <summary>
    /// See if this projection is a grid based projection direct translation between WGS84 and
    /// this coordinate system can be impossible.
    ///
    /// For direct translations use Geodetic conversion mode instead of Ogc one.
    /// </summary>
    [
      DispId(412)
    ]
    bool IsGrid
    {
      // When this is true, a direct WGS84 translation may fail. The summary recommends Geodetic
      // mode over Ogc mode in that case.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // IsGrid

    #endregion IsGrid

    #region ValidityExtent

    /// <summary>
    /// See the validity extent of this projection. Default equal to the whole world.
    /// </summary>
    [
      DispId(413)
    ]
    XGIS_Extent ValidityExtent
    {
      // A COM interface object is returned. Per the summary, the default covers the whole world.
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // ValidityExtent

    #endregion ValidityExtent

    #region ValidityOrigin

    /// <summary>
    /// See the central meridian and latitude of true origin of this projection.
    /// </summary>
    [
      DispId(414)
    ]
    XGIS_Point ValidityOrigin
    {
      // The X and Y of the returned point hold the central meridian and the latitude of true
      // origin.
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // ValidityOrigin

    #endregion ValidityOrigin

    #region Description_

    /// <summary>
    /// See description of given error. Zero means no error.
    /// </summary>
    [
      DispId(415)
    ]
    string Description_
    {
      // This gives the text for the current Error code. Read it together with Error, before a
      // later call replaces that code.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    } // Description_

    #endregion Description_

    #region Error

    /// <summary>
    /// See Error code. Zero means no error.
    /// </summary>
    [
      DispId(416)
    ]
    int Error
    {
      // Failures are reported through this code rather than only through exceptions, so check it
      // after Project and Unproject calls. Zero means success.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    } // Error

    #endregion Error

    #region CentralMeridian

    /// <summary>
    /// Get or set central meridian.
    /// </summary>
	[
	  DispId(420)
	]
	double CentralMeridian
	{
      // Each getter and setter goes straight to the native object. A set takes effect on later
      // Project and Unproject calls made through this same instance.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // CentralMeridian

    #endregion CentralMeridian

    #region LatitudeOfOrigin

    /// <summary>
    /// Get or set latitude of true origin.
    /// </summary>
	[
	  DispId(421)
	]
	double LatitudeOfOrigin
	{
      // Latitude of true origin. It is the value returned as Y by ValidityOrigin.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // LatitudeOfOrigin

    #endregion LatitudeOfOrigin

    #region FalseEasting

    /// <summary>
    /// Get or set false easting (offset in meters between the central meridian and y-axis).
    /// </summary>
	[
	  DispId(422)
	]
	double FalseEasting
	{
      // The offset is in meters, as the summary states. Its value is added in projected space, not
      // in degrees.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // FalseEasting

    #endregion FalseEasting

    #region FalseNorthing

    /// <summary>
    /// Get or set false northing (offset in meters between the latitude of origin and y-axis).
    /// </summary>
	[
	  DispId(423)
	]
	double FalseNorthing
	{
      // The offset is in meters, like FalseEasting.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // FalseNorthing

    #endregion FalseNorthing

    #region StandardParallel_1

    /// <summary>
    /// Get or set latitude of the first standard parallel.
    /// </summary>
	[
	  DispId(424)
	]
	double StandardParallel_1
	{
      // Its use depends on the projection; a polar stereographic setup may ignore it.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // StandardParallel_1

    #endregion StandardParallel_1

    #region StandardParallel_2

    /// <summary>
    /// Get or set latitude of the second standard parallel.
    /// </summary>
	[
	  DispId(425)
	]
	double StandardParallel_2
	{
      // This is the second parallel, set in the same way as the first.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // StandardParallel_2

    #endregion StandardParallel_2

    #region PseudoStandardParallel_1

    /// <summary>
    /// Get or set latitude of the pseudo standard parallel.
    /// </summary>
	[
	  DispId(426)
	]
	double PseudoStandardParallel_1
	{
      // It only matters for projections that define a pseudo standard parallel.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // PseudoStandardParallel_1

    #endregion PseudoStandardParallel_1

    #region Zone

    /// <summary>
    /// Get or set number of a UTM zone (not always meaningful).
    /// </summary>
	[
	  DispId(427)
	]
	int Zone
	{
      // This is a UTM zone number. The summary notes it may not be meaningful for this projection.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // Zone

    #endregion Zone

    #region ScaleFactor

    /// <summary>
    /// Get or set scale factor (not always meaningful).
    /// </summary>
	[
	  DispId(428)
	]
	double ScaleFactor
	{
      // For a UTM-style setup this is typically a value near 1. The summary notes it is not always
      // used.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // ScaleFactor

    #endregion ScaleFactor

    #region LongitudeOfCenter

    /// <summary>
    /// Get or set longtitude of center (not always meaningful).
    /// </summary>
	[
	  DispId(429)
	]
	double LongitudeOfCenter
	{
      // It only matters for projections that are defined by a center point.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // LongitudeOfCenter

    #endregion LongitudeOfCenter

    #region LatitudeOfCenter

    /// <summary>
    /// Get or set latitude of center (not always meaningful).
    /// </summary>
	[
	  DispId(430)
	]
	double LatitudeOfCenter
	{
      // This is paired with LongitudeOfCenter.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // LatitudeOfCenter

    #endregion LatitudeOfCenter

    #region Azimuth

    /// <summary>
    /// Get or set rotation of x axis (not always meaningful).
    /// </summary>
	[
	  DispId(431)
	]
	double Azimuth
	{
      // Rotation of the x axis. It is used only when the projection defines one.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // Azimuth

    #endregion Azimuth

    #region LongitudeOfPoint_1

    /// <summary>
    /// Get or set longitude of the first point (not always meaningful).
    /// </summary>
	[
	  DispId(432)
	]
	double LongitudeOfPoint_1
	{
      // Together with LatitudeOfPoint_1, this is the first of two defining points.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // LongitudeOfPoint_1

    #endregion LongitudeOfPoint_1

    #region LatitudeOfPoint_1

    /// <summary>
    /// Get or set latitude of the first point (not always meaningful).
    /// </summary>
	[
	  DispId(433)
	]
	double LatitudeOfPoint_1
	{
      // This is paired with LongitudeOfPoint_1.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // LatitudeOfPoint_1

    #endregion LatitudeOfPoint_1

    #region LongitudeOfPoint_2

    /// <summary>
    /// Get or set longitude of the second point (not always meaningful).
    /// </summary>
	[
	  DispId(434)
	]
	double LongitudeOfPoint_2
	{
      // This is the second defining point, paired with LatitudeOfPoint_2.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // LongitudeOfPoint_2

    #endregion LongitudeOfPoint_2

    #region LatitudeOfPoint_2

    /// <summary>
    /// Get or set latitude of the second point (not always meaningful).
    /// </summary>
	[
	  DispId(435)
	]
	double LatitudeOfPoint_2
	{
      // This is paired with LongitudeOfPoint_2.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // LatitudeOfPoint_2

    #endregion LatitudeOfPoint_2

    #region XScale

    /// <summary>
    /// Get or set unit conversion factor for x axis (not always meaningful).
    /// </summary>
	[
	  DispId(436)
	]
	double XScale
	{
      // The unit factor for X. It applies only when the projection uses it.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // XScale

    #endregion XScale

    #region YScale

    /// <summary>
    /// Get or set unit conversion factor for y axis (not always meaningful).
    /// </summary>
	[
	  DispId(437)
	]
	double YScale
	{
      // The unit factor for Y. It applies only when the projection uses it.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // YScale

    #endregion YScale

    #region XYPlaneRotation

    /// <summary>
    /// Get or set rotation of xy plane (not always meaningful).
    /// </summary>
	[
	  DispId(438)
	]
	double XYPlaneRotation
	{
      // Rotation of the xy plane. It applies only when the projection uses it.
      [MethodImpl(MethodImplOptions.InternalCall)]
	  get;
      [MethodImpl(MethodImplOptions.InternalCall)]
	  set ;
	} // XYPlaneRotation

    #endregion XYPlaneRotation
    }
}
