/*
 * Declares a COM dual interface through which .NET code drives a native coordinate-transform
 * object. No member has a managed body, so the runtime forwards every call across COM and converts
 * the results back. The members are two hidden ones at DispIds 100000301 and 100000302, a Create_
 * call at 401 taking an integer, a string, three integers and ten doubles, four conversions that
 * take and return point interfaces, and read-only getters. Nothing is cached on the managed side,
 * so each getter read is its own COM call.
 */
namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface ID used in QueryInterface when a COM object is cast to this type,
    /// so it must match the native type library. Without InterfaceTypeAttribute the interface
    /// counts as dual, and its vtable slots follow IDispatch in declaration order, so reordering or
    /// inserting members shifts every early-bound call.
    /// </summary>
    [GuidAttribute("99E1878C-CA99-4B46-A87F-CD545C454B62")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSTransformAbstract : IXBaseObject
    {
        /// <summary>
        /// FNonBrowsable only hides this from type-library browsers; late-bound callers can still
        /// reach it by DispId 100000301.
        /// </summary>
        [DispIdAttribute(100000301)]
        int DelphiObj
        {
            [TypeLibFuncAttribute(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(100000301)]
            get;
        }
        
        /// <summary>
        /// The bool crosses as a two-byte VARIANT_BOOL, the interop default for COM methods, so the
        /// native side receives -1 for true and 0 for false.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(100000302)]
        void AttachDelphiObj([In()] int _obj, [In()] bool _own);
        
        /// <summary>
        /// The runtime turns the returned BSTR into a managed string and frees the native one; a
        /// null BSTR comes back as null.
        /// </summary>
        [DispIdAttribute(301)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(302)]
        int EPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(302)]
            get;
        }
        
        [DispIdAttribute(303)]
        int MasterEPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(303)]
            get;
        }
        
        [DispIdAttribute(304)]
        string WKT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT is thrown as an exception instead of being
        /// returned; the BSTR made from _wkt lives only for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(401)]
        void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt, [In()] int _ellipsoid, [In()] int _number, [In()] int _area, [In()] double _a, [In()] double _b, [In()] double _c, [In()] double _d, [In()] double _e, [In()] double _f, [In()] double _g, [In()] double _h, [In()] double _i, [In()] double _j);
        
        /// <summary>
        /// The point goes across as a COM interface pointer, and the result comes back wrapped in a
        /// runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(402)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point ToWGS([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(403)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point FromWGS([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(404)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D ToWGS3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D FromWGS3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        [DispIdAttribute(406)]
        int Method
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(406)]
            get;
        }
        
        [DispIdAttribute(407)]
        int EllipsoidEPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(407)]
            get;
        }
        
        [DispIdAttribute(408)]
        int Number
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(408)]
            get;
        }
        
        [DispIdAttribute(409)]
        int AreaEPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(409)]
            get;
        }
        
        /// <summary>
        /// A to J hold consecutive DispIds 410 to 419, and their vtable slots depend on this order.
        /// </summary>
        [DispIdAttribute(410)]
        double A
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(410)]
            get;
        }
        
        [DispIdAttribute(411)]
        double B
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(411)]
            get;
        }
        
        [DispIdAttribute(412)]
        double C
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(412)]
            get;
        }
        
        [DispIdAttribute(413)]
        double D
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(413)]
            get;
        }
        
        [DispIdAttribute(414)]
        double E
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(414)]
            get;
        }
        
        [DispIdAttribute(415)]
        double F
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(415)]
            get;
        }
        
        [DispIdAttribute(416)]
        double G
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(416)]
            get;
        }
        
        [DispIdAttribute(417)]
        double H
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(417)]
            get;
        }
        
        [DispIdAttribute(418)]
        double I
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(418)]
            get;
        }
        
        [DispIdAttribute(419)]
        double J
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(419)]
            get;
        }
    }
}
