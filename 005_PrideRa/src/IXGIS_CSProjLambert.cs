/*
 * Declares a COM interface through which managed code drives an unmanaged object that the runtime
 * wraps; the managed side holds no state and runs no code of its own. The members fall into
 * read-only descriptors (Description, EPSG, MasterEPSG, WKT, validity extent and origin, Error and
 * four flags), a Create_ call taking an integer and a string, 2D and 3D point conversions in both
 * directions, and a block of read/write parameters. Points and extents cross the boundary as COM
 * interface pointers, strings as BSTRs and booleans as VARIANT_BOOL. Any order the calls must
 * follow, such as creating or setting parameters before converting points, is enforced only by the
 * unmanaged implementation.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport together with the Guid means the runtime never builds this type; it casts the
    /// wrapped object to the existing COM interface with this identifier. The interface is dual by
    /// default, so the declaration order of members must match the unmanaged vtable. Reordering,
    /// inserting or removing a member shifts every call after it onto the wrong slot, and nothing
    /// reports the mismatch at compile time. No member carries PreserveSig, so a failing HRESULT
    /// from any call below is raised in managed code as an exception rather than returned.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("512AE580-D4B1-4F3E-A4AC-F24EC8D724FC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSProjLambert : IXBaseObject
    {
        
        #region IXGIS_CSProjLambert Members
        /// <summary>
        /// Read-only integer taken entirely from the unmanaged object. It and AttachDelphiObj are
        /// the only members using dispatch IDs in the 100000300 range; every other member sits in
        /// the 300 or 400 ranges.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both arguments are in-only and nothing comes back, so the only failure signal is the
        /// exception raised from the HRESULT. The bool goes across as a VARIANT_BOOL. This
        /// interface shows no link between the integer passed here and the value DelphiObj later
        /// reads.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int _obj, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        bool _own);
        
        /// <summary>
        /// The BSTR returned by the unmanaged getter is converted by the marshaler into a managed
        /// string for the caller. Description_ (dispatch ID 415) is a separate string property, and
        /// nothing here ties the two together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only here. Within this interface, the only integer a caller can hand over at
        /// construction time is the _epsg argument of Create_.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only integer under its own dispatch ID, kept apart from EPSG; any relation between
        /// the two values exists only in the unmanaged code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR string. The only string input that this interface accepts is the _wkt
        /// argument of Create_.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes one integer and one BSTR, both in-only, and returns nothing. A null managed string
        /// is marshaled as a null BSTR; how the object treats that, or an unknown integer, is
        /// decided on the unmanaged side and can only surface as an exception or through the Error
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int _epsg, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        [System.Runtime.InteropServices.InAttribute()] 
                        string _wkt);
        
        /// <summary>
        /// The point is passed by reference with both In and Out. The caller's interface pointer
        /// goes to unmanaged code, and whatever pointer comes back is written into the caller's
        /// variable. Afterwards the variable may refer to the same object or to another one, so a
        /// copy of the old reference kept elsewhere can differ from the variable. Project3D is the
        /// returning form of the same 3D conversion slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Same by-reference contract as Project3D_Ref but in the opposite direction. After the
        /// call, the caller's variable holds whatever interface pointer the unmanaged side wrote
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref XGIS_Point3D _coords);
        
        /// <summary>
        /// The argument is in-only, so the caller's variable is never reassigned and the converted
        /// point arrives as a separate returned reference. Because only a pointer is passed, the
        /// object behind the argument could still be changed by the unmanaged side through its own
        /// interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point Project(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        [System.Runtime.InteropServices.InAttribute()] 
                        XGIS_Point _coords);
        
        /// <summary>
        /// Reverse direction of Project with the same in-only argument and returned interface
        /// pointer. IsRevertible is a separate read-only flag, and nothing in this declaration
        /// makes the call depend on it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point Unproject(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        [System.Runtime.InteropServices.InAttribute()] 
                        XGIS_Point _coords);
        
        /// <summary>
        /// Returning form of the 3D conversion. Unlike Project3D_Ref, the argument variable stays
        /// as it was and the result comes back as a new interface reference.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point3D Project3D(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        [System.Runtime.InteropServices.InAttribute()] 
                        XGIS_Point3D _coords);
        
        /// <summary>
        /// Returning form of the reverse 3D conversion, mirroring Unproject3D_Ref without writing
        /// back into the caller's variable.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point3D Unproject3D(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        [System.Runtime.InteropServices.InAttribute()] 
                        XGIS_Point3D _coords);
        
        /// <summary>
        /// Read-only VARIANT_BOOL flag computed by the unmanaged object. Like IsEllipsoid,
        /// IsSpheroid and IsGrid that follow, it has no setter, so it can change only as a result
        /// of other calls on the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible
        {
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only flag with its own dispatch ID. Nothing declared here makes it exclusive of
        /// IsSpheroid or IsGrid, so callers should test each flag separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid
        {
            [System.Runtime.InteropServices.DispIdAttribute(410)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only flag next to IsEllipsoid. Both are plain getters, and whether they can be true
        /// together is decided only by the implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid
        {
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Last of the four read-only flags, under dispatch ID 412.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid
        {
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns an XGIS_Extent as a COM interface pointer. Each get yields a reference handed
        /// out by the unmanaged object, and this interface does not promise that two reads give the
        /// same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        XGIS_Extent ValidityExtent
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns an XGIS_Point interface pointer, the same point type that Project and Unproject
        /// take and return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        XGIS_Point ValidityOrigin
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A second string property, distinct from Description by its dispatch ID (415 against
        /// 301). Late-bound callers must use the right ID, because the two names differ only by the
        /// trailing underscore.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only integer that is separate from the HRESULT-based exceptions. No method here
        /// returns it, so nothing in this interface ties a given value to a particular preceding
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error
        {
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// First of the read/write parameters. Get and set share dispatch ID 420, as does each
        /// settable property below. In late-bound IDispatch calls, the read and the write are told
        /// apart by the invoke kind (property get versus property put), not by the ID. The setter
        /// runs no managed code, so any double, including NaN or infinity, reaches the unmanaged
        /// object unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian
        {
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double under dispatch ID 421, with the same shared-ID get and set and no
        /// managed-side range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double with the same shared-ID contract. Setting it is a single COM call with
        /// no return value and no status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting
        {
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double paired by name with FalseEasting. The two are written by separate
        /// calls, so a reader between the writes sees one updated and one not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing
        {
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// First of two settable parallels. The two are independent properties, and no ordering
        /// between them, such as the first staying below the second, is enforced here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Second parallel, set through its own call under dispatch ID 425. Any consistency check
        /// against StandardParallel_1 happens only inside the unmanaged object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double under dispatch ID 426. Only one pseudo parallel is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The only settable integer parameter. Every other settable parameter in this interface is
        /// a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone
        {
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double. Zero, negative or non-finite values pass through the setter
        /// unchanged, because there is no managed validation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor
        {
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double under dispatch ID 429. It is paired by name with LatitudeOfCenter, but
        /// each is written by its own call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double under dispatch ID 430, set independently of LongitudeOfCenter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double under dispatch ID 431, with the same unchecked pass-through setter as
        /// the other parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth
        {
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// First coordinate of a named pair of points. The pair takes four separate calls to fill
        /// (dispatch IDs 432 to 435), so no intermediate state is committed atomically.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Completes the first point of the pair. This interface has no call that sets longitude
        /// and latitude together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// First coordinate of the second point, set independently of the first point's properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Final coordinate of the four-property point pair, under dispatch ID 435.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double under dispatch ID 436. It is independent of YScale, so setting one
        /// leaves the other as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read/write double under dispatch ID 437, the counterpart of XScale.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Last member and last vtable slot declared here. Any member added to match the unmanaged
        /// interface must go at the position the type library defines, not simply appended, or
        /// later slots will shift.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation
        {
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        #endregion
    }
}
