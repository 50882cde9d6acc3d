/*
 * Declares a COM interface through which managed code drives a native conic projection object.
 * Through it, callers read the object's codes and WKT text, project and unproject 2D and 3D
 * points, and get or set its projection parameters. Every member carries InternalCall and the
 * interface is ComImport, so the runtime's COM interop layer supplies each body and forwards the
 * call across the COM boundary. Points and extents travel as COM interface pointers and strings as
 * BSTRs. The interface holds no managed state: whatever a setter changes lives in the native
 * object behind the reference.
 */
namespace PrideRa {
    /// <summary>
    /// ComImport means no managed class implements this interface; casting a runtime-wrapped COM
    /// object to it succeeds only when that object answers QueryInterface for the Guid below.
    /// TypeLibType 4160 is TypeLibTypeFlags.FDual plus FDispatchable, so callers can reach members
    /// through IDispatch by DispId or directly through the vtable. The vtable slots follow
    /// declaration order here, so inserting, removing or reordering members makes early-bound calls
    /// land on the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9D5C83A1-6BE6-454B-9564-13B22B3E09F9")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IXGIS_CSProjEquidistantConic : IXBaseObject {

        /// <summary>
        /// Read-only from managed code: no setter is declared, so assigning it does not compile,
        /// and the value arrives as a plain 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj {
            // TypeLibFunc 64 is TypeLibFuncFlags.FHidden, which hides the accessor from
            // type-library browsers but leaves it callable through both the vtable and IDispatch.
            [System.Runtime.InteropServices.DispId(100000301)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Also hidden by the same flag, and both arguments are in-only. As a COM method parameter,
        /// the bool is marshaled by default as a VARIANT_BOOL, so true crosses as -1 and false as
        /// 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);

        /// <summary>
        /// The BStr return attribute makes the marshaler copy the native BSTR into a new .NET
        /// string and free the BSTR afterwards. A null BSTR comes back as null, so callers should
        /// not assume a non-null string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        string Description {
            [System.Runtime.InteropServices.DispId(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Each read is a separate COM call, and the only shown member that takes this kind of code
        /// as input is Create_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        int EPSG {
            [System.Runtime.InteropServices.DispId(302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only like EPSG, with its own DispId 303, so late-bound callers must not reuse
        /// EPSG's id to reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)]
        int MasterEPSG {
            [System.Runtime.InteropServices.DispId(303)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled the same way as Description: the runtime converts and frees the BSTR, and a
        /// null BSTR reads as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        string WKT {
            [System.Runtime.InteropServices.DispId(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both arguments are in-only. The managed string is copied into a fresh BSTR for the
        /// duration of the call and released when the call returns, so the native side must copy it
        /// if it keeps it. A null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In()] int _epsg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// In plus Out on a ref interface parameter sends the caller's reference in. After the
        /// call, it writes back whatever interface pointer the native side left in the slot, so the
        /// variable may then refer to a different object or to null. Project3D at DispId 407
        /// instead returns its result and leaves the argument variable as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Same in-and-out marshaling as Project3D_Ref under DispId 404; the caller's variable is
        /// overwritten with the pointer the native side leaves after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// The argument is passed by value as an interface pointer, so the caller's variable is
        /// never reassigned. The result comes back as a separate interface reference that the
        /// runtime wraps for managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Same marshaling shape as Project but under DispId 406. Late-bound callers pick the
        /// direction by id alone, so swapping the two ids would silently reverse every call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// The 3D form of Project, returning its result rather than writing through the argument
        /// the way Project3D_Ref does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// The 3D form of Unproject. Like Project3D, it leaves the caller's variable untouched and
        /// hands back a separate interface reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// The bool return arrives as a VARIANT_BOOL and is converted on the way back, so any
        /// nonzero native value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        bool IsRevertible {
            [System.Runtime.InteropServices.DispId(409)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A read-only flag with the same VARIANT_BOOL conversion as IsRevertible; it has no
        /// setter, so it reflects only what the native object reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        bool IsEllipsoid {
            [System.Runtime.InteropServices.DispId(410)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A separate flag from IsEllipsoid under its own DispId 411; nothing in this interface
        /// makes the two exclusive, so each is read on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(411)]
        bool IsSpheroid {
            [System.Runtime.InteropServices.DispId(411)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only, and like the other flags it is fetched with a fresh COM call on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        bool IsGrid {
            [System.Runtime.InteropServices.DispId(412)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Each read crosses the COM boundary and yields an interface reference. Code that uses the
        /// extent several times should hold it in a local rather than reading the property
        /// repeatedly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        PrideRa.XGIS_Extent ValidityExtent {
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returned as an interface pointer like ValidityExtent, under DispId 414; the same advice
        /// about caching one read applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        PrideRa.XGIS_Point ValidityOrigin {
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A separate dispatch member from Description (DispId 415 versus 301). The different
        /// attribute order on its getter has no effect on marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        string Description_ {
            [System.Runtime.InteropServices.DispId(415)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// No member here uses PreserveSig, so a failing HRESULT from any call is raised by the
        /// runtime as an exception rather than returned. This int is a separate value that callers
        /// read only on request.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        int Error {
            [System.Runtime.InteropServices.DispId(416)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The getter and setter share DispId 420. COM tells them apart by invoke kind (property
        /// get versus property put), so a late-bound caller uses the same id for reading and
        /// writing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        double CentralMeridian {
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In attribute applies to the setter's implicit value parameter; a double is
            // already passed in-only by value, so this adds no copying back.
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Read and written through DispId 421 like the other parameter properties. Each assignment
        /// is its own COM call, so setting several parameters costs one round trip each.
        /// </summary>
        [System.Runtime.InteropServices.DispId(421)]
        double LatitudeOfOrigin {
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Paired get and put under DispId 422; the value is a plain double passed straight through
        /// with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        double FalseEasting {
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Shares DispId 423 between accessors; changing the id on only one accessor would split
        /// the property for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(423)]
        double FalseNorthing {
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The first of two standard-parallel values, kept as separate properties with ids 424 and
        /// 425, so callers set each one explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        double StandardParallel_1 {
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The second standard parallel under DispId 425, written independently of
        /// StandardParallel_1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(425)]
        double StandardParallel_2 {
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A separate double under DispId 426, distinct from both standard-parallel properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        double PseudoStandardParallel_1 {
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The only writable parameter here typed as int rather than double; assigning a fractional
        /// value requires an explicit cast on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        int Zone {
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A double under DispId 428, read and written as its own COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        double ScaleFactor {
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A center longitude under DispId 429, kept separate from the CentralMeridian property at
        /// 420.
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        double LongitudeOfCenter {
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A center latitude under DispId 430, distinct from LatitudeOfOrigin at 421.
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        double LatitudeOfCenter {
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A plain double under DispId 431, passed unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        double Azimuth {
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The first point's longitude. Each point coordinate is its own property, so a point is
        /// set through two separate calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        double LongitudeOfPoint_1 {
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The latitude half of the first point, under DispId 433.
        /// </summary>
        [System.Runtime.InteropServices.DispId(433)]
        double LatitudeOfPoint_1 {
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The longitude of the second point, under DispId 434.
        /// </summary>
        [System.Runtime.InteropServices.DispId(434)]
        double LongitudeOfPoint_2 {
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The latitude of the second point, under DispId 435.
        /// </summary>
        [System.Runtime.InteropServices.DispId(435)]
        double LatitudeOfPoint_2 {
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A double under DispId 436, paired by name with YScale but set independently of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        double XScale {
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A double under DispId 437, written separately from XScale.
        /// </summary>
        [System.Runtime.InteropServices.DispId(437)]
        double YScale {
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The last declared member and the final vtable slot; new members would have to go after
        /// it to keep existing slots in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        double XYPlaneRotation {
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
