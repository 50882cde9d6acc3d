/*
 * Declares a COM-imported interface through which managed code drives an external projection
 * object. Code can read identity values (Description, EPSG, MasterEPSG, WKT), call Create_ with a
 * code and a WKT string, and pass 2D and 3D points through paired Project and Unproject members.
 * It can also read capability flags and a validity extent and origin, and get or set a block of
 * numeric parameters. Every member is marked InternalCall and has no managed body, so the runtime
 * forwards each call to the underlying COM object. Points and extents cross the boundary as
 * interface pointers, and strings cross as BSTRs.
 */
namespace PrideRa
{

    /// <summary>
    /// ComImport means this interface can't be implemented in C#. The runtime gets it from a COM
    /// object by querying for the GUID below, so a changed GUID makes the cast from that object
    /// fail. Early-bound calls go by slot position in declaration order. Inserting, removing or
    /// reordering a member shifts every later slot and sends calls to the wrong native method,
    /// while late-bound callers go by the DispId values instead.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("7333DEF6-EE26-4079-AF2E-FFC0D4F08A3B")]
    public interface IXGIS_CSProjCrasterParabolic : IXBaseObject
    {
        /// <summary>
        /// DelphiObj exposes a native value as a 32-bit int through a getter only. Within this
        /// interface, AttachDelphiObj is the member that takes such a value in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            // The accessor repeats the property's DispId 100000301. Changing one without the other
            // would give the getter a different id from the property that late-bound callers look
            // up.
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(64)))]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both arguments are inbound only and the call returns nothing, so any effect shows only
        /// through later reads such as DelphiObj. Without PreserveSig, a failing HRESULT becomes an
        /// exception in the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);

        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler frees the native
        /// copy, so callers get an ordinary string and own nothing native. Description is a
        /// separate member, with its own DispId, from Description_ further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// EPSG and MasterEPSG are plain ints returned by value. Their DispIds 302 and 303 sit
        /// between Description and WKT in the 300 range that holds the read-only identity values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// MasterEPSG has no setter here. Nothing in this interface links its value to EPSG, so
        /// read both rather than deriving one from the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// WKT is marshalled as a BSTR return, the same way as Description, so the marshaler frees
        /// the native string after conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Create_ receives a numeric code and a WKT text, both inbound only. For the call, the
        /// string is passed as a BSTR that the marshaler allocates and releases. The method returns
        /// void and isn't marked PreserveSig, so a failing HRESULT from the native side surfaces as
        /// an exception rather than a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In] int _epsg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// The point is passed by reference as an in/out interface pointer. The native side
        /// receives the caller's reference and may hand back a different one. For example, after
        /// Project3D_Ref(ref p), the variable p may refer to the same point object or to another.
        /// Project3D, with DispId 407, takes the same input but returns its result instead of
        /// writing to the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Unproject3D_Ref follows the same ref rules as Project3D_Ref and pairs with it as the
        /// reverse call. It can reassign the caller's variable, so any other variable still holding
        /// the old reference won't see a replaced object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Project takes a 2D point as an inbound interface pointer and returns a separate
        /// interface reference. The caller's variable is never reassigned. Whether the returned
        /// object is the one passed in depends on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Unproject pairs with Project for 2D points. Its argument is inbound only, and its result
        /// comes back as the return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Project3D is the value-returning form of Project3D_Ref. Use it when the caller's
        /// original reference must stay unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Unproject3D is the value-returning form of Unproject3D_Ref. The input point's reference
        /// isn't written back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Bool members in a COM interface marshal as VARIANT_BOOL by default, so the native true
        /// and false values map onto managed true and false. This holds for each of the Is flags
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible
        {
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IsEllipsoid, IsSpheroid and IsGrid are separate getters. Nothing here makes them
        /// mutually exclusive, so test each one instead of inferring one from another.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid
        {
            [System.Runtime.InteropServices.DispIdAttribute(410)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid
        {
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IsGrid is another read-only flag, with DispId 412. It closes the group of capability
        /// queries that starts at IsRevertible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid
        {
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ValidityExtent comes back as an interface reference to an extent object. Reading it
        /// doesn't change the projection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ValidityOrigin returns a 2D point interface, the same type that Project and Unproject
        /// use. That makes it a valid input for those calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Description_ has DispId 415, distinct from Description's 301, so the two are separate
        /// native members. Nothing in this interface ties their values together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_
        {
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Error is a read-only int. Since the void methods above throw on a failing HRESULT, this
        /// value is a separate channel that must be read explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error
        {
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// CentralMeridian opens the read/write parameter block, DispIds 420 through 438. The
        /// getter and setter share one DispId, and IDispatch tells them apart by invoke kind (get
        /// versus put), not by id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian
        {
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's value is inbound only and passed by value. If the native side rejects
            // it with a failing HRESULT, the caller sees an exception because the setter isn't
            // PreserveSig.
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting
        {
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing
        {
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// StandardParallel_1 and StandardParallel_2 are independent setters. Setting one doesn't
        /// assign the other through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Zone is the only int in the parameter block, and every other member from 420 to 438 is a
        /// double. Assigning a fractional value requires an explicit conversion in C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone
        {
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// ScaleFactor is a plain double passed by value in both directions. No range is enforced
        /// on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor
        {
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Azimuth follows the same get and set pattern as its neighbours, with DispId 431 used for
        /// both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth
        {
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// XScale and YScale are two separate doubles. Setting one leaves the other as it was on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// XYPlaneRotation is the last member, so its slot comes last. A new member added after it,
        /// with an unused DispId, keeps every existing slot and DispId in place for current
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation
        {
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
}
