/*
 * Declares a COM interface that lets managed code drive a projection object held by a COM server,
 * matched by the IID in the Guid attribute and extending IXBaseObject. Nothing here has a managed
 * body: every accessor and method is marked InternalCall, so the runtime turns each call into a
 * COM call. Read-only members return strings, integers, flags and point or extent objects. The
 * get/set pairs hold numeric parameters. The point-taking methods pass XGIS_Point and XGIS_Point3D
 * objects across as interface pointers. With no InterfaceType attribute the interface is dual, so
 * DispIds serve late-bound callers while declaration order fixes the vtable slots.
 */
namespace PrideRa
{
    /// <summary>
    /// IXGIS_CSProjCassini Interface
    /// </summary>
    [System.Runtime.InteropServices.Guid("E5350B9E-74F6-40A7-8055-3174E305A1A2")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IXGIS_CSProjCassini : IXBaseObject
    {
        
        /// <summary>
        /// DelphiObj Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj
        {
            // Returns a 32-bit integer. AttachDelphiObj takes its _obj as an int of the same
            // width, so a value read here fits that parameter without conversion. Its DispId sits
            // apart from the 300 and 400 series used by the other members.
            [System.Runtime.InteropServices.DispId(100000301)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// AttachDelphiObj Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void AttachDelphiObj(
            [System.Runtime.InteropServices.In()] int _obj, 
            [System.Runtime.InteropServices.In()] bool _own);
        
        /// <summary>
        /// Description Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        string Description
        {
            // The server returns a BSTR, which the marshaler copies into a managed string and then
            // frees, so the caller holds only the managed copy. Description_ returns a string the
            // same way but under DispId 415, so the two reads reach different server members.
            [System.Runtime.InteropServices.DispId(301)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// EPSG Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        int EPSG
        {
            // Read-only 32-bit integer. Create_ takes _epsg as an int of the same width, so a
            // value read here can be passed to Create_ without conversion.
            [System.Runtime.InteropServices.DispId(302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// MasterEPSG Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)]
        int MasterEPSG
        {
            // Same width as EPSG. Neither property has a setter, so this interface offers no
            // direct assignment for either one.
            [System.Runtime.InteropServices.DispId(303)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WKT Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        string WKT
        {
            // Each read yields a new managed string copied from a BSTR. Create_ takes _wkt through
            // the same BSTR marshaling, so text read here can go back into Create_ unchanged.
            [System.Runtime.InteropServices.DispId(304)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Create_ Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_(
            [System.Runtime.InteropServices.In()] int _epsg, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// Project3D_Ref Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref(
            [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Unproject3D_Ref Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref(
            [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Project Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Project(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Unproject Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Unproject(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Project3D Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Project3D(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Unproject3D Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Unproject3D(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// IsRevertible Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        bool IsRevertible
        {
            // A bool on a COM interface member marshals by default as VARIANT_BOOL, where the
            // server's true arrives as -1 and becomes managed true. A server returning a 4-byte
            // BOOL would need a MarshalAs on this getter.
            [System.Runtime.InteropServices.DispId(409)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IsEllipsoid Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        bool IsEllipsoid
        {
            // Each flag read is a separate COM call, so testing several flags in a row makes one
            // cross-boundary round trip per flag.
            [System.Runtime.InteropServices.DispId(410)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IsSpheroid Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(411)]
        bool IsSpheroid
        {
            // The server defines the DispIds. The gaps at 402 and at 417 to 419 are not free
            // numbers for new members unless the server leaves them unused.
            [System.Runtime.InteropServices.DispId(411)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IsGrid Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        bool IsGrid
        {
            // For early-bound calls the vtable slot of this getter follows from the members
            // declared above it, so moving or inserting members shifts which server function runs.
            [System.Runtime.InteropServices.DispId(412)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ValidityExtent Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            // The extent comes back as an interface pointer wrapped in a runtime callable wrapper,
            // which holds a server reference while it lives. A null pointer from the server
            // arrives as null.
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ValidityOrigin Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            // Returns the same interface type that Project and Unproject accept, so the origin can
            // be passed straight to them.
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Description_ Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        string Description_
        {
            // A BSTR getter with its own DispId, distinct from Description's 301. Renaming the C#
            // member changes neither the DispId nor the vtable slot.
            [System.Runtime.InteropServices.DispId(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Error Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        int Error
        {
            // Fetched fresh from the server on each access. No member here writes it, so any
            // change to it happens inside the server's own methods.
            [System.Runtime.InteropServices.DispId(416)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CentralMeridian Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        double CentralMeridian
        {
            // The getter and setter below share DispId 420. Late-bound callers reach one or the
            // other by invoke kind, property-get versus property-put, not by separate ids.
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The value travels in as an 8-byte double with no copy back. NaN or infinity crosses
            // unchanged, so any check on it can only happen in the server.
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// LatitudeOfOrigin Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(421)]
        double LatitudeOfOrigin
        {
            // Reads the server's current value, not a managed cache, so a value the server alters
            // on assignment appears altered here.
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Each assignment is its own COM call. Setting several parameters in a row sends them
            // one at a time, with no batching on the managed side.
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// FalseEasting Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        double FalseEasting
        {
            // A double needs no conversion: the 8 bytes the server returns are copied bit for bit
            // into the result.
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Shares id 422 with the getter. Giving the setter a different id would send
            // late-bound property-put calls to another server member.
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// FalseNorthing Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(423)]
        double FalseNorthing
        {
            // Every read is a fresh COM call, so reading this inside a loop costs one
            // cross-boundary call per iteration.
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // No validation happens on the managed side. A value such as -1e9 reaches the server
            // exactly as given.
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// StandardParallel_1 Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        double StandardParallel_1
        {
            // Ids 420 to 438 run without gaps across the settable parameters in declaration order.
            // A new parameter takes the id the server assigns, not simply the next number.
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // [param: In] means the value goes to the server and nothing is written back into the
            // caller's variable.
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// StandardParallel_2 Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(425)]
        double StandardParallel_2
        {
            // Has its own id, 425, separate from StandardParallel_1. Code that needs both values
            // pays for two COM calls.
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // On the managed side, writing this leaves StandardParallel_1 untouched. Any link
            // between the two is decided by the server.
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// PseudoStandardParallel_1 Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        double PseudoStandardParallel_1
        {
            // Returns the double held under id 426, as it stands after any earlier assignments
            // through the matching setter.
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter returns no status. A failing HRESULT from the server surfaces only as a
            // thrown COM exception.
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Zone Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        int Zone
        {
            // The only integer among the settable parameters. It travels as a 32-bit signed int,
            // matching COM's 4-byte long.
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // No range check exists on the managed side. Assigning 33 sends the integer 33, and -1
            // or int.MaxValue are sent just the same.
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// ScaleFactor Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        double ScaleFactor
        {
            // This layer does no arithmetic, so the value comes back exactly as the server returns
            // it.
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Zero or a negative factor passes through like any other double. The managed
            // declaration imposes no minimum.
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// LongitudeOfCenter Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        double LongitudeOfCenter
        {
            // A plain double with no unit attached. Callers supply and receive it in whatever unit
            // the server uses.
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Each property maps to its own DispId and slot, so assigning this changes no other
            // property on the managed side.
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// LatitudeOfCenter Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        double LatitudeOfCenter
        {
            // A fresh COM read at id 430, returning the 8-byte double the server holds.
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A failing HRESULT from the server is thrown as an exception before the call returns.
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Azimuth Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        double Azimuth
        {
            // This layer does no normalization, so the result is exactly what the server returns
            // for id 431.
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A value such as 370 or -10 passes unchanged. Any wrapping into a range would happen
            // in the server.
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// LongitudeOfPoint_1 Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        double LongitudeOfPoint_1
        {
            // Ids 432 to 435 cover longitude then latitude for point 1, then for point 2. Keep the
            // declaration order in step with the server's vtable layout.
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Sets a single coordinate. The paired latitude is a separate call, so setting a whole
            // point takes two assignments.
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// LatitudeOfPoint_1 Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(433)]
        double LatitudeOfPoint_1
        {
            // Read independently of LongitudeOfPoint_1. Nothing here ties the two reads into one
            // snapshot.
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Completes point 1 together with the longitude setter. The interface allows the two
            // assignments in either order.
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// LongitudeOfPoint_2 Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(434)]
        double LongitudeOfPoint_2
        {
            // The second point's longitude at id 434, using the same plain-double marshaling as
            // point 1.
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The four point setters are independent, so updating both points takes four COM
            // calls.
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// LatitudeOfPoint_2 Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(435)]
        double LatitudeOfPoint_2
        {
            // The last id in the point group, 435. The scale ids continue directly at 436.
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assigned by value at id 435, with no copy back to the caller.
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// XScale Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        double XScale
        {
            // XScale and YScale are separate doubles at ids 436 and 437. Reading one never returns
            // the other.
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A scale of 0 passes through as given. The managed side performs no division or check
            // with it.
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// YScale Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(437)]
        double YScale
        {
            // Getter at id 437, read through its own COM call.
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // On the managed side, setting this leaves XScale untouched, since each property goes
            // to its own DispId.
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// XYPlaneRotation Property
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        double XYPlaneRotation
        {
            // This is the last member declared. Members appended after it leave the vtable slots
            // of everything above unchanged.
            [System.Runtime.InteropServices.DispId(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Passed by value with [param: In]. As with the other setters here, the caller learns
            // of a failure only through an exception raised from a failing HRESULT.
            [System.Runtime.InteropServices.DispId(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
