/*
 * Declares the managed view of a COM dual interface for a projection object, so .NET code can call
 * an object that lives outside the runtime. Every member is an InternalCall stub with no managed
 * body. The runtime binds each call to the native object through the interface GUID and each
 * member's DispId. The members fall into three groups: read-only identity values such as EPSG and
 * WKT, the Project and Unproject conversion calls, and read-write numeric parameters that run to
 * the end of the interface.
 */
namespace PrideRa {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime never constructs this type itself. It casts an existing COM
    /// object to it by calling QueryInterface with this GUID. If the GUID differs from the native
    /// interface, the cast fails with InvalidCastException. The interface has no InterfaceType
    /// attribute, so early-bound calls go through the vtable, and each member takes a slot in
    /// declaration order. Inserting, removing or reordering members shifts those slots and calls
    /// the wrong native method, even when every DispId still matches.
    /// </summary>
    [ComImport]
    [Guid("C28311AF-9550-4947-AF7C-30381DAEA747")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSProjVanDerGrinten_I : IXBaseObject {
        /// <summary>
        /// A read-only int. It is marked FRestricted together with AttachDelphiObj, which hides
        /// both from type-library browsers and macro-language clients, though managed code can
        /// still call them.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj {
            [DispId(100000301)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both arguments travel into the callee only. On a COM interface the bool marshals by
        /// default as a VARIANT_BOOL rather than a four-byte integer.
        /// </summary>
        [DispId(100000302)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy. A
        /// null BSTR arrives as null, so callers should not assume a non-null string.
        /// </summary>
        [DispId(301)]
        string Description {
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// An int getter with DispId 302. Late-bound callers reach it by that number, not by name
        /// order.
        /// </summary>
        [DispId(302)]
        int EPSG {
            [DispId(302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A separate int getter under DispId 303. It is independent of EPSG even though both
        /// return an int.
        /// </summary>
        [DispId(303)]
        int MasterEPSG {
            [DispId(303)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR and converted the same way as Description.
        /// </summary>
        [DispId(304)]
        string WKT {
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The int and the string both go in only. The string is copied into a BSTR for the call,
        /// and that BSTR is released afterwards; a managed null is passed as a null BSTR.
        /// </summary>
        [DispId(401)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// Because the parameter is both In and Out by reference, the caller's variable is sent as
        /// an interface pointer. Whatever pointer the callee writes back replaces that variable, so
        /// after the call it may refer to a different object than before.
        /// </summary>
        [DispId(403)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref(
                    [In]
                    [Out]
                    [MarshalAs(UnmanagedType.Interface)]
                    ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Works like Project3D_Ref under DispId 404: the caller's variable can be replaced on
        /// return.
        /// </summary>
        [DispId(404)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref(
                    [In]
                    [Out]
                    [MarshalAs(UnmanagedType.Interface)]
                    ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Unlike the _Ref pair, the result comes back only as the return value. The argument is
        /// declared In, so no replacement pointer is written back to it.
        /// </summary>
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// A two-dimensional counterpart under DispId 406, with In-only input and the result
        /// returned as an interface.
        /// </summary>
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Takes and returns XGIS_Point3D as interface pointers. It is the return-value form of
        /// Project3D_Ref, using DispId 407 instead of 403.
        /// </summary>
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// The return-value form of Unproject3D_Ref, using DispId 408 instead of 404.
        /// </summary>
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Like the other bool members, this getter marshals as a VARIANT_BOOL.
        /// </summary>
        [DispId(409)]
        bool IsRevertible {
            [DispId(409)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only flag with no setter, so managed code cannot change it through this
        /// interface.
        /// </summary>
        [DispId(410)]
        bool IsEllipsoid {
            [DispId(410)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only flag under DispId 411, separate from IsEllipsoid at 410.
        /// </summary>
        [DispId(411)]
        bool IsSpheroid {
            [DispId(411)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only flag under DispId 412.
        /// </summary>
        [DispId(412)]
        bool IsGrid {
            [DispId(412)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result is marshaled as an interface pointer to an XGIS_Extent, not as a struct.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent {
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Like ValidityExtent, this is returned as an interface pointer.
        /// </summary>
        [DispId(414)]
        XGIS_Point ValidityOrigin {
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A different member from Description: it uses DispId 415 instead of 301. Late-bound
        /// callers choose between the two only by that number.
        /// </summary>
        [DispId(415)]
        string Description_ {
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only int under DispId 416.
        /// </summary>
        [DispId(416)]
        int Error {
            [DispId(416)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is the first read-write property. The getter and setter share DispId 420, and
        /// IDispatch tells them apart by the property-get versus property-put invoke flag. In the
        /// vtable, the getter's slot comes before the setter's, so swapping the accessors would
        /// also misroute early-bound calls.
        /// </summary>
        [DispId(420)]
        double CentralMeridian {
            [DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // param In marks the new value as passed into the native object only. Nothing is
            // copied back to the caller.
            [DispId(420)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(421)]
        double LatitudeOfOrigin {
            [DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(421)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(422)]
        double FalseEasting {
            [DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(422)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(423)]
        double FalseNorthing {
            [DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(423)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Shares the get/put pattern of CentralMeridian under DispId 424.
        /// </summary>
        [DispId(424)]
        double StandardParallel_1 {
            [DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(424)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispId 425 keeps this independent of StandardParallel_1 at 424.
        /// </summary>
        [DispId(425)]
        double StandardParallel_2 {
            [DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(425)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A read-write double under DispId 426, following the same accessor order.
        /// </summary>
        [DispId(426)]
        double PseudoStandardParallel_1 {
            [DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(426)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The only read-write parameter typed int rather than double, so its setter takes a whole
        /// number.
        /// </summary>
        [DispId(427)]
        int Zone {
            [DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(427)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A read-write double under DispId 428.
        /// </summary>
        [DispId(428)]
        double ScaleFactor {
            [DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(428)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A read-write double under DispId 429, paired by DispId order with LatitudeOfCenter at
        /// 430.
        /// </summary>
        [DispId(429)]
        double LongitudeOfCenter {
            [DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(429)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(430)]
        double LatitudeOfCenter {
            [DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(430)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A read-write double under DispId 431.
        /// </summary>
        [DispId(431)]
        double Azimuth {
            [DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(431)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the first of four read-write point coordinates, running from DispId 432 through
        /// 435.
        /// </summary>
        [DispId(432)]
        double LongitudeOfPoint_1 {
            [DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(432)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(433)]
        double LatitudeOfPoint_1 {
            [DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(433)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(434)]
        double LongitudeOfPoint_2 {
            [DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(434)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(435)]
        double LatitudeOfPoint_2 {
            [DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(435)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// XScale and YScale use consecutive DispIds 436 and 437 and are set independently of each
        /// other.
        /// </summary>
        [DispId(436)]
        double XScale {
            [DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(436)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(437)]
        double YScale {
            [DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(437)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The last member, both in the vtable and by DispId at 438. Any new member appended after
        /// it takes the next slot without shifting existing ones.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation {
            [DispId(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [DispId(438)]
            [param: In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
