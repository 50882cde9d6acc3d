namespace PrideRa 
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  /// <summary>
  /// XGIS_CSProjHotineObliqueMercatorAzimuthCenter interface wrapper
  /// </summary>
  [Guid("30F21B7D-A11D-434D-9B97-021647B27967")]
  [ComImport()]
  [TypeLibType((short)4160)]
  public interface IXGIS_CSProjHotineObliqueMercatorAzimuthCenter : IXBaseObject
  {
    /// <summary>
    /// Windows atom handler for the object.
    /// </summary>
    [DispId(100000301)]
    int DelphiObj { 
      // The getter repeats the property's DispId because late-bound callers resolve each accessor
      // by that number. TypeLibFunc 0x40 marks it hidden from type-library browsers, but it still
      // works.
      [DispId(100000301)]
      [TypeLibFunc((short)0x40)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get; }

    /// <summary>
    /// Attach delphi object
    /// </summary>
    /// <param name="_obj">
    /// delphi object
    /// </param>
    /// <param name="_own">
    /// ownership of the delphi object
    /// </param>
    [DispId(100000302)]
    [TypeLibFunc((short)0x40)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AttachDelphiObj([In]int _obj, [In]bool _own);

    /// <summary>
    /// Description of the Coordinate System
    /// </summary>
    [DispId(301)]
    string Description { 
      // Description (301) and Description_ (415) are separate dispatch members. Keep both DispIds
      // distinct and unchanged, or callers bound to either one will reach the wrong member.
      [DispId(301)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get; }

    /// <summary>
    /// Numbers that serves as a unique identifier for a Coordinate
    /// System from EPSG database.
    /// <para>
    /// For list of EPSG codes <see href="http://www.epsg.org">www.epsg.org</see>.
    /// </para>
    /// <para>
    /// Value of 0 indicates that this is a custom Coordinate System which
    /// cannot be automatically indentified in the database. Engine will
    /// attempt to narrow the identification basing on the values of the WKT
    /// property.
    /// </para>
    /// </summary>
    [DispId(302)]
    int EPSG { 
      // A value of 0 is meaningful and must not be treated as a failed read.
      [DispId(302)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get; }

    /// <summary>
    /// Higher level EPSG code. Equal to EPSG for projected Coordinate
    /// Systems.
    /// </summary>
    [DispId(303)]
    int MasterEPSG { 
      // Declaration order in a ComImport interface defines the vtable layout for early-bound
      // callers. Members must not be reordered, inserted or removed relative to the native type.
      [DispId(303)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get; }

    /// <summary>
    /// Well Known Text of the CS. This WKT enchanced beyond the OGC standard
    /// and is capable or storing additional nonstandard int formation.
    /// You can only set this parameter for custom CS. In order to create
    /// a newCS usingthe WKT you have to use WKT and open a GIS_CSCustom
    /// class instance.
    /// </summary>
    [DispId(304)]
    string WKT { 
      // WKT is exposed only as a getter here, so setting it through this interface is not
      // possible. The BStr return marshaling hands the managed caller its own string.
      [DispId(304)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get; }

    /// <summary>
    /// Create_ is dispatched by DispId 401, so its name can change but the number must stay fixed.
    /// Both arguments are marshaled in only: the EPSG code as a plain int and the WKT as a BSTR.
    /// </summary>
    [DispId(401)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Create_([In]int _epsg, [In][MarshalAs(UnmanagedType.BStr)]string _wkt);    
    /// <summary>
    /// Projectcoordinates from degrees to meters.
    /// </summary>
    [DispId(403)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)]ref XGIS_Point3D _coords);
    /// <summary>
    /// Reverse projection of coordinate from meters to degrees.
    /// </summary>
    [DispId(404)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)]ref XGIS_Point3D _coords);

    /// <summary>
    /// Projectcoordinates from degrees to meters.
    /// </summary>
    [DispId(405)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _coords);
    /// <summary>
    /// Reverse projection of coordinate from meters to degrees.
    /// </summary>
    [DispId(406)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _coords);
    /// <summary>
    /// Project coordinates from degrees to meters.
    /// </summary>
    [DispId(407)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);
    /// <summary>
    /// Reverse projection of coordinate from meters to degrees.
    /// </summary>
    [DispId(408)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);

    /// <summary>
    /// True if projection is revertible.
    /// </summary>
    [DispId(409)]
    bool IsRevertible { 
      // Check this before relying on Unproject or Unproject3D, since reverse conversion depends on
      // it.
      [DispId(409)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get; }

    /// <summary>
    /// True for ellipsoidal geographic Coordinate System.
    /// </summary>
    [DispId(410)]
    bool IsEllipsoid { 
      [DispId(410)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get; }

    /// <summary>
    /// True for spheroidal geographic Coordinate System.
    /// </summary>
    [DispId(411)]
    bool IsSpheroid { 
      [DispId(411)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get; }

    /// <summary>
    /// True for grid Coordinate System.
    /// </summary>
    [DispId(412)]
    bool IsGrid { 
      [DispId(412)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get; }

    /// <summary>
    /// Validity extent of provided geographic Coordinate System or null in
    /// case of unknown extent.
    /// </summary>
    [DispId(413)]
    XGIS_Extent ValidityExtent { 
      // This extent comes back as a COM interface and may be null, so check it before use.
      [DispId(413)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get; }

    /// <summary>
    /// Validity origin of provided geographic Coordinate System or null in
    /// case of unknown origin.
    /// </summary>
    [DispId(414)]
    XGIS_Point ValidityOrigin { 
      // Like ValidityExtent, this may be null and must be checked by the caller.
      [DispId(414)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get; }

    /// <summary>
    /// Human readable version of the projection.
    /// </summary>
    [DispId(415)]
    string Description_ { 
      [DispId(415)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get; }

    /// <summary>
    /// Error Code.
    /// </summary>
    [DispId(416)]
    int Error { 
      // The error is reported as an int property, not as an exception. Read it after a projection
      // call to detect failure.
      [DispId(416)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get; }

    /// <summary>
    /// Central meridan point.
    /// <para>
    /// Meridan spacing for every 6-degree band beginning at 180
    /// degrees longitude. Each zone is numbered consecutively beginning
    /// with Zone 1 between 180<sup>o</sup> and 174<sup>o</sup> degrees W longitude.
    /// </para>
    /// </summary>
    [DispId(420)]
    double CentralMeridian { 
      // Every parameter property pairs a getter and setter under one DispId, the usual COM
      // property-get and property-put pair. Both accessors must keep the same number.
      [DispId(420)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      // The [param: In] attribute marshals the new value one way into the native object, and
      // nothing is copied back.
      [DispId(420)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Latitude origin.
    /// <para>
    /// Determines the latitude of the center of the projection.
    /// </para>
    /// </summary>
    [DispId(421)]
    double LatitudeOfOrigin { 
      [DispId(421)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(421)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// False easting.
    /// </summary>
    [DispId(422)]
    double FalseEasting { 
      [DispId(422)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(422)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// False northing.
    /// </summary>
    [DispId(423)]
    double FalseNorthing { 
      [DispId(423)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(423)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Standard parallel point.
    /// </summary>
    [DispId(424)]
    double StandardParallel_1 { 
      [DispId(424)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(424)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Standard parallel point.
    /// </summary>
    [DispId(425)]
    double StandardParallel_2 { 
      [DispId(425)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(425)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Center of angular distortion free area.
    /// </summary>
    [DispId(426)]
    double PseudoStandardParallel_1 { 
      [DispId(426)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(426)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Origin of northing and eastings value for the coordinate system.
    /// </summary>
    [DispId(427)]
    int Zone { 
      // Zone is the only integer parameter. Pass a whole number, not a degree value.
      [DispId(427)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(427)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Scale reduction factor of the projection.
    /// </summary>
    [DispId(428)]
    double ScaleFactor { 
      // This setter passes a double straight to the native side, and the interface does no range
      // check of its own.
      [DispId(428)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(428)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Longitude of the intersection of the map center line and the oblique
    /// mercator line.
    /// <para>
    /// The oblique mercator is similar to the standard Mercator, except that
    /// the line of tangency or secancy (normally the equator, but in the
    /// oblique mercator any great circle arc may be chosen) is at designer's
    /// discretion. On this map projection line is defined by two points on
    /// the line instead of being along the equator. Those two points must
    /// be 180o apart in longitude and 90o apart in latitude (when added
    /// latitudecan't exceed -/+ 90&deg.)
    /// </para>
    /// </summary>
    [DispId(429)]
    double LongitudeOfCenter { 
      // The point pairs below describe the line by two points, while this property and
      // LatitudeOfCenter describe it by its center. Which set the native projection uses is
      // decided by the native code.
      [DispId(429)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(429)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Center of projection.
    /// </summary>
    [DispId(430)]
    double LatitudeOfCenter { 
      [DispId(430)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(430)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Azimuth.
    /// </summary>
    [DispId(431)]
    double Azimuth { 
      // Together with LongitudeOfCenter and LatitudeOfCenter, this defines the center-and-azimuth
      // form of the oblique line.
      [DispId(431)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(431)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Longitude of the point.
    /// </summary>
    [DispId(432)]
    double LongitudeOfPoint_1 { 
      [DispId(432)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(432)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Latitude of the point.
    /// </summary>
    [DispId(433)]
    double LatitudeOfPoint_1 { 
      [DispId(433)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(433)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Longitude of the point.
    /// </summary>
    [DispId(434)]
    double LongitudeOfPoint_2 { 
      [DispId(434)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(434)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Latitude of the point.
    /// </summary>
    [DispId(435)]
    double LatitudeOfPoint_2 { 
      [DispId(435)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(435)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Scale.
    /// </summary>
    [DispId(436)]
    double XScale { 
      // XScale and YScale are independent properties under DispIds 436 and 437. Setting one does
      // not set the other.
      [DispId(436)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(436)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Scale.
    /// </summary>
    [DispId(437)]
    double YScale { 
      [DispId(437)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(437)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }
    /// <summary>
    /// Angle of rotation.
    /// </summary>
    [DispId(438)]
    double XYPlaneRotation { 
      // Same accessor pairing as the other parameters. The value is forwarded without conversion.
      [DispId(438)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(438)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set; }    
    
  }
}
