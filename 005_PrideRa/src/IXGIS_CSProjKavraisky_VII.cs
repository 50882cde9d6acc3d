/*
 * Declares, for .NET code, the COM interface of a projection object that takes an EPSG code or WKT
 * text, converts 2D and 3D points forward and back, and exposes its projection parameters as
 * properties. No member has a managed body: each one is an InternalCall stub that the runtime
 * routes to the COM object bound to the GUID below. Every member carries a dispatch id for
 * late-bound callers, and declaration order fixes the slot used by early-bound calls. Points,
 * extents and strings cross the boundary as COM interface pointers and BSTRs, so the point types
 * are objects passed by reference rather than copied structs.
 */
namespace PrideRa {
    /// <summary>
    /// ComImport tells the runtime not to build this type itself but to treat it as an existing COM
    /// interface identified by the GUID. Changing the GUID makes QueryInterface on the COM object
    /// fail and the cast to this interface throw.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0886B135-853F-41F3-A6FB-EB790572C333")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSProjKavraisky_VII : IXBaseObject {
        
        /// <summary>
        /// The property and its getter carry the same dispatch id, which is how COM ties a property
        /// get to its name for late binding. Keep every id stable, because dispatch callers look
        /// members up by these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj {
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A void stub whose return value the runtime hides: a failing HRESULT from the COM side
        /// comes back as a thrown COMException, not as a return code. Both arguments are in-only,
        /// so nothing written back to them on the native side reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);
        
        /// <summary>
        /// The returned BSTR is turned into a managed string and the native buffer is freed by the
        /// marshaller. The caller owns nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description {
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only here: with no setter declared, this interface offers no way to change the code
        /// after creation. It returns a plain int with no marshalling conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG {
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A separate read-only int with its own dispatch id, not an alias of EPSG. The two can be
        /// read independently and need not agree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG {
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR like Description and converted the same way. An empty or null result
        /// is passed through as is, with no check here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT {
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes both an int code and a WKT string in one call, the string marshalled as a BSTR for
        /// the duration of the call only. Any failure surfaces as a COMException, since the
        /// signature keeps no HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The point is passed as an in/out interface pointer by reference, so after the call the
        /// caller's variable may refer to a different COM object than the one passed in. Callers
        /// that kept another reference to the original point should not assume it was updated.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Same by-reference shape as Project3D_Ref, with its own dispatch id. Any point object
        /// returned through the reference replaces the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Unlike the _Ref variants, the input is in-only and the result comes back as a separate
        /// interface return value. The caller's variable always keeps pointing at the object it
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Mirrors Project: an in-only interface argument and a returned interface pointer. Whether
        /// the result is the same object as the input is up to the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// The 3D counterpart of Project, using XGIS_Point3D for both the argument and the result.
        /// The by-reference form of the same call is Project3D_Ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// The 3D counterpart of Unproject, with no by-reference update of the argument. The
        /// by-reference form of the same call is Unproject3D_Ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// In a COM interface a bool marshals by default as VARIANT_BOOL, so any nonzero value from
        /// the native side reads as true here. This also applies to the other flag properties below
        /// and to the _own argument of AttachDelphiObj.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible {
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only flag with its own dispatch id. Nothing in this declaration ties it to
        /// IsSpheroid, so read each one separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid {
            [System.Runtime.InteropServices.DispIdAttribute(410)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only flag, marshalled as VARIANT_BOOL like the others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid {
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only flag, with no setter on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid {
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns an XGIS_Extent interface pointer, not a value copy. Reads made through it go to
        /// the COM object that the getter handed back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        XGIS_Extent ValidityExtent {
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns an XGIS_Point interface pointer, in the same way as ValidityExtent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        XGIS_Point ValidityOrigin {
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A distinct member from Description at dispatch id 301, with its own id of 415. Calling
        /// one by the other's id reaches a different property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_ {
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A plain int with no mapping to exceptions in this declaration. Nonzero values are not
        /// turned into thrown errors here, so callers must read it themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error {
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The getter and the setter share dispatch id 420; COM tells them apart by invoke kind
        /// (property get versus property put), not by id. Every settable parameter from here to the
        /// end follows this same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian {
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The [In] mark on the value only restates that a double is passed one way. Nothing is
            // written back to the caller.
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double with its own dispatch id, following the same get/put pattern as
        /// CentralMeridian.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin {
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double. This declaration applies no range check to the value; any check
        /// happens on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting {
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double, like FalseEasting, with its own dispatch id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing {
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The first of a numbered pair; the suffix _1 is part of the name, so each half of the
        /// pair is a separate member with its own id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1 {
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The second of the pair begun by StandardParallel_1, at the next dispatch id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2 {
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double, separate from both StandardParallel members, with its own dispatch
        /// id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1 {
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The only settable parameter typed as int rather than double, so values go across without
        /// any floating-point conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone {
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double. A zero or negative value is not rejected by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor {
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double, separate from CentralMeridian, with its own dispatch id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter {
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double, separate from LatitudeOfOrigin, with its own dispatch id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter {
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double. No unit or range is enforced at this interop layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth {
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Together with LatitudeOfPoint_1 this forms one coordinate pair, but the two are set
        /// through separate calls. Nothing here makes a pair of updates atomic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1 {
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The partner of LongitudeOfPoint_1, sent as its own property put.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1 {
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The longitude of the second pair, set separately from LatitudeOfPoint_2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2 {
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The partner of LongitudeOfPoint_2, sent as its own property put.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2 {
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double, independent of YScale; setting one leaves the other as it was on this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale {
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A settable double, independent of XScale.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale {
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The last member, so it takes the final slot in declaration order. Adding members after
        /// it leaves earlier slots unchanged, while inserting members above it would shift the
        /// slots below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation {
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
