using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
    /// <summary>
    /// Imports a native COM interface, so the runtime supplies the implementation through a
    /// runtime-callable wrapper and no managed class implements it. The Guid must equal the native
    /// interface ID. TypeLibType 4160 combines the FDual and FDispatchable flags, so callers can
    /// bind through the vtable or late-bind through IDispatch by DispId. Early-bound calls use
    /// slots in declaration order, so reordering, inserting or removing members here shifts every
    /// later slot.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("5DBC49C2-B2DC-4EF2-8B1C-D598BD89981D")]
    public interface IXGIS_CSProjGridAbstract : IXBaseObject
    {
        /// <summary>
        /// Read-only int property, hidden from type-library browsers by TypeLibFunc(64), which is
        /// FHidden. The accessor repeats the DispId and carries the InternalCall attribute because
        /// COM binding reads them from the accessor method, not from the property.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [DispId(100000301)]
            [TypeLibFunc(64)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Also hidden via FHidden. Both arguments pass by value as input only, so nothing the
        /// callee does to them comes back to the caller.
        /// </summary>
        [DispId(100000302)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// The native BSTR result is copied into a managed string and the runtime releases the
        /// native one, so callers own no unmanaged memory.
        /// </summary>
        [DispId(301)]
        string Description { [DispId(301)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// EPSG and MasterEPSG have separate DispIds, 302 and 303, so late-bound callers reach them
        /// as distinct members.
        /// </summary>
        [DispId(302)]
        int EPSG { [DispId(302)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(303)]
        int MasterEPSG { [DispId(303)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(304)]
        string WKT { [DispId(304)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The string is marshaled as a BSTR only for the length of the call, and a null string
        /// goes across as a null BSTR.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// The point is passed by reference in both directions. After the call, the caller's
        /// variable holds whatever interface reference the callee left there, which may differ from
        /// the one passed in.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Mirrors Project3D_Ref with the same in-and-out reference passing, under DispId 404.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Unlike the _Ref methods, the argument goes in only and the result comes back as the
        /// return value, so the caller's own reference is never reassigned.
        /// </summary>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// The 3D counterpart of Project, taking and returning XGIS_Point3D interfaces by value
        /// rather than by reference.
        /// </summary>
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [DispId(408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// This group from 409 to 416 is read-only: each member declares only a getter, so
        /// assigning to any of them does not compile.
        /// </summary>
        [DispId(409)]
        bool IsRevertible { [DispId(409)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(410)]
        bool IsEllipsoid { [DispId(410)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(411)]
        bool IsSpheroid { [DispId(411)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(412)]
        bool IsGrid { [DispId(412)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(413)]
        XGIS_Extent ValidityExtent { [DispId(413)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(414)]
        XGIS_Point ValidityOrigin { [DispId(414)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Uses DispId 415, separate from Description at 301, so the two strings are distinct
        /// members even though their names differ only by the underscore.
        /// </summary>
        [DispId(415)]
        string Description_ { [DispId(415)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(416)]
        int Error { [DispId(416)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Getter and setter share DispId 420, so an IDispatch caller reaches them as property-get
        /// and property-put on one id. Every parameter from 420 to 438 follows this read/write
        /// pattern.
        /// </summary>
        [DispId(420)]
        double CentralMeridian { [DispId(420)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(420)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(421)]
        double LatitudeOfOrigin { [DispId(421)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(421)] [param: In] set; }

        [DispId(422)]
        double FalseEasting { [DispId(422)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(422)] [param: In] set; }

        [DispId(423)]
        double FalseNorthing { [DispId(423)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(423)] [param: In] set; }

        [DispId(424)]
        double StandardParallel_1 { [DispId(424)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(424)] [param: In] set; }

        [DispId(425)]
        double StandardParallel_2 { [DispId(425)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(425)] [param: In] set; }

        [DispId(426)]
        double PseudoStandardParallel_1 { [DispId(426)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(426)] [param: In] set; }

        /// <summary>
        /// Zone is the only int in the read/write block; the others are doubles.
        /// </summary>
        [DispId(427)]
        int Zone { [DispId(427)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(427)] [param: In] set; }

        [DispId(428)]
        double ScaleFactor { [DispId(428)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(428)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(429)]
        double LongitudeOfCenter { [DispId(429)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(429)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(430)]
        double LatitudeOfCenter { [DispId(430)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(430)] [param: In] set; }

        [DispId(431)]
        double Azimuth { [DispId(431)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(431)] [param: In] set; }

        [DispId(432)]
        double LongitudeOfPoint_1 { [DispId(432)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(432)] [param: In] set; }

        [DispId(433)]
        double LatitudeOfPoint_1 { [DispId(433)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(433)] [param: In] set; }

        [DispId(434)]
        double LongitudeOfPoint_2 { [DispId(434)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(434)] [param: In] set; }

        [DispId(435)]
        double LatitudeOfPoint_2 { [DispId(435)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(435)] [param: In] set; }

        [DispId(436)]
        double XScale { [DispId(436)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(436)] [param: In] set; }

        [DispId(437)]
        double YScale { [DispId(437)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(437)] [param: In] set; }

        [DispId(438)]
        double XYPlaneRotation { [DispId(438)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(438)] [param: In] set; }

        /// <summary>
        /// _prec is passed by reference because the native signature expects a pointer, but it is
        /// marked In only. The result comes back as a BSTR copied into a managed string.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ProjectedTxt([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords, [In] ref int _prec);

        /// <summary>
        /// Takes the coordinates as a BSTR string and returns an XGIS_Point interface.
        /// </summary>
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point UnprojectedTxt([In] [MarshalAs(UnmanagedType.BStr)] string _coords);
    }
}
