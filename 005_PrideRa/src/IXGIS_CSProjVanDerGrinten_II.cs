using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
    /// <summary>
    /// COM binds this interface by its GUID, so changing the GUID stops it from binding to the
    /// existing type. Because it is dual, calls can go through the vtable or through IDispatch.
    /// Early-bound calls follow the order in which members are declared here, so reordering,
    /// inserting or removing members sends calls to the wrong slot. Late-bound calls use the DispId
    /// values, so those must stay as they are. Create_ uses the EPSG-based system whenever _epsg is
    /// not zero. Only when _epsg is zero is _wkt used, and it must then not be empty. Error reports
    /// 0 when there is no error. The _Ref methods take the point by ref and write the result back
    /// into the caller's variable. Project, Unproject, Project3D and Unproject3D instead return the
    /// result as their value. ValidityOrigin applies only when IsGrid is true. The
    /// standard-parallel, zone, azimuth, point and skew setters are marked "if used", so a value
    /// written to one of them may not affect this projection.
    /// </summary>
    [Guid("03155912-E2FC-4296-9C2C-ACBE6AF29604")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IXGIS_CSProjVanDerGrinten_II : IXBaseObject
    {

        ///<summary>
        ///Handle for Delphi object
        ///</summary>
        [DispId(100000301)]
        int DelphiObj { [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        ///<summary>
        ///Attaches a Delphi object
        ///</summary>
        ///<param name="_obj">
        ///new Delphi object
        ///</param>
        ///<param name="_own">
        ///if true Delphi object will be owned by this class, if false no
        ///</param>
        [DispId(100000302)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);

        ///<summary>
        ///Description.
        ///</summary>
        [DispId(301)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; }

        ///<summary>
        ///EPSG number.
        ///</summary>
        [DispId(302)]
        int EPSG { get; }

        ///<summary>
        ///Master EPSG number.
        ///</summary>
        [DispId(303)]
        int MasterEPSG { get; }

        ///<summary>
        ///Original WKT string setting up EPSG.
        ///</summary>
        [DispId(304)]
        string WKT { [return: MarshalAs(UnmanagedType.BStr)] get; }

        ///<summary>
        ///Creator of object instance.
        ///</summary>
        ///<param name="_epsg">
        ///EPSG number; if not zero then use EPSG-based CS.
        ///</param>
        ///<param name="_wkt">
        ///WKT string; if _epsg is zero then must not be emtpy.
        ///</param>
        [DispId(401)]
        void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);

        ///<summary>
        ///Project from geodetic to cartesian coordinates.
        ///</summary>
        ///<param name="_coords">
        ///geodetic coordinates
        ///</param>
        [DispId(403)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        ///<summary>
        ///Unproject from cartesian to geodetic coordinates (not applicable for all
        ///datasets).
        ///</summary>
        ///<param name="_coords">
        ///cartesian coordinates
        ///</param>
        [DispId(404)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        ///<summary>
        ///Project from geodetic to cartesian coordinates.
        ///</summary>
        ///<param name="_coords">
        ///geodetic coordinates
        ///</param>
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        ///<summary>
        ///Unproject from cartesian to geodetic coordinates (not applicable for all
        ///datasets).
        ///</summary>
        ///<param name="_coords">
        ///cartesian coordinates
        ///</param>
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        ///<summary>
        ///Project from geodetic to cartesian coordinates with ellipsoidal height.
        ///</summary>
        ///<param name="_coords">
        ///geodetic coordinates
        ///</param>
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        ///<summary>
        ///Unproject from cartesian to geodetic coordinates (not applicable for all
        ///datasets) with ellipsoidal height.
        ///</summary>
        ///<param name="_coords">
        ///cartesian coordinates
        ///</param>
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        ///<summary>
        ///True if projection is revertable
        ///</summary>
        [DispId(409)]
        bool IsRevertible { get; }

        ///<summary>
        ///True if projection is defined by ellipsoid
        ///</summary>
        [DispId(410)]
        bool IsEllipsoid { get; }

        ///<summary>
        ///True if projection is defined by WGS84 like sphere
        ///</summary>
        [DispId(411)]
        bool IsSpheroid { get; }

        ///<summary>
        ///True if projection is localized (grid)
        ///</summary>
        [DispId(412)]
        bool IsGrid { get; }

        ///<summary>
        ///Extent were projection is valid
        ///</summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ///<summary>
        ///Coordinate/es of projection validity heart (valid if IsGrid = true)
        ///</summary>
        [DispId(414)]
        XGIS_Point ValidityOrigin { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ///<summary>
        ///Descriptive text in English
        ///</summary>
        [DispId(415)]
        string Description_ { [return: MarshalAs(UnmanagedType.BStr)] get; }

        ///<summary>
        ///Error code; 0=no error
        ///</summary>
        [DispId(416)]
        int Error { get; }

        ///<summary>
        ///Longitude of the central meridian
        ///</summary>
        [DispId(420)]
        double CentralMeridian { get; [param: In] set; }

        ///<summary>
        ///Latitude of origin is the latitude position of the fundamental point.
        ///</summary>
        [DispId(421)]
        double LatitudeOfOrigin { get; [param: In] set; }

        ///<summary>
        ///False easting is the Easting value assigned to the false origin.
        ///</summary>
        [DispId(422)]
        double FalseEasting { get; [param: In] set; }

        ///<summary>
        ///False northing is the Northing value assigned to the false origin.
        ///</summary>
        [DispId(423)]
        double FalseNorthing { get; [param: In] set; }

        ///<summary>
        ///Latitude of first standard parallel if used
        ///</summary>
        [DispId(424)]
        double StandardParallel_1 { get; [param: In] set; }

        ///<summary>
        ///Latitude of second standard parallel if used
        ///</summary>
        [DispId(425)]
        double StandardParallel_2 { get; [param: In] set; }

        ///<summary>
        ///Latitude of pseudo standard parallel if used
        ///</summary>
        [DispId(426)]
        double PseudoStandardParallel_1 { get; [param: In] set; }

        ///<summary>
        ///Zone
        ///</summary>
        [DispId(427)]
        int Zone { get; [param: In] set; }

        ///<summary>
        ///Scale factor is the multiplier applied to the coordinates
        ///</summary>
        [DispId(428)]
        double ScaleFactor { get; [param: In] set; }

        ///<summary>
        ///Longitude of the point defining the center of a projection
        ///</summary>
        [DispId(429)]
        double LongitudeOfCenter { get; [param: In] set; }

        ///<summary>
        ///Latitude of the point defining the center of a projection
        ///</summary>
        [DispId(430)]
        double LatitudeOfCenter { get; [param: In] set; }

        ///<summary>
        ///Azimuth of the central Line
        ///</summary>
        [DispId(431)]
        double Azimuth { get; [param: In] set; }

        ///<summary>
        ///Longitude of the first point defining a projection
        ///</summary>
        [DispId(432)]
        double LongitudeOfPoint_1 { get; [param: In] set; }

        ///<summary>
        ///Latitude of the first point defining a projection
        ///</summary>
        [DispId(433)]
        double LatitudeOfPoint_1 { get; [param: In] set; }

        ///<summary>
        ///Longitude of the second point defining a projection
        ///</summary>
        [DispId(434)]
        double LongitudeOfPoint_2 { get; [param: In] set; }

        ///<summary>
        ///Latitude of the second point defining a projection
        ///</summary>
        [DispId(435)]
        double LatitudeOfPoint_2 { get; [param: In] set; }

        ///<summary>
        ///Rectified to Skew Orthomorphic - X scale truncated to 3 decimal places
        ///</summary>
        [DispId(436)]
        double XScale { get; [param: In] set; }

        ///<summary>
        ///Rectified to Skew Orthomorphic - Y scale truncated to 3 decimal places
        ///</summary>
        [DispId(437)]
        double YScale { get; [param: In] set; }

        ///<summary>
        ///Rectified to Skew Orthomorphic - XY plane rotation
        ///</summary>
        [DispId(438)]
        double XYPlaneRotation { get; [param: In] set; }
    }
}
