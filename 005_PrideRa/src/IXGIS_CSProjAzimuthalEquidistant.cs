/*
 * Declares a COM-imported interface through which managed code reaches a projection object outside
 * the runtime. Every member is an InternalCall stub tagged with a DispId, so calls go through the
 * COM interop layer and no C# body runs. Read-only properties expose EPSG codes, WKT,
 * descriptions, an error value and capability flags. The Project and Unproject family takes
 * XGIS_Point and XGIS_Point3D values, and a block of read/write properties holds the projection
 * parameters. Strings cross the boundary as BSTRs, results come back as COM interface pointers,
 * and all of these members are added to those inherited from IXBaseObject.
 */
namespace PrideRa {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;
    
    
    // Interface: IXGIS_CSProjAzimuthalEquidistant
    [GuidAttribute("3C20FCFD-9DBB-465D-AAC7-6524D6BA1788")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImportAttribute()]
    public interface IXGIS_CSProjAzimuthalEquidistant : IXBaseObject {
        /// <summary>
        /// Read-only int under DispId 100000301, far above the 3xx and 4xx ranges used by the other
        /// members; DispIds must stay unique within the interface, so renumbering any member must
        /// avoid this value and 100000302.
        /// </summary>
        [DispIdAttribute(100000301)]
        int DelphiObj {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(100000301)]
            [TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// Takes an int of the same type that DelphiObj returns, plus a bool flag; both are marked
        /// In, so nothing is written back to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(100000302)]
        void AttachDelphiObj([In()] int _obj, [In()] bool _own);
        
        /// <summary>
        /// The result is marshaled from a BSTR into a managed string, and a null BSTR arrives as
        /// null.
        /// </summary>
        [DispIdAttribute(301)]
        string Description {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only int with no setter; among the members shown, only Create_ accepts an EPSG code
        /// as input.
        /// </summary>
        [DispIdAttribute(302)]
        int EPSG {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(302)]
            get;
        }
        
        /// <summary>
        /// Read-only int, distinct from EPSG under its own DispId 303.
        /// </summary>
        [DispIdAttribute(303)]
        int MasterEPSG {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(303)]
            get;
        }
        
        /// <summary>
        /// Read-only, with the same BSTR marshaling as Description; Create_ is the member that
        /// accepts a WKT string as input.
        /// </summary>
        [DispIdAttribute(304)]
        string WKT {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes an EPSG code and a WKT string in one call; the string is marshaled to a BSTR, and
        /// a null C# string becomes a null BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(401)]
        void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The In and Out ref parameter sends the interface pointer and then writes back whatever
        /// pointer the native side leaves there, so afterwards the caller's variable may refer to a
        /// different XGIS_Point3D; Project3D, by contrast, takes its argument as input only and
        /// returns the result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(403)]
        void Project3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Uses the same in-out pointer passing as Project3D_Ref, as the Unproject half of that
        /// pair.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(404)]
        void Unproject3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// 2D counterpart of Project3D: the argument goes in as an interface pointer marked In, and
        /// the result comes back as its own XGIS_Point interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Mirrors Project with the same marshaling, for the reverse direction.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Returns a new interface result rather than writing through its argument, unlike
        /// Project3D_Ref.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Reverse of Project3D, with the same In-only argument and an interface result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Read-only flag; like the other bools on this COM interface, it is marshaled with the
        /// default COM rule as a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(409)]
        bool IsRevertible {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(409)]
            get;
        }
        
        /// <summary>
        /// Read-only flag under DispId 410; it has no setter, so it cannot be changed through this
        /// interface.
        /// </summary>
        [DispIdAttribute(410)]
        bool IsEllipsoid {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(410)]
            get;
        }
        
