/*
 * Declares the COM interface that managed code uses to reach a native object exposing
 * IXGIS_CSProjGEOREF, which extends IXBaseObject. Every member is an InternalCall with no managed
 * body, so the runtime forwards each call to the COM object, which identifies each member by its
 * DispId. Strings cross as BSTRs, and point and extent types cross as COM interface pointers.
 * Read-only properties return descriptive and status values, paired get/set properties carry
 * numeric parameters, and the methods pass points in both directions, either returning a new point
 * or replacing the caller's.
 */
namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport tells the runtime that the implementation lives in the COM object, and the Guid
    /// must equal that object's interface ID, or the cast to this interface fails. No InterfaceType
    /// attribute is given, so the interface defaults to dual, and members must stay in this order
    /// to keep their vtable slots.
    /// </summary>
    [ComImport, Guid("630EE99D-CEFA-4740-8E14-ED13FB05A55D"), TypeLibType((short) 0x1040)]
    public interface IXGIS_CSProjGEOREF : IXBaseObject
    {
        /// <summary>
        /// Exposed only as an int-sized value; managed code receives the number and never a managed
        /// object.
        /// </summary>
        [DispId(0x5F5E22D)]
        int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5F5E22D), TypeLibFunc((short) 0x40)] get; }
        /// <summary>
        /// Takes an int value and a bool flag named _own, both passed by value.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(0x5F5E22E), MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Description and Description_ are separate members with distinct DispIds, and each is
        /// fetched on its own call.
        /// </summary>
        [DispId(0x12d)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12e)]
        int EPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] get; }
        [DispId(0x12f)]
        int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] get; }
        [DispId(0x130)]
        string WKT { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] get; }
        /// <summary>
        /// Both arguments go in together in one call, the int by value and the string as a BSTR.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall)]
        void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        [DispId(0x194), MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        [DispId(0x195), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [DispId(0x197), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x198)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        /// <summary>
        /// A bool in a COM interface marshals as a VARIANT_BOOL by default, so these four flags are
        /// converted on each read.
        /// </summary>
        [DispId(0x199)]
        bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x199)] get; }
        [DispId(0x19a)]
        bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19a)] get; }
        [DispId(0x19b)]
        bool IsSpheroid { [DispId(0x19b), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19c)]
        bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19c)] get; }
        /// <summary>
        /// The extent and origin come back as interface pointers to objects held by the COM side.
        /// </summary>
        [DispId(0x19d)]
        XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19d)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x19e)]
        XGIS_Point ValidityOrigin { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x19e), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19f)]
        string Description_ { [DispId(0x19f), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// A plain int read on each access, with no exception raised by this declaration.
        /// </summary>
        [DispId(0x1a0)]
        int Error { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a0)] get; }
        /// <summary>
        /// The getter and setter share one DispId, and COM tells a read from a write by the kind of
        /// invoke, so the two must keep the same id.
        /// </summary>
        [DispId(0x1a4)]
        double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)][param: In] set; }
        [DispId(0x1a5)]
        double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)][param: In] set; }
        [DispId(0x1a6)]
        double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a6)][param: In] set; }
        [DispId(0x1a7)]
        double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)][param: In] set; }
        [DispId(0x1a8)]
        double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a8)][param: In] set; }
        [DispId(0x1a9)]
        double StandardParallel_2 { [DispId(0x1a9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1a9), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x1aa)]
        double PseudoStandardParallel_1 { [DispId(0x1aa), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1aa)][param: In] set; }
        [DispId(0x1ab)]
        int Zone { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ab)] get; [DispId(0x1ab), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x1ac)]
        double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] set; }
        [DispId(0x1ad)]
        double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] set; }
        /// <summary>
        /// The id is written in decimal, and 430 equals 0x1AE, which fits the sequence between
        /// 0x1AD and 0x1AF.
        /// </summary>
        [DispId(430)]
        double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] get; [DispId(430), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x1af)]
        double Azimuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] set; }
        [DispId(0x1b0)]
        double LongitudeOfPoint_1 { [DispId(0x1b0), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b0)] set; }
        [DispId(0x1b1)]
        double LatitudeOfPoint_1 { [DispId(0x1b1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][DispId(0x1b1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x1b2)]
        double LongitudeOfPoint_2 { [DispId(0x1b2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][DispId(0x1b2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x1b3)]
        double LatitudeOfPoint_2 { [DispId(0x1b3), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] set; }
        /// <summary>
        /// XScale, YScale and XYPlaneRotation follow the same get/set pattern with doubles.
        /// </summary>
        [DispId(0x1b4)]
        double XScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] set; }
        [DispId(0x1b5)]
        double YScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b5)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b5)] set; }
        [DispId(0x1b6)]
        double XYPlaneRotation { [DispId(0x1b6), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b6)] set; }
        /// <summary>
        /// The _prec argument is passed by reference, so the caller must supply a variable and not
        /// a literal. The point goes in as an interface and the result comes back as a BSTR.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string ProjectedTxt([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords, [In] ref int _prec);
        /// <summary>
        /// Takes text as a BSTR and returns a point, which makes it the reverse direction of
        /// ProjectedTxt in its types.
        /// </summary>
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point UnprojectedTxt([In, MarshalAs(UnmanagedType.BStr)] string _coords);
    }
}
