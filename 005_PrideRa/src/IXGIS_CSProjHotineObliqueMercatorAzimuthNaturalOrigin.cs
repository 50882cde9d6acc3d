/*
 * Declares, for .NET callers, a COM dual interface to a projection object that is implemented
 * outside managed code and reached through a runtime-callable wrapper. Callers read identity data
 * such as EPSG codes and WKT text, and read and write the projection's numeric parameters through
 * paired property accessors. They pass points to Project and Unproject, or to their 3D and
 * by-reference forms. Every member carries a DispId, so late-bound IDispatch calls and early-bound
 * vtable calls reach the same entry, and the InternalCall marks tell the runtime that no managed
 * body exists. Points and extents cross the boundary as COM interface pointers.
 */
namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface ID, so the Guid
    /// must stay as it is. FDual with FDispatchable allows calls through either the vtable or
    /// IDispatch. Vtable slots follow declaration order, so reordering, adding or removing members
    /// here shifts every later slot for early-bound calls.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("7F6732C3-0F05-4EDB-8444-910C61AE4AD7")]
    public interface IXGIS_CSProjHotineObliqueMercatorAzimuthNaturalOrigin : IXBaseObject
    {
        
        /// <summary>
        /// The value 64 passed to TypeLibFunc is TypeLibFuncFlags.FHidden, so this property and
        /// AttachDelphiObj are hidden from type-library browsers. Their DispIds sit in a range
        /// apart from the public members, which start at 301.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [DispId(100000301)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// Both arguments are marked In only, so nothing is written back to the caller; what the
        /// object does with them is not visible from this declaration.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDelphiObj([In()] int _obj, [In()] bool _own);
        
        /// <summary>
        /// The BStr return is converted by the marshaler into a managed string, and the native BSTR
        /// is released after the copy.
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
        /// This property has no setter; within this interface the only member that accepts an EPSG
        /// code is Create_.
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
        
        [DispId(304)]
        string WKT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes the same kinds of data that the read-only EPSG and WKT properties expose. The
        /// string is marshaled as a BSTR that exists only for the duration of the call.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The point is passed by ref with In and Out, so the callee receives the caller's point
        /// and may hand back a different interface pointer. After the call, the caller's variable
        /// may refer to another object than the one passed in. Project3D, by contrast, leaves the
        /// argument variable untouched and returns its result.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Has the same ref contract as Project3D_Ref, in the reverse direction: the caller's
        /// variable is overwritten with whatever interface pointer the callee returns.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Two-dimensional forward call: the argument is In only and the result comes back as the
        /// return value, so the caller's own reference to the argument is not replaced.
        /// </summary>
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// This flag and the three that follow are read-only and come from the COM object; no
        /// member of this interface sets them directly.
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
        /// Returned as an interface pointer, so reading the property yields a reference wrapped by
        /// the runtime rather than a value copy.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Uses DispId 415, which differs from Description's 301, so the two are separate entries
        /// for late-bound callers even though both return a BSTR.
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
        /// An integer read from the object; this interface declares no member that clears it.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(416)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share DispId 420, and IDispatch tells them apart by invoke kind,
        /// property get versus property put. The same pairing holds for each read-write property
        /// below, and each setter's In marks the value as one-way.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is the only read-write integer parameter; every other read-write parameter in this
        /// interface is a double.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            [param: In()]
            set;
        }
        
        [DispId(428)]
        double ScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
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
            [param: In()]
            set;
        }
        
        /// <summary>
        /// XScale, YScale and XYPlaneRotation end the parameter block with DispIds 436 to 438. As
        /// with the properties above, any checking of assigned values happens in the COM object,
        /// because these accessors have no managed body.
        /// </summary>
        [DispId(436)]
        double XScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            [param: In()]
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
            [param: In()]
            set;
        }
        
        [DispId(438)]
        double XYPlaneRotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)]
            [param: In()]
            set;
        }
    }
}
