/*
 * Declares a COM interface through which managed code drives an external projection object.
 * Through it a caller reads identifying values (descriptions, EPSG codes, WKT), passes an EPSG
 * code and WKT text to Create_, and converts 2D and 3D points forward and back. It can also read
 * or write a long list of numeric projection parameters. No member has a managed body: every call
 * is routed by the runtime's COM interop to the object behind the interface, so behaviour, units
 * and validation live on that side. Strings cross the boundary as BSTRs, and points and extents
 * cross as COM interface pointers. The members of the base interface IXBaseObject come ahead of
 * these in the interface layout.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime builds no implementation, so instances come only from casting a
    /// COM object to this interface. The GUID must equal the native interface ID, or the
    /// QueryInterface behind the cast fails and the cast throws InvalidCastException. No
    /// InterfaceType attribute is given, so the interface is dual by default and its vtable slots
    /// follow declaration order. Reordering, inserting or removing members here would misroute
    /// early-bound calls to the wrong native slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("27F3BA0C-DDFE-4A4E-8731-5DE3C30ABD70")]
    public interface IXGIS_CSProjFlatPolarParabolic : IXBaseObject
    {
        
        /// <summary>
        /// Read-only 32-bit integer marked hidden, so type-library browsers do not list it. Its
        /// DispId 100000301 sits apart from the 3xx/4xx range used by the visible members.
        /// Late-bound callers must use that exact number to reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            // The accessor repeats the property's DispId. InternalCall means the body is supplied
            // by the runtime's COM dispatch, not by managed code.
            [System.Runtime.InteropServices.DispId(100000301)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both arguments are input-only and the call returns nothing. A caller learns of failure
        /// only through the HRESULT, which interop turns into an exception because PreserveSig is
        /// not set. The same holds for every member of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);

        /// <summary>
        /// A read-only string marshalled as a BSTR; the interop layer converts it to a managed
        /// string on return. It has its own DispId, 301, separate from Description_ at 415, so the
        /// two are distinct members on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            // The return attribute fixes the BSTR marshalling for the getter. Changing it would
            // make the runtime read the returned pointer in a different string format.
            [System.Runtime.InteropServices.DispId(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Plain integer getter with no setter, so assigning to it does not compile. The value
        /// comes back unchanged from the implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.InteropServices.DispId(302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only like EPSG but reached through its own DispId, 303. Reading one of the two
        /// codes tells nothing about the other unless the implementation links them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.InteropServices.DispId(303)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// WKT text comes back as a BSTR, like Description. Every read is a fresh cross-boundary
        /// call and conversion, so a caller that needs it often should keep the string it got.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [System.Runtime.InteropServices.DispId(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The underscore is part of the member name and must stay, since late-bound callers find
        /// members by name as well as DispId. Both inputs travel one way, the string as a BSTR.
        /// Nothing is returned, so any result must be read afterwards through other members such as
        /// Error, which this interface does not tie to this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// The ref parameter with In and Out means the caller's current reference goes in and
        /// whatever reference the callee writes comes back and overwrites the caller's variable. C#
        /// also requires that variable to be definitely assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Same in/out reference behaviour as Project3D_Ref at DispId 403. The only difference
        /// visible here is the DispId, 404, and the member it reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Takes a 2D point interface and returns another as the result. The caller's argument
        /// variable is not ref, so it still refers to the same object after the call. A null
        /// interface pointer returned by the native side arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(405)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Mirror of Project at DispId 406. It has the same marshalling of a 2D point interface in
        /// and a 2D point interface out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Returning counterpart of Project3D_Ref: the converted 3D point is the return value
        /// rather than a write-back through the argument. For example, after "var r =
        /// p.Project3D(pt);" the variable pt is unchanged, while after "p.Project3D_Ref(ref pt);"
        /// pt may refer to a different object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(407)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Returning counterpart of Unproject3D_Ref, with the same argument handling as Project3D.
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Read-only flag, DispId 409. Like the three flags below it, it has a getter only and is
        /// answered entirely by the implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible
        {
            [System.Runtime.InteropServices.DispId(409)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only boolean at DispId 410. Its value comes from the native side on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid
        {
            [System.Runtime.InteropServices.DispId(410)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only boolean at DispId 411. It is independent of IsEllipsoid at the interface
        /// level, and no rule here says they exclude each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid
        {
            [System.Runtime.InteropServices.DispId(411)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only boolean at DispId 412.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid
        {
            [System.Runtime.InteropServices.DispId(412)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns an extent as a COM interface pointer. Each read is a separate call across the
        /// boundary, and the interface does not say whether the object is shared with the
        /// implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a 2D point interface through the same interface marshalling as ValidityExtent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Separate from Description at DispId 301. A late-bound call by name resolves to one or
        /// the other by the exact spelling, trailing underscore included.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_
        {
            [System.Runtime.InteropServices.DispId(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Integer read-only property. No member here resets it, and none is documented as setting
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error
        {
            [System.Runtime.InteropServices.DispId(416)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Getter and setter share DispId 420. Late-bound callers tell them apart by the invoke
        /// kind, property get versus property put. Units and valid ranges are decided by the
        /// implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian
        {
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's value parameter is marked input-only. Every writable property below
            // follows the same get-then-put pattern, with one DispId for each pair.
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Writable double at DispId 421, with the same get/put sharing as CentralMeridian.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting
        {
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing
        {
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// First of a numbered pair; StandardParallel_2 at DispId 425 is a separate property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1
        {
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2
        {
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Writable double at DispId 426. It is distinct from the StandardParallel pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The only integer among the writable parameters. Assigning a double needs an explicit
        /// cast, which truncates toward zero, so (int)3.7 sends 3 and (int)-3.7 sends -3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone
        {
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Writable double at DispId 428. The interface puts no range on it; a value the
        /// implementation rejects surfaces only as a failing HRESULT turned into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor
        {
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Writable double at DispId 431, with the same get/put pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth
        {
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The point parameters come as two longitude/latitude pairs at DispIds 432 to 435, each
        /// written independently. Setting one does not set the others through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// XScale and YScale are separate writable doubles at DispIds 436 and 437.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale
        {
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale
        {
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Last declared member, so it holds the final vtable slot of this interface. Any member
        /// inserted above it would shift its slot and those of the members after the insertion
        /// point away from the native layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation
        {
            [System.Runtime.InteropServices.DispId(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispId(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
