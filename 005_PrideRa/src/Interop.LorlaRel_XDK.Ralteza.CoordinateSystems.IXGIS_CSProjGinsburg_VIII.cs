#pragma warning disable 1591

namespace PrideRa
{

    /// <summary>
    /// IXGIS_CSProjGinsburg_VIII interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("80ECC1C8-B9DD-4E05-9108-B99A8F5BD7C1")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IXGIS_CSProjGinsburg_VIII : IXBaseObject
    {

        /// <summary>
        /// DelphiObj property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj { [System.Runtime.InteropServices.DispIdAttribute(100000301)] [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; }

        /// <summary>
        /// AttachDelphiObj method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);

        /// <summary>
        /// Description property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description { [System.Runtime.InteropServices.DispIdAttribute(301)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// EPSG property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG { [System.Runtime.InteropServices.DispIdAttribute(302)] get; }

        /// <summary>
        /// MasterEPSG property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG { [System.Runtime.InteropServices.DispIdAttribute(303)] get; }

        /// <summary>
        /// WKT property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT { [System.Runtime.InteropServices.DispIdAttribute(304)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Create_ method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        void Create_([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// Project3D_Ref method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        void Project3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Unproject3D_Ref method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        void Unproject3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Project method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// Unproject method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// Project3D method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// Unproject3D method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// IsRevertible property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible { [System.Runtime.InteropServices.DispIdAttribute(409)] get; }

        /// <summary>
        /// IsEllipsoid property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid { [System.Runtime.InteropServices.DispIdAttribute(410)] get; }

        /// <summary>
        /// IsSpheroid property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid { [System.Runtime.InteropServices.DispIdAttribute(411)] get; }

        /// <summary>
        /// IsGrid property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid { [System.Runtime.InteropServices.DispIdAttribute(412)] get; }

        /// <summary>
        /// ValidityExtent property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        XGIS_Extent ValidityExtent { [System.Runtime.InteropServices.DispIdAttribute(413)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// ValidityOrigin property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        XGIS_Point ValidityOrigin { [System.Runtime.InteropServices.DispIdAttribute(414)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Description_ property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_ { [System.Runtime.InteropServices.DispIdAttribute(415)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Error property (Read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error { [System.Runtime.InteropServices.DispIdAttribute(416)] get; }

        /// <summary>
        /// CentralMeridian property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian { [System.Runtime.InteropServices.DispIdAttribute(420)] get; [System.Runtime.InteropServices.DispIdAttribute(420)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// LatitudeOfOrigin property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin { [System.Runtime.InteropServices.DispIdAttribute(421)] get; [System.Runtime.InteropServices.DispIdAttribute(421)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// FalseEasting property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting { [System.Runtime.InteropServices.DispIdAttribute(422)] get; [System.Runtime.InteropServices.DispIdAttribute(422)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// FalseNorthing property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing { [System.Runtime.InteropServices.DispIdAttribute(423)] get; [System.Runtime.InteropServices.DispIdAttribute(423)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// StandardParallel_1 property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1 { [System.Runtime.InteropServices.DispIdAttribute(424)] get; [System.Runtime.InteropServices.DispIdAttribute(424)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// StandardParallel_2 property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2 { [System.Runtime.InteropServices.DispIdAttribute(425)] get; [System.Runtime.InteropServices.DispIdAttribute(425)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// PseudoStandardParallel_1 property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1 { [System.Runtime.InteropServices.DispIdAttribute(426)] get; [System.Runtime.InteropServices.DispIdAttribute(426)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// Zone property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone { [System.Runtime.InteropServices.DispIdAttribute(427)] get; [System.Runtime.InteropServices.DispIdAttribute(427)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// ScaleFactor property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor { [System.Runtime.InteropServices.DispIdAttribute(428)] get; [System.Runtime.InteropServices.DispIdAttribute(428)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// LongitudeOfCenter property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter { [System.Runtime.InteropServices.DispIdAttribute(429)] get; [System.Runtime.InteropServices.DispIdAttribute(429)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// LatitudeOfCenter property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter { [System.Runtime.InteropServices.DispIdAttribute(430)] get; [System.Runtime.InteropServices.DispIdAttribute(430)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// Azimuth property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth { [System.Runtime.InteropServices.DispIdAttribute(431)] get; [System.Runtime.InteropServices.DispIdAttribute(431)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// LongitudeOfPoint_1 property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1 { [System.Runtime.InteropServices.DispIdAttribute(432)] get; [System.Runtime.InteropServices.DispIdAttribute(432)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// LatitudeOfPoint_1 property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1 { [System.Runtime.InteropServices.DispIdAttribute(433)] get; [System.Runtime.InteropServices.DispIdAttribute(433)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// LongitudeOfPoint_2 property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2 { [System.Runtime.InteropServices.DispIdAttribute(434)] get; [System.Runtime.InteropServices.DispIdAttribute(434)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// LatitudeOfPoint_2 property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2 { [System.Runtime.InteropServices.DispIdAttribute(435)] get; [System.Runtime.InteropServices.DispIdAttribute(435)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// XScale property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale { [System.Runtime.InteropServices.DispIdAttribute(436)] get; [System.Runtime.InteropServices.DispIdAttribute(436)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// YScale property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale { [System.Runtime.InteropServices.DispIdAttribute(437)] get; [System.Runtime.InteropServices.DispIdAttribute(437)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// XYPlaneRotation property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation { [System.Runtime.InteropServices.DispIdAttribute(438)] get; [System.Runtime.InteropServices.DispIdAttribute(438)] [param: System.Runtime.InteropServices.InAttribute()] set; }
    }
}
