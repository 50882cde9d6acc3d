/*
 * Declares two COM interop interfaces through which managed code reaches a projection object and a
 * set of projection parameters, both held by an unmanaged component. Neither has a managed body:
 * every accessor and method is InternalCall, so the runtime turns each call into a COM vtable
 * call, and late-bound clients reach the same members through IDispatch by the listed DispId.
 * IXGIS_CSProjOrthographic exposes identifying text and codes, creation from a code and a WKT
 * string, forward and reverse point conversion, boolean queries and a block of settable
 * parameters. IXGIS_CSProjParameters carries only the same named parameters. Both repeat the
 * IXBaseObject members first so that each vtable starts with them.
 */
namespace PrideRa {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime asks for with QueryInterface when a COM
    /// object is cast to this type, so it must equal the one in the component's type library. FDual
    /// makes the interface reachable both by vtable and by IDispatch, and the declaration order
    /// below fixes the vtable slot order, so reordering members breaks early-bound calls.
    /// </summary>
    [ComImport()]
    [Guid("94485A11-4EA0-488F-9D17-EC51DFBD7F4E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IXGIS_CSProjOrthographic : IXBaseObject {
        /// <summary>
        /// Redeclared with new because a ComImport interface does not inherit its base interface's
        /// vtable slots; the base members must come first, in the base's order and with the same
        /// DispIds, or every later slot shifts by one.
        /// </summary>
        [DispId(100000301)]
        new int  DelphiObj {
            // TypeLibFunc 64 is the hidden flag, so type-library browsers leave this member out;
            // calls to it still work.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100000301)]
            [TypeLibFunc(((short)(64)))]
            get;
        }

        /// <summary>
        /// _obj is a 32-bit int, the same width as DelphiObj, so any value exchanged through this
        /// pair is limited to 32 bits; _own has no MarshalAs, so in COM interop it marshals as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        [TypeLibFunc(((short)(64)))]
        new void AttachDelphiObj(
            [In()] int _obj, 
            [In()] bool _own);

        /// <summary>
        /// Strings come back as BSTRs; the marshaller copies each into a new managed string and
        /// frees the BSTR, so every read crosses into the component and allocates.
        /// </summary>
        [DispId(301)]
        string Description {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only 32-bit integer; with no setter, managed code cannot assign it through this
        /// interface.
        /// </summary>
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

        /// <summary>
        /// Returned as a BSTR like Description, so each read yields a fresh managed string.
        /// </summary>
        [DispId(304)]
        string WKT {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Both arguments are In only: _epsg goes by value, and _wkt becomes a BSTR that the
        /// marshaller allocates for the call and frees afterwards; a null string marshals as a null
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void Create_(
            [In()] int _epsg, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// The point reference is passed in and out: the component receives the interface pointer,
        /// and whatever pointer it leaves in the slot is written back to the caller's variable, so
        /// callers must read that variable after the call rather than keep the earlier reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Project3D_Ref(
            [In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void Unproject3D_Ref(
            [In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Unlike the _Ref pair, the input is In only and the result comes back as a separately
        /// returned interface, so the caller's variable is never reassigned.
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
        /// Returning counterpart of Project3D_Ref: same point type, but the input is In only and
        /// the result is the return value.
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
        /// This boolean and the three after it have getters only and marshal as VARIANT_BOOL by
        /// default.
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
        /// Returned as an interface pointer, so each read is a call into the component that hands
        /// back a COM object.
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
        /// Has its own DispId, 415, apart from Description at 301, so to both the vtable and
        /// IDispatch these are two separate members.
        /// </summary>
        [DispId(415)]
        string Description_ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// new hides the member of the same name in IXBaseObject; this declaration takes its own
        /// slot at this position with DispId 416, and calls through this interface go here.
        /// </summary>
        [DispId(416)]
        new int Error {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(416)]
            get;
        }

        /// <summary>
        /// From here to the end the settable parameters use DispIds 420 to 438, in the same order
        /// in which IXGIS_CSProjParameters uses 301 to 319; a late-bound caller must use the id of
        /// the interface it holds, for example CentralMeridian is 420 here and 301 there.
        /// </summary>
        [DispId(420)]
        double CentralMeridian {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            get;
            // The setter passes the double in by value; no managed code runs between the call and
            // the component.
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
        /// Zone is the only integer among the settable parameters, marshalled as a 32-bit int in
        /// both directions.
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
        /// Last declared member, so its getter and setter hold the final vtable slots; new members
        /// can only be added after it without shifting existing slots.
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

    /// <summary>
    /// A separate interface identifier, so a COM object that answers QueryInterface for only one of
    /// the two interfaces cannot be cast to the other.
    /// </summary>
    [ComImport()]
    [Guid("A57472CD-F4AC-48AF-96A8-F5CF13ED2F26")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IXGIS_CSProjParameters : IXBaseObject {
        /// <summary>
        /// The base members are repeated first, as in IXGIS_CSProjOrthographic, so that this vtable
        /// also begins with the IXBaseObject slots.
        /// </summary>
        [DispId(100000301)]
        new int  DelphiObj {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100000301)]
            [TypeLibFunc(((short)(64)))]
            get;
        }

        /// <summary>
        /// Same signature and DispId as the base declaration; its position here, second, has to
        /// match the base's slot order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        [TypeLibFunc(((short)(64)))]
        new void AttachDelphiObj(
            [In()] int _obj, 
            [In()] bool _own);

        /// <summary>
        /// Same parameter names, types and order as the settable block in IXGIS_CSProjOrthographic,
        /// but numbered from 301; this interface declares no creation or conversion members.
        /// </summary>
        [DispId(301)]
        double CentralMeridian {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [param: In()]
            set;
        }

        [DispId(302)]
        double LatitudeOfOrigin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            [param: In()]
            set;
        }

        [DispId(303)]
        double FalseEasting {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            [param: In()]
            set;
        }

        [DispId(304)]
        double FalseNorthing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [param: In()]
            set;
        }

        [DispId(305)]
        double StandardParallel_1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(305)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(305)]
            [param: In()]
            set;
        }

        [DispId(306)]
        double StandardParallel_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            [param: In()]
            set;
        }

        [DispId(307)]
        double PseudoStandardParallel_1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Integer like its counterpart in IXGIS_CSProjOrthographic; every other parameter here is
        /// a double.
        /// </summary>
        [DispId(308)]
        int Zone {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(308)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(308)]
            [param: In()]
            set;
        }

        [DispId(309)]
        double ScaleFactor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(309)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(309)]
            [param: In()]
            set;
        }

