/*
 * Declares a COM interface that managed code uses to call into a native projection object. None of
 * its members has a managed body: the runtime forwards each call to the COM object, early-bound
 * through the dual vtable or late-bound through IDispatch with the dispatch ids given. Read-only
 * getters report codes, WKT text, flags, an extent and an origin. Writable double and int
 * properties carry numeric settings. The Project and Unproject members convert XGIS_Point and
 * XGIS_Point3D values in both directions, either by returning a result or by writing back through
 * a ref argument.
 */
namespace PrideRa {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks this as a view of an existing COM type rather than a type .NET implements,
    /// so the Guid below has to equal the interface id the native object answers to in
    /// QueryInterface. FDual with FDispatchable means callers may use either vtable slots or
    /// dispatch ids. For early binding, the runtime builds the vtable slots from the declaration
    /// order in this file, so reordering, inserting or removing members shifts every later slot and
    /// sends calls to the wrong native method. Dispatch ids do not depend on order, so late-bound
    /// callers are unaffected by such moves.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D8237548-C240-4C90-B419-78C277BAEC6A")]
    public interface IXGIS_CSProjLoximuthal : PrideRa.IXBaseObject {
        
        /// <summary>
        /// Uses a dispatch id in a separate range, 100000301, well away from the 301–438 ids of the
        /// public members. That keeps it from colliding with any of them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj {
            // FHidden only hides this getter from type-library browsers. It can still be called,
            // and it returns the native object's handle as a plain 32-bit int. That int is too
            // narrow to hold a 64-bit pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            get;
        }
        
        /// <summary>
        /// Hidden from browsers, like DelphiObj. It takes an int handle and a bool. In COM
        /// interface calls, a bool parameter marshals by default as a 2-byte VARIANT_BOOL, so the
        /// native side sees -1 for true and 0 for false. Nothing declared here shows how _own
        /// affects the lifetime of the attached object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj(
                    [System.Runtime.InteropServices.InAttribute()] 
                    int _obj, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    bool _own);
        
        /// <summary>
        /// Returned as a BSTR. The interop layer turns it into a managed string and frees the
        /// native buffer, so the caller keeps no native memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only int. Neither this getter nor MasterEPSG can be changed through this interface,
        /// so only a native-side call such as Create_ can alter what they report.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            get;
        }
        
        /// <summary>
        /// Uses the same BSTR return marshaling as Description. The text passed to Create_ as _wkt
        /// goes the other way, as an In BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Named with a trailing underscore and takes an int code plus a BSTR string. Both
        /// parameters are In-only, so nothing comes back to the caller apart from a COM failure
        /// HRESULT. The runtime turns such an HRESULT into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_(
                    [System.Runtime.InteropServices.InAttribute()] 
                    int _epsg, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string _wkt);
        
        /// <summary>
        /// The ref parameter is marked In and Out and marshals as an interface pointer. The native
        /// side receives the caller's XGIS_Point3D and may hand back a different interface, which
        /// then replaces the caller's variable. Code that kept another reference to the original
        /// object should not expect it to be updated.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref(
                    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// This is the reverse of Project3D_Ref, with the same In/Out ref marshaling. A caller that
        /// runs a point through Project3D_Ref and then Unproject3D_Ref gets the result of the
        /// second call in its variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref(
                    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Passes a 2D point by value as an interface pointer and gets the converted point back as
        /// a return value marked Interface. The caller's argument variable is left pointing at the
        /// same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Project(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// This is the reverse of Project for 2D points. Because it returns its result rather than
        /// taking a ref, it can be chained, for example Unproject(Project(p)).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Unproject(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// This is the value-returning form of Project3D_Ref, declared later and under id 407
        /// rather than 403. It returns its result instead of writing back, so the input reference
        /// stays where the caller put it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Project3D(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// This is the reverse of Project3D, and it pairs with Unproject3D_Ref in the same way that
        /// Project3D pairs with Project3D_Ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Unproject3D(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// This getter and the three flags after it return bool. On a COM interface bool marshals
        /// as VARIANT_BOOL, which the runtime converts to a managed bool. A native value of -1
        /// reads as true and 0 as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            get;
        }
        
        /// <summary>
        /// A read-only flag under id 410. It can only be read, never assigned, through this
        /// interface.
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
        /// A read-only flag like the three above. It is declared at its own vtable slot, so it
        /// cannot be moved without shifting ValidityExtent and every member after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            get;
        }
        
        /// <summary>
        /// The property type carries no marshaling attribute, but the getter's return is marked
        /// Interface. The extent therefore arrives as a COM interface pointer wrapped in a runtime
        /// callable wrapper, not as a copied struct.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns an XGIS_Point the same way ValidityExtent returns its extent, as an interface
        /// pointer under id 414.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Separate from Description: it has its own dispatch id (415 versus 301) and its own
        /// vtable slot. A late-bound caller asking for id 415 reaches this getter, not the earlier
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_ {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Exposes an int with no setter. Reading it makes a single native call and does not clear
        /// or reset anything declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            get;
        }
        
        /// <summary>
        /// The first of the writable properties. The getter and setter share dispatch id 420, so a
        /// late-bound caller picks between them with the get or put invoke flag rather than with a
        /// different id. They take two consecutive vtable slots, getter first, so reading and
        /// writing a property do not share a slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            get;
            // The setter's value is marked In, so it travels one way to the native object as an
            // 8-byte double.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// Set and read with the same one-way double marshaling as CentralMeridian, under id 421.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The getter and setter share id 422, and the setter's value is In-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The getter and setter share dispatch id 424. StandardParallel_2 follows at 425, and the
        /// two are read and written independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// A writable double under id 426, with a getter and an In-only setter in consecutive
        /// vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// Unlike the surrounding settings, this is an int, so it marshals as a 4-byte integer. A
        /// value such as 33 crosses to the native object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// Uses the same double get/put pair as the other settings, under dispatch id 428.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The getter and setter share id 429. LatitudeOfCenter at 430 is declared separately and
        /// has its own pair of slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// A double under dispatch id 431, declared with the same getter-then-setter slot order as
        /// every writable property here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The four members from here on (ids 432–435) are independent doubles. Writing one does
        /// not touch the others through anything declared in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The second point's longitude uses id 434, and its latitude follows at 435.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// XScale (436) and YScale (437) are separate writable doubles. Setting one to 2.0 leaves
        /// the other at whatever the native object last reported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The last member, so its getter and setter hold the final two vtable slots. A new member
        /// added after it leaves every earlier slot in place, but adding one anywhere before it
        /// shifts this pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
}
