using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
    /// <summary>
    /// Eckert IV projection.
    /// </summary>
    [ComImport]
    [Guid("3579050E-61F6-4065-B829-0ED12F63D3C8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSProjEckert_IV : IXBaseObject
    {
        /// <summary>
        /// Gets the pointer to the underlying Delphi object.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(100000301)] [TypeLibFunc(64)] get; }
        
        /// <summary>
        /// Attach Delphi object. Use with caution, only for internal
        /// purposes.
        /// </summary>
        /// <param name="_obj">
        /// object
        /// </param>
        /// <param name="_own">
        /// true if owned by a .NET
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x40)]
        [DispId(100000302)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        
        /// <summary>
        /// Coordinate system name.
        /// </summary>
        [DispId(301)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(301)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// EPSG code of the coordinate system.
        /// </summary>
        [DispId(302)]
        int EPSG { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(302)] get; }
        
        /// <summary>
        /// Original EPSG code with which coordinate system was created.
        /// </summary>
        [DispId(303)]
        int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(303)] get; }
        
        /// <summary>
        /// WKT string representation.
        /// </summary>
        [DispId(304)]
        string WKT { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(304)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Initialize coordinate system based on EPSG or WKT code. Either EPSG
        /// or WKT need to be set.
        /// </summary>
        /// <param name="_epsg">
        /// epsg code
        /// </param>
        /// <param name="_wkt">
        /// wkt string
        /// </param>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// Project 3D point from ellipsoid coordinates to map coordinates.
        /// Calling With reference parameters.
        /// </summary>
        /// <param name="_coords">
        /// source/destination coordinates
        /// </param>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Unproject 3D point from map coordinates to ellipsoid coordinates.
        /// Calling With reference parameters.
        /// </summary>
        /// <param name="_coords">
        /// source/destination coordinates
        /// </param>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Project point from ellipsoid coordinates to map coordinates.
        /// </summary>
        /// <param name="_coords">
        /// source coordinates
        /// </param>
        /// <returns>
        /// destination coordinates
        /// </returns>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Unproject point from map coordinates to ellipsoid coordinates.
        /// Value 'PI' might be returned for the unrevertible points.
        /// </summary>
        /// <param name="_coords">
        /// source coordinates
        /// </param>
        /// <returns>
        /// destination coordinates
        /// </returns>
        [DispId(406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Project 3D point from ellipsoid coordinates to map coordinates.
        /// </summary>
        /// <param name="_coords">
        /// source coordinates
        /// </param>
        /// <returns>
        /// destination coordinates
        /// </returns>
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Unproject 3D point from map coordinates to ellipsoid coordinates.
        /// Value 'PI' might be returned for the unrevertible points.
        /// </summary>
        /// <param name="_coords">
        /// source coordinates
        /// </param>
        /// <returns>
        /// destination coordinates
        /// </returns>
        [DispId(408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// True if coordinate system is revertible.
        /// </summary>
        [DispId(409)]
        bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(409)] get; }
        
        /// <summary>
        /// True if coordinate system is ellipsoidal.
        /// </summary>
        [DispId(410)]
        bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(410)] get; }
        
        /// <summary>
        /// True if coordinate system is spheroidal.
        /// </summary>
        [DispId(411)]
        bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(411)] get; }
        
        /// <summary>
        /// True if coordinate system is grid.
        /// </summary>
        [DispId(412)]
        bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(412)] get; }
        
        /// <summary>
        /// CSMap extent validity.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(413)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Extent origin validity.
        /// </summary>
        [DispId(414)]
        XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(414)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Coordinate system name.
        /// </summary>
        [DispId(415)]
        string Description_ { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(415)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Last CSMap error code.
        /// </summary>
        [DispId(416)]
        int Error { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(416)] get; }
        
        /// <summary>
        /// Central meridian.
        /// </summary>
        [DispId(420)]
        double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(420)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(420)] [param: In] set; }
        
        /// <summary>
        /// Latitude of origin (latitude of 1st standard parallel).
        /// </summary>
        [DispId(421)]
        double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(421)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(421)] [param: In] set; }
        
        /// <summary>
        /// False easting.
        /// </summary>
        [DispId(422)]
        double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(422)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(422)] [param: In] set; }
        
        /// <summary>
        /// False northing.
        /// </summary>
        [DispId(423)]
        double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(423)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(423)] [param: In] set; }
        
        /// <summary>
        /// 1st standard parallel.
        /// </summary>
        [DispId(424)]
        double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(424)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(424)] [param: In] set; }
        
        /// <summary>
        /// 2nd standard parallel.
        /// </summary>
        [DispId(425)]
        double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(425)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(425)] [param: In] set; }
        
        /// <summary>
        /// 1st pseudo standard parallel.
        /// </summary>
        [DispId(426)]
        double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(426)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(426)] [param: In] set; }
        
        /// <summary>
        /// UTM zone.
        /// </summary>
        [DispId(427)]
        int Zone { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(427)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(427)] [param: In] set; }
        
        /// <summary>
        /// Scale factor.
        /// </summary>
        [DispId(428)]
        double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(428)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(428)] [param: In] set; }
        
        /// <summary>
        /// Longitude of projection center.
        /// </summary>
        [DispId(429)]
        double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(429)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(429)] [param: In] set; }
        
        /// <summary>
        /// Latitude of projection center.
        /// </summary>
        [DispId(430)]
        double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(430)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(430)] [param: In] set; }
        
        /// <summary>
        /// Azimuth angle.
        /// </summary>
        [DispId(431)]
        double Azimuth { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(431)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(431)] [param: In] set; }
        
        /// <summary>
        /// Longitude of 1st point.
        /// </summary>
        [DispId(432)]
        double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(432)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(432)] [param: In] set; }
        
        /// <summary>
        /// Latitude of 1st point.
        /// </summary>
        [DispId(433)]
        double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(433)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(433)] [param: In] set; }
        
        /// <summary>
        /// Longitude of 2nd point.
        /// </summary>
        [DispId(434)]
        double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(434)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(434)] [param: In] set; }
        
        /// <summary>
        /// Latitude of 2nd point.
        /// </summary>
        [DispId(435)]
        double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(435)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(435)] [param: In] set; }
        
        /// <summary>
        /// X scale for oblique projection.
        /// </summary>
        [DispId(436)]
        double XScale { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(436)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(436)] [param: In] set; }
        
        /// <summary>
        /// Y scale for oblique projection.
        /// </summary>
        [DispId(437)]
        double YScale { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(437)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(437)] [param: In] set; }
        
        /// <summary>
        /// XY plane rotation for oblique projection.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(438)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(438)] [param: In] set; }
    }
}
