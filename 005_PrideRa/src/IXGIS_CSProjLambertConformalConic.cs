/*
 * Declares a COM interface through which .NET code reaches a projection object implemented outside
 * the runtime. Through it, callers read the object's identity and definition text, build it from
 * an EPSG code and a WKT string, read and set its numeric parameters, and project or unproject 2D
 * and 3D points. Every member is an InternalCall stub, so the runtime's COM interop forwards each
 * call to the native object. Strings are marshaled as BSTRs, and points and extents are passed as
 * COM interface pointers. Explicit DispIds let late-bound callers reach members by number as well
 * as through the vtable.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID makes the runtime treat the interface as an existing COM interface
    /// and hand out a runtime callable wrapper. The 0x1040 flags mark it dual and dispatchable, so
    /// it can be called through both the vtable and IDispatch. Vtable calls follow declaration
    /// order, so members must not be reordered, inserted or removed unless the native interface
    /// changes the same way.
    /// </summary>
    [ComImport, Guid("EB6BB89B-B5B3-4EF4-A020-A2AB5D24BC13"), TypeLibType((short) 0x1040)]
    public interface IXGIS_CSProjLambertConformalConic : IXBaseObject
    {
        /// <summary>
        /// The 0x40 TypeLibFunc flag is the hidden flag, so this getter and AttachDelphiObj stay
        /// out of type-library browsers while remaining callable. The int crosses the boundary as
        /// is, with no marshaling.
        /// </summary>
        [DispId(0x5f5e22d)]
        int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5f5e22d), TypeLibFunc((short) 0x40)] get; }
        /// <summary>
        /// Both arguments are plain values passed straight to the native object, which alone
        /// decides what _obj and _own mean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5f5e22e), TypeLibFunc((short) 0x40)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        [DispId(0x12d)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] get; }
        [DispId(0x12e)]
        int EPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] get; }
        [DispId(0x12f)]
        int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] get; }
        [DispId(0x130)]
        string WKT { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] get; }
        /// <summary>
        /// Both arguments travel in one call: _epsg as a plain int, and _wkt marshaled to a BSTR
        /// for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)]
        void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        /// <summary>
        /// In and Out on a ref parameter make the wrapper pass the point's interface pointer in and
        /// read one back. After the call, the caller's variable may refer to a different object
        /// than before, and the same holds for Unproject3D_Ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// Project, Unproject and their 3D forms take the point in only and return the result as a
        /// separate interface reference, leaving the caller's variable untouched, unlike the _Ref
        /// pair above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x197)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x198)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        [DispId(0x199)]
        bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x199)] get; }
        [DispId(0x19a)]
        bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19a)] get; }
        [DispId(0x19b)]
        bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19b)] get; }
        [DispId(0x19c)]
        bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19c)] get; }
        /// <summary>
        /// The extent and origin come back as COM interface references wrapped by the runtime, not
        /// as .NET structs.
        /// </summary>
        [DispId(0x19d)]
        XGIS_Extent ValidityExtent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19d)] get; }
        [DispId(0x19e)]
        XGIS_Point ValidityOrigin { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19e)] get; }
        [DispId(0x19f)]
        string Description_ { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19f)] get; }
        /// <summary>
        /// Error is read-only here and is exposed as a plain int property, next to the flag
        /// getters.
        /// </summary>
        [DispId(0x1a0)]
        int Error { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a0)] get; }
        /// <summary>
        /// Each read-write parameter uses one DispId for both its get and its set, and IDispatch
        /// tells them apart by invocation kind. [param: In] marks the setter's value as passed into
        /// the native object only.
        /// </summary>
        [DispId(0x1a4)]
        double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a4)] set; }
        [DispId(0x1a5)]
        double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a5)] set; }
        [DispId(0x1a6)]
        double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a6)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a6)] set; }
        [DispId(0x1a7)]
        double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a7)] set; }
        [DispId(0x1a8)]
        double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a8)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a8)] set; }
        [DispId(0x1a9)]
        double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a9)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a9)] set; }
        [DispId(0x1aa)]
        double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1aa)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1aa)] set; }
        /// <summary>
        /// Zone is the only integer among the settable parameters; all the others are doubles
        /// passed without conversion.
        /// </summary>
        [DispId(0x1ab)]
        int Zone { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ab)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ab)] set; }
        [DispId(0x1ac)]
        double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ac)] set; }
        [DispId(0x1ad)]
        double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ad)] set; }
        [DispId(0x1ae)]
        double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ae)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ae)] set; }
        [DispId(0x1af)]
        double Azimuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1af)] set; }
        [DispId(0x1b0)]
        double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b0)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b0)] set; }
        [DispId(0x1b1)]
        double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b1)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b1)] set; }
        [DispId(0x1b2)]
        double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b2)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b2)] set; }
        [DispId(0x1b3)]
        double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b3)] set; }
        [DispId(0x1b4)]
        double XScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b4)] set; }
        [DispId(0x1b5)]
        double YScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b5)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b5)] set; }
        [DispId(0x1b6)]
        double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b6)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b6)] set; }
    }
}
