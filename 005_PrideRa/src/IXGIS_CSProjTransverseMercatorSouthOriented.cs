/*
 * Declares a COM interop contract for a projection object: the runtime forwards every member call
 * to an external COM object, passing strings as BSTRs and points, extents and 3D points as
 * interface pointers. Read-only properties report identity (EPSG codes, WKT, description) and
 * capability flags. Paired Project and Unproject calls convert coordinates, and read-write double
 * and int properties hold the projection parameters. No member has a managed body, so all
 * behaviour, checks and errors come from the COM side.
 */
namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with this Guid binds the interface to the COM interface that has this
    /// identifier, so changing the Guid or these attributes breaks the binding to existing COM
    /// objects.
    /// </summary>
    [Guid("FC49ECC2-4B4A-4850-87AD-8FC2239D60DA")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IXGIS_CSProjTransverseMercatorSouthOriented : IXBaseObject
    {
        /// <summary>
        /// This dispatch ID sits far above the 0x12d to 0x1b6 range used by the rest of the
        /// interface, and AttachDelphiObj below follows it directly.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [DispId(100000301), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// AttachDelphiObj takes an int and a bool, both passed in only, and returns nothing to the
        /// caller.
        /// </summary>
        [TypeLibFunc(0x40)]
        [DispId(100000302)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Marshaling a BSTR return means the runtime copies it into a managed string and frees the
        /// native buffer, so the caller never owns native memory here.
        /// </summary>
        [DispId(0x12d)]
        string Description { [DispId(0x12d)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x12e)]
        int EPSG { [DispId(0x12e)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x12f)]
        int MasterEPSG { [DispId(0x12f)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x130)]
        string WKT { [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Create_ passes an int EPSG code and a WKT string in one call; both are input-only and
        /// nothing is returned to the caller.
        /// </summary>
        [DispId(0x191)]
        void Create_([In] int _epsg, [MarshalAs(UnmanagedType.BStr), In] string _wkt);

        /// <summary>
        /// The ref parameter is marshaled both ways, so after the call the caller's variable may
        /// refer to a different XGIS_Point3D object than before. Project3D differs: its argument is
        /// passed in only, and the result comes back as the return value.
        /// </summary>
        [DispId(0x193)]
        void Project3D_Ref([MarshalAs(UnmanagedType.Interface), In, Out] ref XGIS_Point3D _coords);

        [DispId(0x194)]
        void Unproject3D_Ref([MarshalAs(UnmanagedType.Interface), In, Out] ref XGIS_Point3D _coords);

        /// <summary>
        /// Project and Unproject take and return 2D points, and the 3D pair below does the same for
        /// XGIS_Point3D; each input is passed in only and the result arrives as the return value.
        /// </summary>
        [DispId(0x195)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([MarshalAs(UnmanagedType.Interface), In] XGIS_Point _coords);

        [DispId(0x196)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(0x197)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [DispId(0x198)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([MarshalAs(UnmanagedType.Interface), In] XGIS_Point3D _coords);

        /// <summary>
        /// IsRevertible through IsGrid are read-only flags. Their dispatch IDs run on from 0x199 to
        /// decimal 410, 411 and 412, which are 0x19a, 0x19b and 0x19c, so the sequence has no gaps.
        /// </summary>
        [DispId(0x199)]
        bool IsRevertible { [DispId(0x199), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(410)]
        bool IsEllipsoid { [DispId(410), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(411)]
        bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall), DispId(411)] get; }

        [DispId(412)]
        bool IsGrid { [DispId(412), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// ValidityExtent and ValidityOrigin return interface references to XGIS_Extent and
        /// XGIS_Point objects supplied by the COM side.
        /// </summary>
        [DispId(0x19d)]
        XGIS_Extent ValidityExtent { [DispId(0x19d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x19e)]
        XGIS_Point ValidityOrigin { [DispId(0x19e)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x19f)]
        string Description_ { [DispId(0x19f)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Error is a read-only int whose values get their meaning from the COM object.
        /// </summary>
        [DispId(0x1a0)]
        int Error { [DispId(0x1a0), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// From here on, each projection parameter is a read-write property whose getter and setter
        /// share one dispatch ID, so a late-bound caller picks get or put by the kind of call, not
        /// by the ID.
        /// </summary>
        [DispId(0x1a4)]
        double CentralMeridian { [DispId(0x1a4), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)] set; }

        [DispId(0x1a5)]
        double LatitudeOfOrigin { [DispId(0x1a5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1a5)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x1a6)]
        double FalseEasting { [DispId(0x1a6), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x1a6), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x1a7)]
        double FalseNorthing { [DispId(0x1a7), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x1a7), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x1a8)]
        double StandardParallel_1 { [DispId(0x1a8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1a8)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x1a9)]
        double StandardParallel_2 { [DispId(0x1a9), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a9)] set; }

        [DispId(0x1aa)]
        double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1aa)] get; [DispId(0x1aa)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Zone is the only int among the parameter properties; the others are doubles.
        /// </summary>
        [DispId(0x1ab)]
        int Zone { [DispId(0x1ab), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ab)] set; }

        /// <summary>
        /// ScaleFactor, LongitudeOfCenter and XScale list the setter before the getter; C# accepts
        /// accessors in either order.
        /// </summary>
        [DispId(0x1ac)]
        double ScaleFactor { [param: In] [DispId(0x1ac), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] get; }

        [DispId(0x1ad)]
        double LongitudeOfCenter { [param: In] [DispId(0x1ad), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] get; }

        /// <summary>
        /// Decimal 430 equals 0x1ae, so this property continues the hex run from 0x1ad to 0x1af.
        /// </summary>
        [DispId(430)]
        double LatitudeOfCenter { [DispId(430), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] [param: In] set; }

        [DispId(0x1af)]
        double Azimuth { [DispId(0x1af), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] set; }

        [DispId(0x1b0)]
        double LongitudeOfPoint_1 { [DispId(0x1b0), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1b0)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x1b1)]
        double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b1)] get; [param: In] [DispId(0x1b1), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x1b2)]
        double LongitudeOfPoint_2 { [DispId(0x1b2), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b2)] [param: In] set; }

        [DispId(0x1b3)]
        double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] set; }

        [DispId(0x1b4)]
        double XScale { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] set; [DispId(0x1b4), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x1b5)]
        double YScale { [DispId(0x1b5), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(0x1b5)] set; }

        /// <summary>
        /// XYPlaneRotation at 0x1b6 is the last member; any new member needs its own unused
        /// dispatch ID that matches the COM type library.
        /// </summary>
        [DispId(0x1b6)]
        double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b6)] get; [param: In] [DispId(0x1b6), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
