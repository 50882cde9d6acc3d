/*
 * Lets .NET code work with a native COM object through one dual interface. The interface offers
 * read-only identity and status properties, setup from an integer and a string, conversion of 2D
 * and 3D points in both directions, and read-write numeric parameters. The interface holds no
 * state: every property access and method call is forwarded by the runtime to the object behind
 * the interface pointer, so each value is whatever that object reports at the moment of the call.
 * Member order fixes the vtable slots that early-bound callers use, and each DispId serves
 * late-bound IDispatch callers, so neither may change unless the native side changes to match. No
 * member carries PreserveSig, so a failing HRESULT from any call is thrown as an exception.
 */
namespace PrideRa
{
    /// <summary>
    /// With ComImport and this Guid, the runtime treats the type as an existing COM interface.
    /// Casting a COM object to it calls QueryInterface with this IID, and an object that does not
    /// answer to the IID makes the cast throw InvalidCastException. FDual with FDispatchable marks
    /// the interface as callable both through its vtable and through IDispatch::Invoke by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DE5BB186-7A18-4867-A864-B269588C627D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IXGIS_CSProjMillerCylindrical : IXBaseObject
    {
        /// <summary>
        /// DelphiObj is a plain 32-bit integer read from the object. FHidden keeps it out of
        /// type-library browsers but does not stop .NET code from reading it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj
        {
            // Like every accessor here, this getter is InternalCall with no body, so the runtime
            // supplies the call into the COM object. The accessor repeats the property's DispId.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispId(100000301)]
            get;
        }
    
        /// <summary>
        /// AttachDelphiObj sends an int and a bool and returns nothing. The bool crosses as a
        /// VARIANT_BOOL, which is the default for bool in COM interfaces, so true and false arrive
        /// on the native side as -1 and 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void AttachDelphiObj([System.Runtime.InteropServices.In]  int _obj, [System.Runtime.InteropServices.In]  bool _own);
        /// <summary>
        /// Description comes back as a BSTR that the marshaler converts to a .NET string. A null
        /// BSTR from the object arrives as null, so callers should not assume a non-null string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    
        /// <summary>
        /// EPSG and MasterEPSG have no setter in this interface, so assigning either one from .NET
        /// does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        int EPSG
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(302)]
            get;
        }
    
        [System.Runtime.InteropServices.DispId(303)]
        int MasterEPSG
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(303)]
            get;
        }
    
        /// <summary>
        /// Each read of WKT is a separate COM call that builds a new .NET string, so code that
        /// needs the value several times should keep it in a local.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        string WKT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    
        /// <summary>
        /// Create_ passes an int and a .NET string, and the string is marshaled as a BSTR for the
        /// duration of the call. Being void, it reports failure only by throwing, and any effect
        /// must be read back through this object's other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        void Create_([System.Runtime.InteropServices.In]  int _epsg, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  string _wkt);
        /// <summary>
        /// A ref interface parameter marked In and Out is marshaled both ways. The object receives
        /// the caller's pointer and may hand back a different one, and the caller's variable is
        /// then set to whatever comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(403)]
        void Project3D_Ref([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// Like Project3D_Ref, this method may overwrite the variable passed by ref. A caller that
        /// still needs its original reference must copy it into a second variable before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(404)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// Project takes its argument In only and returns its result as a separate interface
        /// pointer, so the caller's variable is never reassigned. Because PreserveSig is absent,
        /// the return value maps to the native out-retval parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Project([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  XGIS_Point _coords);
        /// <summary>
        /// Unproject has the same signature and marshaling as Project: one XGIS_Point goes in and
        /// an XGIS_Point reference is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Unproject([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  XGIS_Point _coords);
        /// <summary>
        /// Project3D and Unproject3D use the same XGIS_Point3D type as the two _Ref methods, but
        /// the result comes back as the return value instead of through the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Project3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  XGIS_Point3D _coords);
        /// <summary>
        /// A null pointer returned by the object becomes a null reference, so check the result
        /// before dereferencing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  XGIS_Point3D _coords);
        /// <summary>
        /// The flags from IsRevertible to IsGrid are read-only VARIANT_BOOL values converted to
        /// bool, with any non-zero value reading as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        bool IsRevertible
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(409)]
            get;
        }
    
        /// <summary>
        /// Each flag is fetched again on every read because this interface caches nothing, so
        /// reading IsEllipsoid twice makes two COM calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        bool IsEllipsoid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(410)]
            get;
        }
    
        [System.Runtime.InteropServices.DispId(411)]
        bool IsSpheroid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(411)]
            get;
        }
    
        [System.Runtime.InteropServices.DispId(412)]
        bool IsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(412)]
            get;
        }
    
        /// <summary>
        /// ValidityExtent returns an interface pointer rather than a value type. The result refers
        /// to a COM object, and its members are reached through further calls on that object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    
        /// <summary>
        /// ValidityOrigin has the XGIS_Point type that Project and Unproject take and return, so
        /// its result can be passed straight to either method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    
        /// <summary>
        /// Description_ has its own DispId, 415, which differs from Description's 301, so
        /// late-bound callers reach the two properties through different ids even though both
        /// return a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        string Description_
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    
        /// <summary>
        /// Error has no setter here, so .NET code can only read it and has no way to clear it
        /// through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        int Error
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(416)]
            get;
        }
    
        /// <summary>
        /// From CentralMeridian down, each property pairs a getter and a setter under one DispId.
        /// For late-bound calls, IDispatch tells the two apart by invoke kind (property get or
        /// property put), not by the id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        double CentralMeridian
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(420)]
            get;
            // The In on the setter's value means the double travels only toward the object. A
            // double crosses as an 8-byte VT_R8 without conversion, so the object receives exactly
            // the value the caller assigned.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(420)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// Assigning LatitudeOfOrigin is one COM call, and reading it back is another. The read
        /// returns whatever the object then holds, and nothing in this interface promises that it
        /// equals the value assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(421)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(421)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// FalseEasting and FalseNorthing are set by two separate calls, and the interface offers
        /// no way to assign both at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        double FalseEasting
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(422)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(422)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        [System.Runtime.InteropServices.DispId(423)]
        double FalseNorthing
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(423)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(423)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// StandardParallel_1 and StandardParallel_2 are independent doubles on this interface.
        /// Nothing here ties one to the other or checks their order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        double StandardParallel_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(424)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(424)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        [System.Runtime.InteropServices.DispId(425)]
        double StandardParallel_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(425)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(425)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// PseudoStandardParallel_1 has no second counterpart in this interface, unlike the two
        /// standard parallels above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(426)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(426)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// Zone is the only settable property typed int rather than double. It crosses as a 32-bit
        /// signed integer, so any int value, negative ones included, reaches the object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        int Zone
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(427)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(427)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// ScaleFactor has no range enforced on the .NET side. Zero, negative or NaN values reach
        /// the object exactly as assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        double ScaleFactor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(428)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(428)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// Like every double property here, LongitudeOfCenter carries no unit in its type. The
        /// interface passes the number through untouched, so the caller must supply whatever unit
        /// the object works in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(429)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(429)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        [System.Runtime.InteropServices.DispId(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(430)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(430)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// Azimuth is forwarded as-is, so a value such as 400 or -30 is neither wrapped nor clamped
        /// by this interface before it reaches the object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        double Azimuth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(431)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(431)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// Defining both points takes four separate setter calls: a longitude and a latitude for
        /// each point. Until all four have been made, the object holds a mix of old and new values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(432)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(432)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        [System.Runtime.InteropServices.DispId(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(433)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(433)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        [System.Runtime.InteropServices.DispId(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(434)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(434)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        [System.Runtime.InteropServices.DispId(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(435)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(435)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// XScale and YScale are separate doubles, so the same scale on both axes needs both
        /// assigned. Setting one leaves the other at whatever value the object already had.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        double XScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(436)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(436)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        [System.Runtime.InteropServices.DispId(437)]
        double YScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(437)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(437)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    
        /// <summary>
        /// XYPlaneRotation is the last member, and its DispId 438 is the highest in the 400 series.
        /// Inserting a member anywhere above it would shift the vtable slots that early-bound
        /// clients rely on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        double XYPlaneRotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(438)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(438)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
}