        [DispId(310)]
        double LongitudeOfCenter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(310)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(310)]
            [param: In()]
            set;
        }

        [DispId(311)]
        double LatitudeOfCenter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(311)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(311)]
            [param: In()]
            set;
        }

        [DispId(312)]
        double Azimuth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(312)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(312)]
            [param: In()]
            set;
        }

        [DispId(313)]
        double LongitudeOfPoint_1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(313)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(313)]
            [param: In()]
            set;
        }

        [DispId(314)]
        double LatitudeOfPoint_1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(314)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(314)]
            [param: In()]
            set;
        }

        [DispId(315)]
        double LongitudeOfPoint_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(315)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(315)]
            [param: In()]
            set;
        }

        [DispId(316)]
        double LatitudeOfPoint_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(316)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(316)]
            [param: In()]
            set;
        }

        [DispId(317)]
        double XScale {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(317)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(317)]
            [param: In()]
            set;
        }

        [DispId(318)]
        double YScale {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(318)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(318)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Final slot of this interface at DispId 319, matching XYPlaneRotation at 438 in
        /// IXGIS_CSProjOrthographic; appending keeps earlier slots in place.
        /// </summary>
        [DispId(319)]
        double XYPlaneRotation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(319)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(319)]
            [param: In()]
            set;
        }
    }
}
