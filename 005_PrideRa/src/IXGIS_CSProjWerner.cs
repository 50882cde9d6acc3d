/*
 * Declares the managed view of a COM object that handles a coordinate projection. The object
 * reports its identification (EPSG codes, WKT and descriptions), converts 2D and 3D points forward
 * and back, exposes classification flags and a validity area, and lets callers read and change its
 * projection parameters. The interface inherits IXBaseObject and is imported rather than
 * implemented, so every member is a call into the COM object. Points and extents cross the
 * boundary as COM interface references, and strings cross as BSTRs.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// With no InterfaceType attribute the interface is treated as dual, so early-bound calls go
    /// through the vtable in declaration order, after the IXBaseObject members. Reordering, adding
    /// or removing members here without the same change in the COM type library would send calls to
    /// the wrong slots. The GUID must match the COM interface identifier, or casting a COM object
    /// to this interface fails.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A22DDA11-2F5B-40F8-8C6A-E05C2559B77A")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSProjWerner : IXBaseObject
    {

        /// <summary>
        /// Read-only integer paired with AttachDelphiObj below. Its DispId, 100000301, lies outside
        /// the 301–438 range used by the other members, so late-bound callers must use this exact
        /// value.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100000301)]
            [TypeLibFuncAttribute(((short)(64)))]
            get;
        }

        /// <summary>
        /// Passes an integer and a boolean in only, with no result. No member uses PreserveSig, so
        /// a failing HRESULT from this or any other call surfaces as a COMException rather than a
        /// return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispId(100000302)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// The BStr return marshaling converts the COM string into a .NET string and releases the
        /// BSTR. Description_ further down is a separate member with its own DispId (415), so the
        /// two are not interchangeable for late binding.
        /// </summary>
        [DispId(301)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// EPSG and MasterEPSG are read-only; the only member shown that takes an EPSG value as
        /// input is Create_.
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get;
        }

        [DispId(303)]
        int MasterEPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get;
        }

        /// <summary>
        /// Read-only; WKT text is supplied only through the _wkt argument of Create_.
        /// </summary>
        [DispId(304)]
        string WKT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Both arguments are in-only and nothing is returned. The resulting state has to be read
        /// back through the properties of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// In/Out on a ref interface parameter sends the caller's reference to the COM side and
        /// copies the reference back. After the call, the caller's variable holds whatever
        /// reference the COM object left, which may or may not be the object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Same ref marshaling as Project3D_Ref, so the caller's variable can be reassigned by the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Takes the point in-only and hands back a point as a returned interface reference. Unlike
        /// the _Ref variants, the caller's variable is never reassigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// 3D counterpart of Project. XGIS_Point and XGIS_Point3D are distinct interfaces, so a 2D
        /// point cannot be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid are getter-only flags; nothing in this
        /// interface sets them directly.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(409)]
            get;
        }

        [DispId(410)]
        bool IsEllipsoid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(410)]
            get;
        }

        [DispId(411)]
        bool IsSpheroid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(411)]
            get;
        }

        [DispId(412)]
        bool IsGrid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(412)]
            get;
        }

        /// <summary>
        /// Returns a COM interface reference, not a copy, so a caller holding it sees whatever that
        /// COM object reports.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Separate from Description (DispId 301), even though both are read-only BSTR strings.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only integer. Since nothing here clears it, its value can only be read after other
        /// calls.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(416)]
            get;
        }

        /// <summary>
        /// From here to the end, each parameter property has a getter and a setter sharing one
        /// DispId. [param: In] marks the value passed to the setter as in-only, so the COM side
        /// cannot write back into it.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            [param: In]
            set;
        }

        [DispId(421)]
        double LatitudeOfOrigin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)]
            [param: In]
            set;
        }

        [DispId(422)]
        double FalseEasting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            [param: In]
            set;
        }

        [DispId(423)]
        double FalseNorthing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)]
            [param: In]
            set;
        }

        [DispId(424)]
        double StandardParallel_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            [param: In]
            set;
        }

        [DispId(425)]
        double StandardParallel_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)]
            [param: In]
            set;
        }

        [DispId(426)]
        double PseudoStandardParallel_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)]
            [param: In]
            set;
        }

        /// <summary>
        /// Zone is the only integer among the settable parameters; every other one is a double.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            [param: In]
            set;
        }

        /// <summary>
        /// Settable like the other parameters; the interface puts no range on the value, so any
        /// check happens on the COM side.
        /// </summary>
        [DispId(428)]
        double ScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            [param: In]
            set;
        }

        [DispId(429)]
        double LongitudeOfCenter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)]
            [param: In]
            set;
        }

        [DispId(430)]
        double LatitudeOfCenter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)]
            [param: In]
            set;
        }

        [DispId(431)]
        double Azimuth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            [param: In]
            set;
        }

        [DispId(432)]
        double LongitudeOfPoint_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)]
            [param: In]
            set;
        }

        [DispId(433)]
        double LatitudeOfPoint_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)]
            [param: In]
            set;
        }

        [DispId(434)]
        double LongitudeOfPoint_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)]
            [param: In]
            set;
        }

        [DispId(435)]
        double LatitudeOfPoint_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)]
            [param: In]
            set;
        }

        /// <summary>
        /// XScale and YScale are separate settable doubles, so each axis can be given its own
        /// value.
        /// </summary>
        [DispId(436)]
        double XScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            [param: In]
            set;
        }

        [DispId(437)]
        double YScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)]
            [param: In]
            set;
        }

        /// <summary>
        /// Last member. Any new member must go after it, and in the same position in the COM type
        /// library, to keep the vtable order intact.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)]
            [param: In]
            set;
        }
    }
}
