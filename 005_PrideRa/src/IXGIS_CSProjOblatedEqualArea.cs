/*
 * Declares a COM interface through which managed code drives an oblated equal-area projection
 * object implemented outside .NET. Every member is an InternalCall stub, so the runtime forwards
 * each call to the underlying COM object, marshalling strings as BSTRs and points and extents as
 * interface pointers. A caller typically calls Create_ with an EPSG code or WKT text and sets the
 * double-valued projection parameters. It then converts coordinates with the Project and Unproject
 * family and reads Error and the validity properties. No state lives on the managed side; each get
 * or set goes straight to the native object.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface identifier used in QueryInterface, so changing it detaches this
    /// declaration from the native object. Because the interface is flagged dual, late-bound
    /// callers use the DispIds and early-bound callers use the vtable, whose slot order follows the
    /// member order here. Reordering, inserting or removing members therefore misroutes early-bound
    /// calls.
    /// </summary>
    [ComImport]
    [Guid("9A229D57-E3E5-4B9D-944A-22815F020DDC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IXGIS_CSProjOblatedEqualArea : IXBaseObject
    {
        /// <summary>
        /// Hidden from type-library browsers by FHidden and given a DispId far above the public
        /// range, so it stays apart from the projection members numbered in the 300s and 400s.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall), DispId(100000301), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        /// <summary>
        /// Paired with DelphiObj under the neighbouring hidden DispId; both values cross the
        /// boundary as plain int and bool with no custom marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(100000302)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// The runtime frees the returned BSTR after copying it into a managed string. Description_
        /// below is a separate dispatch member (415), not an alias of this one.
        /// </summary>
        [DispId(301)]
        string Description { [DispId(301), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(302)]
        int EPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(302)] get; }
        [DispId(303)]
        int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(303)] get; }
        [DispId(304)]
        string WKT { [MethodImpl(MethodImplOptions.InternalCall), DispId(304)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Takes both an EPSG code and WKT text in one call; how the native side picks between them
        /// is not visible from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(401)]
        void Create_([In] int _epsg, [MarshalAs(UnmanagedType.BStr), In] string _wkt);
        /// <summary>
        /// Marked In and Out by ref, so the native call may replace the caller's point reference
        /// with a different interface pointer. The caller should read the variable again after the
        /// call rather than keep the old reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(403)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(404)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// Unlike the _Ref forms, these take the point as input only and hand back a separate
        /// interface pointer for the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [DispId(406), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [DispId(407), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([MarshalAs(UnmanagedType.Interface), In] XGIS_Point3D _coords);
        [DispId(408), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        /// <summary>
        /// These flags are read-only queries answered by the native object; nothing here caches
        /// them between calls.
        /// </summary>
        [DispId(409)]
        bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall), DispId(409)] get; }
        [DispId(410)]
        bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall), DispId(410)] get; }
        [DispId(411)]
        bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall), DispId(411)] get; }
        [DispId(412)]
        bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(412)] get; }
        /// <summary>
        /// Returned as a COM interface pointer, not a value struct, so each read yields a reference
        /// to a native object.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall), DispId(413)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(414)]
        XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(414)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(415)]
        string Description_ { [MethodImpl(MethodImplOptions.InternalCall), DispId(415)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Exposed as a plain integer property rather than a COM exception, so callers need to read
        /// it after operations whose failure they must detect.
        /// </summary>
        [DispId(416)]
        int Error { [MethodImpl(MethodImplOptions.InternalCall), DispId(416)] get; }
        /// <summary>
        /// Each parameter below has a getter and setter sharing one DispId, which is the standard
        /// IDispatch pairing of property get and property put.
        /// </summary>
        [DispId(420)]
        double CentralMeridian { [DispId(420), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(420), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(421)]
        double LatitudeOfOrigin { [DispId(421), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(421), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(422)]
        double FalseEasting { [DispId(422), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(422), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(423)]
        double FalseNorthing { [DispId(423), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(423)] [param: In] set; }
        [DispId(424)]
        double StandardParallel_1 { [DispId(424), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(424), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(425)]
        double StandardParallel_2 { [DispId(425), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(425)] [param: In] set; }
        [DispId(426)]
        double PseudoStandardParallel_1 { [DispId(426), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(426), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The only integer-valued parameter; all the other settable projection parameters are
        /// doubles.
        /// </summary>
        [DispId(427)]
        int Zone { [MethodImpl(MethodImplOptions.InternalCall), DispId(427)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(427)] [param: In] set; }
        [DispId(428)]
        double ScaleFactor { [DispId(428), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(428), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(429)]
        double LongitudeOfCenter { [DispId(429), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(429), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(430)]
        double LatitudeOfCenter { [DispId(430), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] [param: In] set; }
        [DispId(431)]
        double Azimuth { [DispId(431), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(431), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(432)]
        double LongitudeOfPoint_1 { [DispId(432), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(432), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(433)]
        double LatitudeOfPoint_1 { [DispId(433), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(433), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(434)]
        double LongitudeOfPoint_2 { [DispId(434), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(434), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(435)]
        double LatitudeOfPoint_2 { [DispId(435), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(435), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// XScale, YScale and XYPlaneRotation follow the same get/put pattern as the projection
        /// parameters above.
        /// </summary>
        [DispId(436)]
        double XScale { [DispId(436), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(436)] [param: In] set; }
        [DispId(437)]
        double YScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(437)] get; [DispId(437), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(438)]
        double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(438)] get; [DispId(438), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
