/*
 * Declares a COM interface through which .NET code drives an unmanaged projection object. The
 * object describes itself (EPSG codes, WKT, descriptions), converts 2D and 3D points in both
 * directions, reports capability flags and validity bounds, and exposes read/write numeric
 * parameters. No member has a managed body. Every call, property read and property write crosses
 * into the COM object, which owns all state. Callers hold a reference to this interface and never
 * construct it directly.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime obtain the interface from the COM object by that
    /// identifier rather than implement it in managed code. With no InterfaceType attribute the
    /// interface is treated as dual. Early-bound calls then use vtable slots fixed by declaration
    /// order, while late-bound calls use the DispId values. Reordering, inserting or removing
    /// members would send vtable calls to the wrong slot.
    /// </summary>
    [ComImport()]
    [Guid("865A243C-9173-40A9-9278-92BB0BFEEEAF")]
    [TypeLibType(((short)(4160)))]
    public interface IXGIS_CSProjMercator_1SP_Spherical : IXBaseObject
    {
        /// <summary>
        /// This getter and AttachDelphiObj use the 1000003xx DispId range, apart from the 3xx and
        /// 4xx members below. Both carry TypeLibFunc flag 64.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100000301)]
            [TypeLibFunc(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// Takes an int and a bool. By default the bool crosses the COM boundary as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        [TypeLibFunc(((short)(64)))]
        void AttachDelphiObj([In()] int _obj, [In()] bool _own);
        
        /// <summary>
        /// The BStr return attribute makes the marshaller copy the returned BSTR into a managed
        /// string and free the native copy.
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
        /// EPSG and MasterEPSG are separate read-only integer getters with their own DispIds, so
        /// one cannot stand in for the other.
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
        
        /// <summary>
        /// Returned as a BSTR, like Description.
        /// </summary>
        [DispId(304)]
        string WKT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Passes an int and a string to the COM object. The string is marshalled in only, as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// Ref with both In and Out sends the caller's point interface in and writes back whatever
        /// interface pointer the callee returns. After the call, the caller's variable may refer to
        /// a different object. Project3D at DispId 407 takes the point in only and returns a
        /// separate result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Project3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Uses the same in/out reference marshalling as Project3D_Ref, under its own DispId 404.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void Unproject3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Project and Unproject take a 2D point in only and return a point interface, so the
        /// argument variable itself is not reassigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// These 3D counterparts of Project and Unproject take and return XGIS_Point3D in the same
        /// in-only, return-value style.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// This and the three flags after it are read-only bools, each marshalled as a VARIANT_BOOL
        /// on return.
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
        /// Each read returns a fresh interface reference from the COM object rather than a cached
        /// managed value.
        /// </summary>
        [DispId(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returned the same way as ValidityExtent: an interface reference produced by a COM call
        /// on each read.
        /// </summary>
        [DispId(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Distinct from Description (DispId 301). This is a separate dispatch member at 415 and
        /// may return different text, so the two names are not interchangeable.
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
        /// Read-only integer from the COM object. It has no setter here, so callers can inspect it
        /// but not clear it.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(416)]
            get;
        }
        
        /// <summary>
        /// DispIds 420 through 438 form a block of read/write parameters. Each get and each set is
        /// its own COM call. The In attribute on every setter's value means data only flows into
        /// the object on a write.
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
        /// Zone is the only integer in the parameter block. Every other settable parameter is a
        /// double.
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

        /// <summary>
        /// Same read/write pattern as the parameters above, continuing the block at DispId 429.
        /// </summary>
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
        /// XScale and YScale are separate doubles, each set independently through its own DispId.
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
        
        /// <summary>
        /// The last declared member. New members belong after it so existing vtable slots keep
        /// their positions.
        /// </summary>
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
