/*
 * Declares the managed view of a dual COM interface, so .NET code can call an object that lives on
 * the COM side. No logic runs here: each member call is forwarded through the interop layer. The
 * members fall into three groups: binding and creation, numeric parameters exposed as get/set
 * properties, and the forward and reverse point conversions between XGIS_Point or XGIS_Point3D
 * values. Any state these members share is held by the COM object behind the interface, not by
 * this declaration.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks the interface as defined by a type library, so the runtime obtains
    /// implementations through COM. A failing HRESULT from any member is converted into a managed
    /// exception, because no member uses PreserveSig.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("22CB36F7-4E99-4C0C-91C0-36DFEF710F9C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IXGIS_CSProjMurdoch_III : PrideRa.IXBaseObject
    {
        /// <summary>
        /// Read-only integer paired with AttachDelphiObj, which uses the next DispId (100000302).
        /// Like that method, its getter carries TypeLibFuncFlags 64 (FHidden), so browsers built on
        /// the type library do not list it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Runtime.InteropServices.TypeLibFuncFlags)(64)))]
            get;
        }
        
        /// <summary>
        /// Both arguments are In-only, so nothing is copied back to the caller. In a COM interface
        /// method, _own crosses as a VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Runtime.InteropServices.TypeLibFuncFlags)(64)))]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        /// <summary>
        /// The marshaller converts the returned BSTR to a managed string and frees it, and a null
        /// BSTR arrives as null. Description_ at DispId 415 is a separate member, not an alias for
        /// this one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// No setter is declared. Managed code supplies an EPSG value through the _epsg argument of
        /// Create_.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR and converted to a managed string, the same way as Description.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The integer is passed by value and the text as a BSTR built for the call and released
        /// afterwards. Late-bound managed calls reach this member by DispId 401, not by its name
        /// with the trailing underscore.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        void Create_([System.Runtime.InteropServices.In()] int _epsg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The point goes in and out by reference, so after the call _coords may point to a
        /// different object than the one passed. Other variables still holding the old reference
        /// are not updated.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        void Project3D_Ref([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Same in/out contract as Project3D_Ref, for the reverse direction under DispId 404.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Takes the 2D point In-only and hands the result back as the return value. Unlike the
        /// _Ref forms, the caller's variable is never replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Reverse of Project, with the same contract: In-only argument, result as a separate
        /// interface reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Three-dimensional form of Project. It returns the result instead of overwriting the
        /// argument as Project3D_Ref does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Three-dimensional form of Unproject. The caller's _coords variable is left as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// In COM interfaces, bool getters marshal as VARIANT_BOOL by default: 0 becomes false and
        /// any other value becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible
        {
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            get;
        }
        
        /// <summary>
        /// Read-only flag with the same VARIANT_BOOL marshalling as IsRevertible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid
        {
            [System.Runtime.InteropServices.DispIdAttribute(410)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid
        {
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            get;
        }
        
        /// <summary>
        /// Last of the four read-only flags (DispIds 409 to 412).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid
        {
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            get;
        }
        
        /// <summary>
        /// Returned as an interface pointer, so the caller receives a reference to a COM object
        /// rather than a copied value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Like ValidityExtent, returned as a COM interface reference, not as a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Distinct member from Description (DispId 301), with its own DispId and vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_
        {
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only integer kept apart from HRESULT reporting. Member calls that succeed at the
        /// COM level raise no exception, whatever this value holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error
        {
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            get;
        }
        
        /// <summary>
        /// Every parameter property shares one DispId between getter and setter, and IDispatch
        /// tells them apart by invoke kind (property get versus property put). The setter value is
        /// In-only and passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian
        {
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Same get/put pattern as CentralMeridian, under DispId 421.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting
        {
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing
        {
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The two standard parallels are separate properties (424 and 425), each read and written
        /// on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read/write double under DispId 426, with the same get/put contract as the other
        /// parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Unlike the surrounding double parameters, Zone is a 32-bit integer, so fractional values
        /// cannot be stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone
        {
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read/write double under DispId 428, with the same get/put contract as the other
        /// parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor
        {
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read/write double under DispId 431, set independently of the centre coordinates above
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth
        {
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The two points take four DispIds, 432 to 435, with longitude and latitude as separate
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// XScale and YScale are independent properties, so setting one leaves the other unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Last member, so its vtable slot is the final one. Members appended after it leave every
        /// existing slot where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation
        {
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
