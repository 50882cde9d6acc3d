#pragma warning disable 1591

namespace PrideRa
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as an existing COM interface,
    /// so the Guid must match the native one exactly or casts fail. TypeLibType 4160 combines the
    /// framework's FDual (64) and FDispatchable (4096) flags. Without an InterfaceType attribute
    /// the interface is dual, and early-bound calls use vtable slots in the order members are
    /// declared here. Reordering, inserting or removing members therefore sends calls to the wrong
    /// native method, even though the DispIds stay correct for late binding.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("2A1AD2AA-14AB-48FB-89E6-AA7BEA920F86")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IXGIS_CSProjGeocentric : PrideRa.IXBaseObject
    {
        /// <summary>
        /// Hidden member, since TypeLibFunc 64 is the framework's FHidden flag. Its DispIds sit in
        /// a separate high range (100000301 and 100000302) so they cannot clash with the 301+ and
        /// 401+ ids of the public members below. It returns a plain int handed back by the native
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj
        {
            [System.Runtime.InteropServices.DispId(100000301)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes an int and a bool, both In-only, and returns nothing. In a COM interface the bool
        /// is marshaled as a VARIANT_BOOL by default. Because PreserveSig is not set, a failing
        /// HRESULT from the native call surfaces as an exception instead of a return code. That
        /// holds for every method and accessor in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);

        /// <summary>
        /// The BStr return marshaling copies the native string into a managed string and frees the
        /// BSTR, so callers get an ordinary string with nothing to release. WKT and Description_
        /// are marshaled the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        string Description
        {
            [System.Runtime.InteropServices.DispId(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// EPSG and MasterEPSG are read-only ints, since no setter is declared. The values seen
        /// here come entirely from the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        int EPSG
        {
            [System.Runtime.InteropServices.DispId(302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(303)]
        int MasterEPSG
        {
            [System.Runtime.InteropServices.DispId(303)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only string. Create_ is the member that accepts WKT text as input, so this getter
        /// only reports the stored value and cannot be used to assign one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        string WKT
        {
            [System.Runtime.InteropServices.DispId(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Sends an int code and a BSTR string to the native object, both In-only, and returns
        /// nothing, so success can only be seen by reading properties such as EPSG, WKT or Error
        /// afterwards. A failing HRESULT from the call is raised as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In()] int _epsg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// The point travels both ways: marshaled In and Out as an interface pointer passed by
        /// reference. After the call the caller's variable holds whatever reference the native side
        /// wrote back, which need not be the object passed in. Unproject3D_Ref at DispId 404
        /// follows the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        [System.Runtime.InteropServices.DispId(404)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Unlike the _Ref forms, the input point is In-only and the result comes back as a
        /// separate return value. Callers should therefore use the returned point and not expect
        /// the argument to change. Unproject, Project3D and Unproject3D follow the same pattern for
        /// their types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(405)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        [System.Runtime.InteropServices.DispId(406)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// The 3D counterpart of Project: it takes and returns XGIS_Point3D through interface
        /// pointers instead of updating a by-reference argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(407)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        [System.Runtime.InteropServices.DispId(408)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid are get-only flags. Each is marshaled
        /// from a VARIANT_BOOL, so any nonzero native value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        bool IsRevertible
        {
            [System.Runtime.InteropServices.DispId(409)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(410)]
        bool IsEllipsoid
        {
            [System.Runtime.InteropServices.DispId(410)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(411)]
        bool IsSpheroid
        {
            [System.Runtime.InteropServices.DispId(411)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(412)]
        bool IsGrid
        {
            [System.Runtime.InteropServices.DispId(412)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the extent as an interface pointer wrapped by the runtime, and ValidityOrigin
        /// does the same for a point. The getters take no arguments and have no setters, so these
        /// values come only from the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A separate member from Description, with its own DispId (415 against 301), although both
        /// are read-only BSTR strings. Keep the two distinct when calling through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        string Description_
        {
            [System.Runtime.InteropServices.DispId(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int. Because failing HRESULTs already raise exceptions, this value is whatever
        /// the native object reports as a property and is not a call status.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        int Error
        {
            [System.Runtime.InteropServices.DispId(416)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// From here to the end, every parameter has both a getter and a setter on the same DispId,
        /// as COM property get/put pairs. The [param: In] on each setter marks the new value as
        /// input-only. All are doubles except Zone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        double CentralMeridian
        {
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(422)]
        double FalseEasting
        {
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(423)]
        double FalseNorthing
        {
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(424)]
        double StandardParallel_1
        {
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(425)]
        double StandardParallel_2
        {
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The only settable integer parameter; the setter passes the int by value, in one
        /// direction only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        int Zone
        {
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A double property like its neighbours. Setting it goes straight to the native object
        /// through the COM property put, with no managed check on the range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        double ScaleFactor
        {
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(431)]
        double Azimuth
        {
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(436)]
        double XScale
        {
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(437)]
        double YScale
        {
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The last vtable slot declared. Any new member added here must keep the existing order
        /// above it so that earlier slots do not shift.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        double XYPlaneRotation
        {
            [System.Runtime.InteropServices.DispId(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
#pragma warning restore 1591
