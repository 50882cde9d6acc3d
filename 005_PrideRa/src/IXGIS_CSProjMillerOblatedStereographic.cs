namespace PrideRa
{
  using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

  
  /// <summary>
	/// IXGIS_CSProjMillerOblatedStereographic interface.
  /// GUID: {240F63D5-DD0E-4EC9-94BE-08A722FB469A}
  /// </summary>
  [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("240F63D5-DD0E-4EC9-94BE-08A722FB469A")]
  [TypeLibType(4160)]
  public interface IXGIS_CSProjMillerOblatedStereographic : IXBaseObject
  {
    /// <summary>
    /// DelphiObj property implementation.
    /// </summary>
    [DispId(100000301)]
    new int DelphiObj { [DispId(100000301)] [TypeLibFunc(64)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// AttachDelphiObj method implementation.
    /// </summary>
    [DispId(100000302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    void AttachDelphiObj([In] int _obj, [In] bool _own);
    /// <summary>
    /// Description property implementation.
    /// </summary>
    [DispId(301)]
    string Description { [DispId(301)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// EPSG property implementation.
    /// </summary>
    [DispId(302)]
    int EPSG { [DispId(302)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// MasterEPSG property implementation.
    /// </summary>
    [DispId(303)]
    int MasterEPSG { [DispId(303)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// WKT property implementation.
    /// </summary>
    [DispId(304)]
    string WKT { [DispId(304)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Create_ method implementation.
    /// </summary>
    [DispId(401)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
    /// <summary>
    /// Project3D_Ref method implementation.
    /// </summary>
    [DispId(403)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    /// <summary>
    /// Unproject3D_Ref method implementation.
    /// </summary>
    [DispId(404)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    /// <summary>
    /// Project method implementation.
    /// </summary>
    [DispId(405)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    /// <summary>
    /// Unproject method implementation.
    /// </summary>
    [DispId(406)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    /// <summary>
    /// Project3D method implementation.
    /// </summary>
    [DispId(407)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    /// <summary>
    /// Unproject3D method implementation.
    /// </summary>
    [DispId(408)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    /// <summary>
    /// IsRevertible property implementation.
    /// </summary>
    [DispId(409)]
    bool IsRevertible { [DispId(409)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// IsEllipsoid property implementation.
    /// </summary>
    [DispId(410)]
    bool IsEllipsoid { [DispId(410)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// IsSpheroid property implementation.
    /// </summary>
    [DispId(411)]
    bool IsSpheroid { [DispId(411)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// IsGrid property implementation.
    /// </summary>
    [DispId(412)]
    bool IsGrid { [DispId(412)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// ValidityExtent property implementation.
    /// </summary>
    [DispId(413)]
    XGIS_Extent ValidityExtent { [DispId(413)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// ValidityOrigin property implementation.
    /// </summary>
    [DispId(414)]
    XGIS_Point ValidityOrigin { [DispId(414)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Description_ property implementation.
    /// </summary>
    [DispId(415)]
    string Description_ { [DispId(415)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Error property implementation.
    /// </summary>
    [DispId(416)]
    int Error { [DispId(416)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// CentralMeridian property implementation.
    /// </summary>
    [DispId(420)]
    double CentralMeridian { [DispId(420)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(420)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// LatitudeOfOrigin property implementation.
    /// </summary>
    [DispId(421)]
    double LatitudeOfOrigin { [DispId(421)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(421)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// FalseEasting property implementation.
    /// </summary>
    [DispId(422)]
    double FalseEasting { [DispId(422)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(422)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// FalseNorthing property implementation.
    /// </summary>
    [DispId(423)]
    double FalseNorthing { [DispId(423)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(423)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// StandardParallel_1 property implementation.
    /// </summary>
    [DispId(424)]
    double StandardParallel_1 { [DispId(424)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(424)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// StandardParallel_2 property implementation.
    /// </summary>
    [DispId(425)]
    double StandardParallel_2 { [DispId(425)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(425)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// PseudoStandardParallel_1 property implementation.
    /// </summary>
    [DispId(426)]
    double PseudoStandardParallel_1 { [DispId(426)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(426)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Zone property implementation.
    /// </summary>
    [DispId(427)]
    int Zone { [DispId(427)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(427)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// ScaleFactor property implementation.
    /// </summary>
    [DispId(428)]
    double ScaleFactor { [DispId(428)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(428)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// LongitudeOfCenter property implementation.
    /// </summary>
    [DispId(429)]
    double LongitudeOfCenter { [DispId(429)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(429)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// LatitudeOfCenter property implementation.
    /// </summary>
    [DispId(430)]
    double LatitudeOfCenter { [DispId(430)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(430)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Azimuth property implementation.
    /// </summary>
    [DispId(431)]
    double Azimuth { [DispId(431)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(431)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// LongitudeOfPoint_1 property implementation.
    /// </summary>
    [DispId(432)]
    double LongitudeOfPoint_1 { [DispId(432)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(432)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// LatitudeOfPoint_1 property implementation.
    /// </summary>
    [DispId(433)]
    double LatitudeOfPoint_1 { [DispId(433)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(433)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// LongitudeOfPoint_2 property implementation.
    /// </summary>
    [DispId(434)]
    double LongitudeOfPoint_2 { [DispId(434)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(434)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// LatitudeOfPoint_2 property implementation.
    /// </summary>
    [DispId(435)]
    double LatitudeOfPoint_2 { [DispId(435)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(435)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// XScale property implementation.
    /// </summary>
    [DispId(436)]
    double XScale { [DispId(436)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(436)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// YScale property implementation.
    /// </summary>
    [DispId(437)]
    double YScale { [DispId(437)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(437)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// XYPlaneRotation property implementation.
    /// </summary>
    [DispId(438)]
    double XYPlaneRotation { [DispId(438)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(438)] [param:In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
  }
}
