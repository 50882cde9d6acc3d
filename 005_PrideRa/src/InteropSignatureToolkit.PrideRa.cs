namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;


    // Summary:
    //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea Class.
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("48D7D83A-31CC-4644-890B-0D82DC86E37B")]
    public interface IXGIS_CSProjLambertAzimuthalEqualArea : IXBaseObject
    {
        /// <summary>
        /// Members inherited from IXBaseObject are declared again here with "new" because a
        /// ComImport interface does not take its base interface's slots into its own vtable. Every
        /// declaration's position in this interface fixes its slot in the dual interface, so the
        /// order of members must not change, and each DispId must stay equal to the matching one in
        /// IXBaseObject. A getter marked FHidden is left out of browsers built from the type
        /// library, but callers can still reach it through the vtable or IDispatch. The handle
        /// crosses as a 32-bit signed integer (I4).
        /// </summary>
        [DispId(100000301)]
        new int DelphiObj { [return: MarshalAs(UnmanagedType.I4)] [MethodImpl(MethodImplOptions.InternalCall), DispId(100000301), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        /// <summary>
        /// Same rules as DelphiObj: keep this declaration in its slot after DelphiObj, with DispId
        /// 100000302 unchanged, so that early-bound and late-bound calls reach the same member. The
        /// handle is marshalled as a 32-bit integer. The _own flag has no MarshalAs attribute, so
        /// it crosses as the default COM Boolean (VARIANT_BOOL) for interface methods, not as a
        /// 4-byte Win32 BOOL.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(100000302)]
        new void AttachDelphiObj([In][MarshalAs(UnmanagedType.I4)] int _obj, [In] bool _own);

        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Description.
        [DispId(0x12d)]
        new string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     EPSG code.
        [DispId(0x12e)]
        new int EPSG { [return: MarshalAs(UnmanagedType.I4)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Master EPSG code.
        [DispId(0x12f)]
        new int MasterEPSG { [return: MarshalAs(UnmanagedType.I4)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Well-known text.
        [DispId(0x130)]
        new string WKT { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Constructor.
        //
        // Parameters:
        //   _epsg:
        //     System code
        //
        //   _wkt:
        //     Well-known text
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)]
        new void Create_([In][MarshalAs(UnmanagedType.I4)] int _epsg, [In][MarshalAs(UnmanagedType.BStr)] string _wkt);
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Project point (ref version).
        //
        // Parameters:
        //   _coords:
        //     X,Y coordinates
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)]
        void Project3D_Ref(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref XGIS_Point3D _coords
        );
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Unproject point (ref version).
        //
        // Parameters:
        //   _coords:
        //     X,Y coordinates in projection space
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)]
        void Unproject3D_Ref(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref XGIS_Point3D _coords
        );
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Project point.
        //
        // Parameters:
        //   _coords:
        //     Geographic coordinates
        //
        // Returns:
        //     Resultant coordinates in projection space
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195)]
        new XGIS_Point Project([MarshalAs(UnmanagedType.Interface), In] XGIS_Point _coords);
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Unproject point.
        //
        // Parameters:
        //   _coords:
        //     Coordinates in projection space
        //
        // Returns:
        //     Geographic coordinates
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new XGIS_Point Unproject([MarshalAs(UnmanagedType.Interface), In] XGIS_Point _coords);
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Project point.
        //
        // Parameters:
        //   _coords:
        //     Geographic coordinates
        //
        // Returns:
        //     Resultant coordinates in projection space
        [DispId(0x197)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new XGIS_Point3D Project3D([MarshalAs(UnmanagedType.Interface), In] XGIS_Point3D _coords);
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Unproject point.
        //
        // Parameters:
        //   _coords:
        //     Coordinates in projection space
        //
        // Returns:
        //     Geographic coordinates
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x198)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new XGIS_Point3D Unproject3D([MarshalAs(UnmanagedType.Interface), In] XGIS_Point3D _coords);

        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     For projections isRevertibleis returns False.
        [DispId(0x199)]
        new bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x199)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     For projections isEllipsoid returns False.
        [DispId(410)]
        new bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall), DispId(410)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     For projections isSpheroid returns False.
        [DispId(0x19b)]
        new bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19b)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     For projections IsGrid returns False.
        [DispId(0x19c)]
        new bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19c)] get; }

        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Validity extent.
        [DispId(0x19d)]
        new XGIS_Extent ValidityExtent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19d)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Validity origin point.
        [DispId(0x19e)]
        new XGIS_Point ValidityOrigin { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19e)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Projection description.
        [DispId(0x19f)]
        new string Description_ { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19f)] get; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: CS_SYSTEM Projection - LambertAzimuthalEqualArea
        //     Error code; 0 - OK, else:
        //     100 - Invalid longitude
        //     104 - Invalid latitude of origin
        //     110 - Origin point is incorrect
        //     131 - Invalid configuration
        [DispId(0x1a0)]
        new int Error { [return: MarshalAs(UnmanagedType.I4)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a0)] get; }

        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Longitude of the central meridian (by
        //     default 0).
        [DispId(0x1a4)]
        double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Latitude of the origin (by default 0).
        [DispId(0x1a5)]
        new double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: False easting (by default 0).
        [DispId(0x1a6)]
        new double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a6)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: False northing (by default 0).
        [DispId(0x1a7)]
        new double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Standard parallel (by default 0).
        [DispId(0x1a8)]
        new double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a8)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Second pseudo-standard parallel (by default
        //     0).
        [DispId(0x1a9)]
        new double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a9)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: First pseudo-standard parallel (by default
        //     0).
        [DispId(0x1aa)]
        new double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1aa)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1aa)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: UTM zone (by default 1).
        [DispId(0x1ab)]
        new int Zone { [return: MarshalAs(UnmanagedType.I4)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ab)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ab)] [param: In, MarshalAs(UnmanagedType.I4)] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Scale factor (by default 1).
        [DispId(0x1ac)]
        new double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Longitude of center (by default 0).
        [DispId(0x1ad)]
        new double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Latitude of center (by default 0).
        [DispId(430)]
        new double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Azimuth (by default 0).
        [DispId(0x1af)]
        new double Azimuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Longitude of first point (by default 0).
        [DispId(0x1b0)]
        new double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b0)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Latitude of first point (by default 0).
        [DispId(0x1b1)]
        new double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b1)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Longitude of second point (by default
        //     0).
        [DispId(0x1b2)]
        new double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b2)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Latitude of second point (by default 0).
        [DispId(0x1b3)]
        new double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: X scale (by default 1).
        [DispId(0x1b4)]
        new double XScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: Y scale (by default 1).
        [DispId(0x1b5)]
        new double YScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b5)] [param: In] set; }
        // Summary:
        //     XGIS_CSProjLambertAzimuthalEqualArea: X-Y plane rotation (by default 0).
        [DispId(0x1b6)]
        new double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b6)] [param: In] set; }
    }
}
