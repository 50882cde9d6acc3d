/*
 * Declares a COM interface through which managed code reaches an externally implemented coordinate
 * projection object. It exposes read-only identity values (EPSG codes, WKT, descriptions) and a
 * Create_ call that takes an EPSG code and a WKT string. It also offers forward and inverse
 * transforms for 2D and 3D points, capability flags, and a set of readable and writable projection
 * parameters. No member has a managed body, because the runtime's COM interop layer forwards every
 * call to the object behind the interface. The GUID, the dispatch IDs and the member order form
 * the contract with that object.
 */
namespace PrideRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as an existing COM interface,
    /// so a cast from a COM object queries for exactly this identifier and fails if the Guid
    /// changes. No InterfaceType attribute is set, so the default dual layout applies and members
    /// take vtable slots in declaration order. Reordering, inserting or removing members therefore
    /// shifts every later slot.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("B43A84C8-112A-436D-8AF8-38E6B3E00830")]
    [ComImport()]
    public interface IXGIS_CSProjAiry : IXBaseObject {
        
        /// <summary>
        /// This member and AttachDelphiObj carry dispatch IDs far above the 3xx and 4xx range used
        /// by the rest. They also carry a TypeLibFunc flag that no other member has.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100000301)]
            [TypeLibFunc(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// Passes an integer and a boolean into the implementing object, both marshalled in only.
        /// Nothing is returned, so any effect can be seen only through later calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        [TypeLibFunc(((short)(64)))]
        void AttachDelphiObj(
                    [In()] int _obj, 
                    [In()] bool _own);
        
        /// <summary>
        /// Strings on this interface travel as BSTR. For getters, the interop layer converts the
        /// returned BSTR to a managed string and frees the native copy, so callers get an ordinary
        /// string that they do not release.
        /// </summary>
        [DispId(301)]
        string Description {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(302)]
        int EPSG {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get;
        }
        
        [DispId(303)]
        int MasterEPSG {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get;
        }
        
        [DispId(304)]
        string WKT {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Both arguments are marshalled in only, with the WKT sent as a BSTR. PreserveSig is not
        /// applied, so a failing HRESULT from the object surfaces as a COMException instead of a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void Create_(
                    [In()] int _epsg, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The point is passed by reference in both directions as a COM interface pointer. After
        /// the call, the caller's variable may refer to a different object than the one passed in,
        /// so another reference kept to the original must not be assumed to be updated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Project3D_Ref(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void Unproject3D_Ref(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Unlike the _Ref variants, the input is passed in only and the transformed coordinates
        /// come back as a separate returned object. The argument variable still points at the
        /// original object afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project(
                    [In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject(
                    [In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// This is the 3D counterpart of Project and Unproject: the input goes in only and the
        /// result is a separately returned object. Project3D_Ref and Unproject3D_Ref instead use a
        /// by-reference argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D(
                    [In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D(
                    [In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// The capability flags are read-only and are computed by the object, and the interface
        /// offers no way to set them directly.
        /// </summary>
        [DispId(409)]
        bool IsRevertible {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(409)]
            get;
        }
        
        [DispId(410)]
        bool IsEllipsoid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(410)]
            get;
        }
        
        [DispId(411)]
        bool IsSpheroid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(411)]
            get;
        }
        
        [DispId(412)]
        bool IsGrid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(412)]
            get;
        }
        
        /// <summary>
        /// The runtime wraps each returned COM interface pointer in a runtime callable wrapper, and
        /// a null pointer from the object arrives as null.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(414)]
        XGIS_Point ValidityOrigin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This property is separate from Description and has its own dispatch ID, so the two are
        /// distinct calls into the object and need not return the same text.
        /// </summary>
        [DispId(415)]
        string Description_ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This read-only integer is a separate property of the object, apart from the HRESULT path
        /// that the interop layer already turns into exceptions.
        /// </summary>
        [DispId(416)]
        int Error {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(416)]
            get;
        }
        
        /// <summary>
        /// From here on the projection parameters are read-write. The getter and setter share the
        /// property's dispatch ID because IDispatch tells a property get from a property put by
        /// invocation kind, not by ID.
        /// </summary>
        [DispId(420)]
        double CentralMeridian {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            get;
            // [param: In()] marshals the assigned value into the object only. A double crosses by
            // value unchanged and nothing checks its range on the managed side, so any validation
            // is left to the implementing object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            [param: In()]
            set;
        }
        
        [DispId(421)]
        double LatitudeOfOrigin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)]
            [param: In()]
            set;
        }
        
        [DispId(422)]
        double FalseEasting {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            [param: In()]
            set;
        }
        
        [DispId(423)]
        double FalseNorthing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)]
            [param: In()]
            set;
        }
        
        [DispId(424)]
        double StandardParallel_1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            [param: In()]
            set;
        }
        
        [DispId(425)]
        double StandardParallel_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)]
            [param: In()]
            set;
        }
        
        [DispId(426)]
        double PseudoStandardParallel_1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Zone is the only parameter typed as int; every other writable parameter is a double.
        /// </summary>
        [DispId(427)]
        int Zone {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            [param: In()]
            set;
        }
        
        [DispId(428)]
        double ScaleFactor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            [param: In()]
            set;
        }
        
        [DispId(429)]
        double LongitudeOfCenter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)]
            [param: In()]
            set;
        }
        
        [DispId(430)]
        double LatitudeOfCenter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)]
            [param: In()]
            set;
        }
        
        [DispId(431)]
        double Azimuth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            [param: In()]
            set;
        }
        
        [DispId(432)]
        double LongitudeOfPoint_1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)]
            [param: In()]
            set;
        }
        
        [DispId(433)]
        double LatitudeOfPoint_1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)]
            [param: In()]
            set;
        }
        
        [DispId(434)]
        double LongitudeOfPoint_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)]
            [param: In()]
            set;
        }
        
        [DispId(435)]
        double LatitudeOfPoint_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)]
            [param: In()]
            set;
        }
        
        [DispId(436)]
        double XScale {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            [param: In()]
            set;
        }
        
        [DispId(437)]
        double YScale {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// As the last declared member, this property holds the final slot of the declared layout,
        /// and any member added above it would shift that slot.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation {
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
