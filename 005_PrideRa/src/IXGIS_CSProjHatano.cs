#pragma warning disable 1591

namespace PrideRa
{
    /// <summary>
    /// ComImport means the runtime supplies no implementation of its own. An instance is obtained
    /// by casting a COM object, which calls QueryInterface with the IID given in the Guid
    /// attribute, so that GUID must match the server's interface exactly or the cast throws
    /// InvalidCastException. TypeLibType 4160 is FDispatchable plus FDual, so members can be
    /// reached both through the vtable and through IDispatch by DispId. Vtable slots follow
    /// declaration order, so reordering, inserting or removing members shifts every later slot and
    /// sends calls to the wrong native method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("24324521-DEAD-45CC-A8D1-1F780935E919")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSProjHatano : IXBaseObject
    {
        /// <summary>
        /// Read-only int whose DispId, 100000301, lies outside the 300 and 400 ranges the other
        /// members use, so a late-bound caller must use that exact number. The getter carries
        /// TypeLibFunc 64 (FHidden), which keeps it out of listings built from the type library.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [global::System.Runtime.InteropServices.DispIdAttribute(100000301)]
            get;
        }

        /// <summary>
        /// Takes an int and a bool, both marked In only, and returns nothing. In COM interop the
        /// bool is marshaled by default as a 16-bit VARIANT_BOOL. It is hidden with TypeLibFunc 64
        /// like DelphiObj. Because PreserveSig is not set, a failing HRESULT from the server is
        /// raised as an exception instead of being returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void AttachDelphiObj([global::System.Runtime.InteropServices.In()] int _obj, [global::System.Runtime.InteropServices.In()] bool _own);

        /// <summary>
        /// Read-only text. The server hands back a BSTR, which the marshaler copies into a managed
        /// string and then frees, so the caller holds only the managed copy. It is a separate
        /// member from Description_ (DispId 415), and nothing here requires the two to return the
        /// same text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(301)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only int under DispId 302. No setter is declared, so managed code cannot assign it
        /// through this interface, even though Create_ takes an int parameter named _epsg.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(302)]
            get;
        }

        /// <summary>
        /// Read-only int with the same shape as EPSG but its own DispId, 303. The interface
        /// declares no relation between the two values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(303)]
            get;
        }

        /// <summary>
        /// Read-only string returned as a BSTR, in the same way as Description. Create_ takes a
        /// BSTR parameter named _wkt, but this getter declares no link to it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(304)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Both arguments are In only. The managed string is copied into a newly allocated BSTR for
        /// the call and freed once the call returns. The method returns void and PreserveSig is not
        /// set, so the only failure signal visible on this side is a COMException built from a
        /// failing HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(401)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([global::System.Runtime.InteropServices.In()] int _epsg, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// The In/Out ref passes the address of the caller's interface pointer, so after the call
        /// the caller's variable holds whatever XGIS_Point3D the server wrote back, and that may be
        /// a different object from the one passed in. Other variables that still reference the
        /// original object are not redirected to the result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(403)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Mirrors Project3D_Ref under DispId 404, with the same ref In/Out marshaling of an
        /// XGIS_Point3D. The caller's variable can therefore be replaced by the server in the same
        /// way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(404)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// The argument is marshaled In only and the result comes back as a separate return value,
        /// so the caller's variable keeps referring to the object it passed. Assign the return
        /// value to keep the converted point. It works on XGIS_Point rather than XGIS_Point3D.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(405)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Project([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// Has the same In-only argument and return-value shape as Project, under DispId 406, and
        /// also takes and returns an XGIS_Point.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(406)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Unproject([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// This is the by-value form next to Project3D_Ref. Use it when the input variable must
        /// stay pointing at its original object, and use the _Ref form when the caller wants its
        /// variable replaced in place.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(407)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Project3D([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// This is the by-value form next to Unproject3D_Ref, under DispId 408. The caller's
        /// variable is not reassigned, and the result arrives only as the return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(408)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// Read-only bool marshaled from a VARIANT_BOOL. No setter is declared, so the value can
        /// only be queried.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(409)]
            get;
        }

        /// <summary>
        /// Read-only bool under DispId 410. Like every other Is member in this interface, it has
        /// only a getter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(410)]
            get;
        }

        /// <summary>
        /// A flag separate from IsEllipsoid, under DispId 411. The interface states no rule that
        /// ties the two values together.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(411)]
            get;
        }

        /// <summary>
        /// Read-only bool under DispId 412. It is the last of the four Is flags, which occupy
        /// consecutive DispIds from 409 to 412.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(412)]
            get;
        }

        /// <summary>
        /// Returned as a COM interface pointer, so each read is a full call across the COM
        /// boundary. When several fields of the extent are needed, read it once into a local
        /// variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(413)]
        XGIS_Extent ValidityExtent
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(413)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns an XGIS_Point as an interface pointer. As with ValidityExtent, each access is a
        /// separate COM call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(414)]
        XGIS_Point ValidityOrigin
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(414)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A member distinct from Description: late-bound callers select it with 415 and
        /// Description with 301, so using the wrong DispId reads the other string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(415)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only int under DispId 416. The interface declares no link between this value and
        /// the exceptions that failing HRESULTs raise from the methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(416)]
            get;
        }

        /// <summary>
        /// This is the first of the settable parameters. The getter and setter share DispId 420:
        /// IDispatch tells them apart by the PROPERTYGET or PROPERTYPUT flag, while the vtable
        /// gives them two adjacent slots, getter first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(420)]
            get;
            // The In on the setter's value marks it as flowing only into the server. It is a
            // double passed by value, so nothing flows back to the caller.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(420)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Has the same get/set shape under DispId 421. Each assignment is its own COM call, so
        /// setting several parameters costs one round trip per property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(421)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(421)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 422, with accessor attributes that match CentralMeridian.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(422)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(422)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 423. It is tied to FalseEasting by name only, since the
        /// interface enforces nothing between them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(423)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(423)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The _1 and _2 members are independent properties with DispIds 424 and 425, and each has
        /// its own getter and setter slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(424)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(424)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The second numbered parallel, under DispId 425, with the same double get/set shape as
        /// StandardParallel_1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(425)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(425)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 426 that follows the same accessor pattern as the other
        /// parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(426)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(426)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Zone is the only int among the settable parameters. Assigning a double here needs an
        /// explicit cast in C#, which truncates toward zero, so (int)33.7 becomes 33 and (int)-33.7
        /// becomes -33.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(427)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(427)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 428. No range check happens on the managed side, because
        /// the setter is an InternalCall stub.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(428)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(428)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 429, paired by name with LatitudeOfCenter at 430.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(429)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(429)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 430. It follows the same get-then-set slot order as every
        /// settable member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(430)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(430)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 431. Any validation of the value can only happen in the
        /// server, since this side has no body.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(431)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(431)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Starts the _1 pair with LatitudeOfPoint_1 at 433. Setting the pair takes two separate
        /// COM calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(432)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(432)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 433, the latitude half of the _1 pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(433)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(433)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Starts the _2 pair with LatitudeOfPoint_2 at 435, and has the same shape as the _1 pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(434)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(434)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 435, the latitude half of the _2 pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(435)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(435)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Scaling is split across two independent properties, XScale at 436 and YScale at 437.
        /// Each must be set on its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(436)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(436)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A settable double under DispId 437, which is the partner of XScale.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(437)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(437)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The last member, under DispId 438. Any new member belongs after it, so that the vtable
        /// slots of every existing member stay where the server expects them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(438)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(438)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }
}
