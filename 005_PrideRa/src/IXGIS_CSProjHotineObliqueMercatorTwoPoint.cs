/*
 * Declares how .NET code reaches a native COM object through interop. The runtime supplies every
 * member. Strings travel as BSTRs, points and extents as interface pointers, and bools in the COM
 * default form. Callers set the double and int parameter properties, read the get-only descriptive
 * and state properties, and call the Project and Unproject families on XGIS_Point and XGIS_Point3D
 * values. The interface has no fields, so no state lives on the managed side, and each get, set or
 * call goes straight to the native object. No member opts into PreserveSig, so a failing HRESULT
 * is raised as an exception rather than returned.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImportAttribute tells the runtime the type is defined in COM, so calls are forwarded to a
    /// native object. The Guid is the interface identifier used in QueryInterface when an object is
    /// cast to this type; if it changes, the cast fails with InvalidCastException. With no
    /// InterfaceTypeAttribute the interface is dual. Early-bound calls bind by vtable slot in
    /// declaration order, and late-bound callers use the DispIds. Reordering, inserting or removing
    /// members shifts the slots and sends calls to the wrong native methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("659E4210-35F0-472B-93A5-B7E838E1E503")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSProjHotineObliqueMercatorTwoPoint : IXBaseObject
    {
        /// <summary>
        /// A read-only 32-bit int whose DispId sits far above the 300s and 400s used by the other
        /// members. The property and its getter carry the same DispId, and the two must be kept in
        /// step when either is edited.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            // MethodImplOptions.InternalCall, repeated on every accessor and method here, marks
            // the body as supplied by the runtime's interop layer, so each call goes straight to
            // the native object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// Sends an int and a bool into the native object and returns nothing. The bool uses the
        /// COM default for interface methods, a two-byte VARIANT_BOOL, so true arrives as -1 and
        /// false as 0. Both arguments are In only, so nothing is copied back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);
        
        /// <summary>
        /// The BSTR the native side returns is turned into a managed string, and the marshaler then
        /// frees the native copy. A null BSTR arrives as null, so callers should not assume a
        /// non-null Description.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Get-only, unlike the parameter properties from DispId 420 onward. Each read is a fresh
        /// native call, and the value is not cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            get;
        }
        
        /// <summary>
        /// Another get-only int, read through its own DispId 303 and separate from EPSG's 302.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR and converted the same way as Description, so a null result stays
        /// null rather than becoming an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes an int and a string, both In only, and returns nothing. Any failure surfaces only
        /// as an exception from a failing HRESULT. A null _wkt is marshaled as a null BSTR and an
        /// empty one as a valid empty BSTR, so the two reach the native side as different pointer
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        void Create_([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The point is passed by reference with both In and Out. The native side receives the
        /// caller's interface pointer and may hand back a different one, which then replaces the
        /// caller's variable. Pass a variable whose old reference you do not need to keep.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        void Project3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Takes the same by-reference In and Out form as Project3D_Ref, under DispId 404. After
        /// the call, the variable passed in may refer to a different object than before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        void Unproject3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Returns its result as a separate return value instead of writing through the argument.
        /// _coords is In only, so the caller's variable keeps the reference it held. That flag only
        /// stops the reference being copied back; it does not stop the object behind it from being
        /// changed through the pointer the native side received.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Has the same shape as Project, taking and returning XGIS_Point. A null _coords is passed
        /// as a null interface pointer, and a null result comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// The return-value counterpart of Project3D_Ref for XGIS_Point3D. Use this form when the
        /// caller's variable must keep pointing at its original object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// The return-value counterpart of Unproject3D_Ref. The argument is In only, and the result
        /// arrives as a separate reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Returned as a VARIANT_BOOL, so 0 becomes false and -1 becomes true on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            get;
        }
        
        /// <summary>
        /// Each of these bool flags is its own native call. Reading several of them gives values
        /// from separate calls, not one snapshot taken together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(410)]
            get;
        }
        
        /// <summary>
        /// A get-only bool read through DispId 411, converted from VARIANT_BOOL like IsRevertible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            get;
        }
        
        /// <summary>
        /// A get-only bool under DispId 412, read independently of IsEllipsoid and IsSpheroid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            get;
        }
        
        /// <summary>
        /// Comes back as an interface pointer wrapped for managed use. A null pointer arrives as
        /// null, so check before reading it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Marshaled as an interface like ValidityExtent, with the same null handling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Reached through its own DispId 415, distinct from Description's 301, so the two are
        /// separate native calls even though both return BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Get-only, and nothing in this interface writes it. Any change to it comes from calls
        /// made into the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            get;
        }
        
        /// <summary>
        /// From here on, each property has both a getter and a setter that share one DispId.
        /// Late-bound callers tell them apart by the property-get or property-put dispatch flag.
        /// The setter's InAttribute changes nothing for a by-value double, which is copied to the
        /// native side in every case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A settable double like CentralMeridian. The get and set occupy their own vtable slots in
        /// the order they are declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A settable double under DispId 422. Writing and then reading it back makes two separate
        /// native calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A settable double under DispId 423, with the same get and set form as FalseEasting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// StandardParallel_1 and StandardParallel_2 take consecutive DispIds, 424 and 425. Each is
        /// set in its own call, so they change one at a time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The second of the pair started at DispId 424, with the same accessor layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A settable double under DispId 426, marshaled like the other double parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The only int among the settable parameter properties. It passes a signed 32-bit value in
        /// both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A settable double under DispId 428. The managed side does not check the range of the
        /// value before it is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// LongitudeOfCenter and LatitudeOfCenter use consecutive DispIds, 429 and 430. Each is set
        /// separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Pairs with LongitudeOfCenter, under DispId 430.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A settable double under DispId 431. It is passed by value, as with the other parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// LongitudeOfPoint_1 through LatitudeOfPoint_2 take DispIds 432 to 435, longitude before
        /// latitude for each point. Each setter is a separate native call, so the four values
        /// change one at a time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The latitude of the first point, under DispId 433.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The longitude of the second point, under DispId 434.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The latitude of the second point, under DispId 435, the last of the four point values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// XScale and YScale take consecutive DispIds, 436 and 437. Each double is set separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The y counterpart of XScale, with the same get and set layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The last member and the last vtable slot. New members belong after it, so the slots of
        /// existing members stay where the native object expects them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