        /// <summary>
        /// Read-only flag next to IsEllipsoid, exposed under a DispId of its own.
        /// </summary>
        [DispIdAttribute(411)]
        bool IsSpheroid {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(411)]
            get;
        }
        
        /// <summary>
        /// Read-only flag, the last of the four capability bools.
        /// </summary>
        [DispIdAttribute(412)]
        bool IsGrid {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(412)]
            get;
        }
        
        /// <summary>
        /// Read-only; the result is marshaled as an interface pointer to an XGIS_Extent.
        /// </summary>
        [DispIdAttribute(413)]
        XGIS_Extent ValidityExtent {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only; the result is marshaled as an XGIS_Point interface pointer.
        /// </summary>
        [DispIdAttribute(414)]
        XGIS_Point ValidityOrigin {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A second read-only string beside Description, under its own DispId 415; the two names
        /// differ only by the trailing underscore, so callers must pick the right one.
        /// </summary>
        [DispIdAttribute(415)]
        string Description_ {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only int; the void methods above return no value of their own.
        /// </summary>
        [DispIdAttribute(416)]
        int Error {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(416)]
            get;
        }
        
        /// <summary>
        /// First of the read/write parameter properties in the 420 to 438 range; each getter and
        /// setter shares one DispId, and COM dispatch tells them apart by the property-get versus
        /// property-put flag.
        /// </summary>
        [DispIdAttribute(420)]
        double CentralMeridian {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(420)]
            get;
            // The param In marker means the assigned value only travels into the native object.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(420)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double under DispId 421, with the same get and put pairing as
        /// CentralMeridian.
        /// </summary>
        [DispIdAttribute(421)]
        double LatitudeOfOrigin {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(421)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(421)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double; the getter and the setter both use DispId 422.
        /// </summary>
        [DispIdAttribute(422)]
        double FalseEasting {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(422)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(422)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double paired with FalseEasting under the next DispId, 423.
        /// </summary>
        [DispIdAttribute(423)]
        double FalseNorthing {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(423)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(423)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double; the suffix _1 pairs it with StandardParallel_2 at DispId 425.
        /// </summary>
        [DispIdAttribute(424)]
        double StandardParallel_1 {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(424)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(424)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(425)]
        double StandardParallel_2 {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(425)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(425)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double under DispId 426, separate from the two StandardParallel properties.
        /// </summary>
        [DispIdAttribute(426)]
        double PseudoStandardParallel_1 {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(426)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(426)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The only int among the parameter properties; every other member in the 420 to 438 range
        /// is a double.
        /// </summary>
        [DispIdAttribute(427)]
        int Zone {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(427)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(427)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double under DispId 428.
        /// </summary>
        [DispIdAttribute(428)]
        double ScaleFactor {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(428)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(428)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double, kept distinct from CentralMeridian by its own DispId 429.
        /// </summary>
        [DispIdAttribute(429)]
        double LongitudeOfCenter {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(429)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(429)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double under DispId 430, separate from LatitudeOfOrigin at 421.
        /// </summary>
        [DispIdAttribute(430)]
        double LatitudeOfCenter {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(430)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(430)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double under DispId 431.
        /// </summary>
        [DispIdAttribute(431)]
        double Azimuth {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(431)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(431)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double; the Point_1 and Point_2 longitude and latitude properties take four
        /// consecutive DispIds, 432 to 435.
        /// </summary>
        [DispIdAttribute(432)]
        double LongitudeOfPoint_1 {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(432)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(432)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(433)]
        double LatitudeOfPoint_1 {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(433)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(433)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double for the second point, under DispId 434.
        /// </summary>
        [DispIdAttribute(434)]
        double LongitudeOfPoint_2 {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(434)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(434)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(435)]
        double LatitudeOfPoint_2 {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(435)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(435)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read/write double; XScale and YScale are separate properties at 436 and 437.
        /// </summary>
        [DispIdAttribute(436)]
        double XScale {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(436)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(436)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(437)]
        double YScale {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(437)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(437)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Last parameter property, under DispId 438; any member added after it needs an unused
        /// DispId.
        /// </summary>
        [DispIdAttribute(438)]
        double XYPlaneRotation {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(438)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(438)]
            [param: In()]
            set;
        }
    }
}
