/*
 * Declares the managed face of a COM coordinate-system object, named for the Gall stereographic
 * projection, so .NET code can drive a server that lives outside the runtime. Every member is an
 * InternalCall stub; the runtime forwards each call to the COM object behind the reference, either
 * through its vtable slot or, for late binding, through IDispatch using the member's DispId.
 * Read-only properties report the object's identity and state, Create_ passes in an integer code
 * and a text definition, and the Project/Unproject families convert XGIS_Point and XGIS_Point3D
 * objects. The read-write double and int properties hand parameter values to the same object that
 * the conversion calls run on.
 */
namespace PrideRa {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus Guid makes the runtime use this GUID as the interface ID when it queries the
    /// COM object, so a different GUID would make casts to this interface fail. TypeLibType 4160 is
    /// TypeLibTypeFlags.FDual plus FDispatchable, so members are reachable both by vtable and
    /// through IDispatch. Vtable slots follow declaration order after the IDispatch methods, and
    /// the listed base interface adds no slots here in COM interop, so reordering, inserting or
    /// removing a member shifts every later slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9FB4D853-8E8A-49B2-8F40-056A1BBAE639")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSProjGallStereographic : PrideRa.IXBaseObject {
        
        /// <summary>
        /// Read-only int with a DispId far outside the 300/400 range used by the other members.
        /// TypeLibFunc 64 is TypeLibFuncFlags.FHidden, which hides it from type-library browsers
        /// without changing how it is called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj {
            // The accessor, not the property, is what occupies a vtable slot, so it repeats the
            // DispId and the hidden flag.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// Takes an int and a bool, both marked In, so nothing comes back through them. In COM
        /// interop a bool parameter is marshaled as VARIANT_BOOL by default, so true crosses as -1
        /// and false as 0. It is also flagged hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);
        
        /// <summary>
        /// The server returns a BSTR; the marshaler turns it into a managed string and frees the
        /// BSTR, and a null BSTR arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description {
            // BStr on the return value states the string type explicitly, so the getter's slot
            // signature must keep returning a BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Plain int getter with no marshaling attribute, returned as a 32-bit value straight from
        /// the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            get;
        }
        
        /// <summary>
        /// Separate int getter with its own DispId; nothing in this declaration ties its value to
        /// EPSG.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            get;
        }
        
        /// <summary>
        /// Returns the object's WKT text as a BSTR, converted to a managed string in the same way
        /// as Description.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Both arguments are In only. The string is marshaled to a BSTR for the call and released
        /// afterwards, and a null string passes a null BSTR. Without PreserveSig, any failing
        /// HRESULT from this or any other member surfaces as a managed exception, so failures reach
        /// the caller as exceptions rather than return values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        void Create_([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The XGIS_Point3D reference travels In and Out as an interface pointer. On return the
        /// marshaler wraps whatever pointer the server wrote back, so the caller's variable can end
        /// up referring to a different object than the one passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        void Project3D_Ref(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Same ref and In/Out marshaling as Project3D_Ref, under its own DispId, for the reverse
        /// conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        void Unproject3D_Ref(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// The argument is In only, so the caller's variable is never reassigned. The result is an
        /// interface pointer that the runtime wraps in a runtime callable wrapper before returning
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Mirrors Project with XGIS_Point in and out, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Three-dimensional counterpart of Project; unlike Project3D_Ref it leaves the caller's
        /// variable alone and hands the result back as the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Returning counterpart of Unproject3D_Ref, with the same one-way argument marshaling as
        /// Project3D.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Comes back from COM as VARIANT_BOOL; the marshaler maps 0 to false and any nonzero value
        /// to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            get;
        }
        
        /// <summary>
        /// IsEllipsoid, IsSpheroid and IsGrid are three independent getters with their own DispIds;
        /// nothing in this declaration makes them mutually exclusive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(410)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            get;
        }
        
        /// <summary>
        /// Last of the boolean getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            get;
        }
        
        /// <summary>
        /// XGIS_Extent is passed back as a COM interface reference, which the runtime wraps before
        /// the caller sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent {
            // Marshaled as Interface, so the accessor's slot returns an interface pointer, not a
            // structure.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns an XGIS_Point as an interface reference, marshaled like the results of Project.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Different member from Description (DispId 415 versus 301) even though both return a
        /// BSTR; the trailing underscore keeps the two managed names apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_ {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only int, with no marshaling attribute, read from the server on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            get;
        }
        
        /// <summary>
        /// First of the read-write parameters. Getter and setter share DispId 420; IDispatch tells
        /// them apart as property get and property put, while the vtable gives each its own slot,
        /// getter first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            get;
            // The param In attribute sends the new value to the server only; nothing is copied
            // back into the caller's variable.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write double, declared with the same get-then-set accessor pattern as
        /// CentralMeridian.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            get;
            // The setter's slot directly follows the getter's, so the accessor order here must
            // stay as it is.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write double; the value crosses as a plain 64-bit float in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write double paired with FalseEasting only by its neighbouring DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// StandardParallel_1 and StandardParallel_2 are separate properties with consecutive
        /// DispIds 424 and 425.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write double under DispId 426, declared like the standard parallels.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The only read-write int among these parameters; its setter, like the others, passes the
        /// value In only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write double under DispId 428.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// LongitudeOfCenter and LatitudeOfCenter form a pair of read-write doubles under
        /// consecutive DispIds 429 and 430.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write double under DispId 431, between the centre pair and the point pairs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// LongitudeOfPoint_1 through LatitudeOfPoint_2 are four separate read-write doubles,
        /// DispIds 432 to 435, each with its own getter and setter slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// XScale and YScale are independent read-write doubles with DispIds 436 and 437.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The last member in the vtable, so a new member added after it leaves every earlier slot
        /// where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            get;
            // Final slot of the interface; like every other setter here it takes its value In
            // only.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
