/*
 * Declares the same members, DispIds and parameter lists as IXGIS_CSTransformAbstract under its
 * own interface GUID, as a dual COM interface whose calls the runtime forwards to a native
 * coordinate-transform object. Create_ at DispId 401 takes an integer, a string, three integers
 * and ten doubles. ToWGS, FromWGS and their 3D forms at 402 to 405 exchange point interfaces. The
 * remaining members are read-only getters at 301 to 304 and 406 to 419, and each read is a
 * separate COM call with no managed-side caching.
 */
namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A cast of a COM object to this interface succeeds only if the object answers QueryInterface
    /// for this GUID; sharing members with another interface does not make the two interchangeable,
    /// since each cast checks its own ID.
    /// </summary>
    [GuidAttribute("79BF7F5A-322D-490C-BF15-29B86DC8CEEC")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSTransformCoordinateFrameRotation : IXBaseObject
    {
        /// <summary>
        /// The attribute order here differs from the abstract interface's accessor but has no
        /// effect; FNonBrowsable hides the getter from browsers without blocking calls.
        /// </summary>
        [DispIdAttribute(100000301)]
        int DelphiObj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(100000301)]
            [TypeLibFuncAttribute(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }
        
        /// <summary>
        /// _own is marshaled as VARIANT_BOOL, so true arrives natively as -1; both arguments are
        /// passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(100000302)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FNonBrowsable)]
        void AttachDelphiObj([In()] int _obj, [In()] bool _own);
        
        /// <summary>
        /// Strings come back as BSTRs that the runtime copies into managed strings and then frees.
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
        /// Vtable callers pass the fifteen arguments by position, so their order here must match
        /// the native declaration exactly; late-bound callers use DispId 401 and the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(401)]
        void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt, [In()] int _ellipsoid, [In()] int _number, [In()] int _area, [In()] double _a, [In()] double _b, [In()] double _c, [In()] double _d, [In()] double _e, [In()] double _f, [In()] double _g, [In()] double _h, [In()] double _i, [In()] double _j);
        
        /// <summary>
        /// A failing HRESULT from the native side surfaces as an exception, and the returned point
        /// is a wrapper around the native interface pointer.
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
        
        /// <summary>
        /// Method and the getters after it carry DispIds 406 to 419 in declaration order, which
        /// also fixes their vtable slots after IDispatch; inserting a member above any of them
        /// breaks early-bound callers.
        /// </summary>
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
