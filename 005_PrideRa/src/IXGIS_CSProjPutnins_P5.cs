/*
 * Declares a COM interface through which managed code drives a native coordinate-system object. It
 * reads descriptive values such as EPSG codes and WKT text, converts 2D and 3D points forward and
 * back, and gets or sets numeric parameters. No member has a managed body; the runtime forwards
 * each call to the COM object, by vtable slot for early-bound calls and by DispId for late-bound
 * ones. It inherits IXBaseObject, so an instance can also be handled through that base interface.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime matches the native interface by this GUID when a COM object is cast, so changing
    /// it makes the cast throw InvalidCastException. TypeLibType 0x1040 combines
    /// TypeLibTypeFlags.FDispatchable (0x1000) and FDual (0x40), so both binding paths exist.
    /// Declaration order sets the vtable layout, so reordering, inserting or removing members
    /// shifts the slots that early-bound callers rely on.
    /// </summary>
    [ComImport]
    [Guid("34EFD7DB-0058-4E33-96A3-B13F1B3B7487")]
    [TypeLibType(0x1040)]
    public interface IXGIS_CSProjPutnins_P5 : IXBaseObject
    {
        /// <summary>
        /// TypeLibFunc 0x40 is TypeLibFuncFlags.FHidden, so type-library browsers hide this member
        /// and the next one, but both still take the first slots of this interface.
        /// </summary>
        [DispId(0x5F5E22D)]
        int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x5F5E22D)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x5F5E22E)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Description and Description_ are distinct members with distinct DispIds, 0x12D and
        /// 0x19F. The BStr return is converted to a managed string, and the native BSTR is freed by
        /// the marshaller.
        /// </summary>
        [DispId(0x12d)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12e)]
        int EPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] get; }
        [DispId(0x12f)]
        int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] get; }
        [DispId(0x130)]
        string WKT { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns nothing. The int and the string only go in, with the string marshalled as a BSTR
        /// for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)]
        void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        /// <summary>
        /// The reference is marshalled both ways, so after the call the caller's variable may point
        /// to a different object than the one passed. Project3D takes its argument in only and
        /// hands back its result as a return value instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// The argument is marked In only, so the result reaches the caller only through the
        /// returned interface. Unproject has the same signature and runs the other direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x197)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x198)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        [DispId(0x199)]
        bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x199)] get; }
        /// <summary>
        /// Decimal 410 equals 0x19A, which falls between 0x199 and 0x19B, so the DispId sequence
        /// stays continuous despite the change of notation. The same holds for 430, which is 0x1AE,
        /// on LatitudeOfCenter.
        /// </summary>
        [DispId(410)]
        bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall), DispId(410)] get; }
        [DispId(0x19b)]
        bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19b)] get; }
        [DispId(0x19c)]
        bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19c)] get; }
        /// <summary>
        /// Each read crosses the COM boundary and returns an interface reference, so repeated reads
        /// make repeated native calls.
        /// </summary>
        [DispId(0x19d)]
        XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19d)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x19e)]
        XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19e)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x19f)]
        string Description_ { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19f)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is a read-only int whose values are not interpreted here.
        /// </summary>
        [DispId(0x1a0)]
        int Error { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a0)] get; }
        /// <summary>
        /// The get and set accessors share one DispId, as a COM property get/put pair does. The
        /// [param: In] attribute passes the new value one way only.
        /// </summary>
        [DispId(0x1a4)]
        double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)] [param: In] set; }
        [DispId(0x1a5)]
        double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)] [param: In] set; }
        [DispId(0x1a6)]
        double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a6)] [param: In] set; }
        [DispId(0x1a7)]
        double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)] [param: In] set; }
        [DispId(0x1a8)]
        double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a8)] [param: In] set; }
        [DispId(0x1a9)]
        double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a9)] [param: In] set; }
        [DispId(0x1aa)]
        double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1aa)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1aa)] [param: In] set; }
        /// <summary>
        /// Zone is the only int among the settable parameters; every other one is a double.
        /// </summary>
        [DispId(0x1ab)]
        int Zone { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ab)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ab)] [param: In] set; }
        [DispId(0x1ac)]
        double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] [param: In] set; }
        [DispId(0x1ad)]
        double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] [param: In] set; }
        [DispId(430)]
        double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] [param: In] set; }
        [DispId(0x1af)]
        double Azimuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] [param: In] set; }
        [DispId(0x1b0)]
        double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b0)] [param: In] set; }
        [DispId(0x1b1)]
        double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b1)] [param: In] set; }
        [DispId(0x1b2)]
        double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b2)] [param: In] set; }
        [DispId(0x1b3)]
        double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] [param: In] set; }
        [DispId(0x1b4)]
        double XScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] [param: In] set; }
        [DispId(0x1b5)]
        double YScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b5)] [param: In] set; }
        /// <summary>
        /// This is the last member and has the last vtable slot. Appending new members after it
        /// keeps every earlier slot stable.
        /// </summary>
        [DispId(0x1b6)]
        double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b6)] [param: In] set; }
    }
}
