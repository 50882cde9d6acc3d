/*
 * Declares a COM interop contract through which managed code drives an external COM object for a
 * map projection. It offers read-only identity and text properties, calls that convert 2D and 3D
 * points both ways, boolean and extent queries, and read-write numeric parameters. No managed code
 * runs behind any member: each call goes through the runtime's COM interop to the object
 * implementing the interface whose Guid is given below. DispId values name members for late-bound
 * callers. With no InterfaceType attribute the interface is treated as dual, so member order also
 * fixes the vtable slots the COM object must match.
 */
namespace PrideRa
{
    /// <summary>
    /// ComImport makes the runtime treat implementers as COM objects, so casting one to this
    /// interface triggers a QueryInterface for the Guid below; if the object does not support that
    /// interface the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DF074339-717F-42C3-9E01-75F2BCDD4CA5")]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IXGIS_CSProjEckert_I : PrideRa.IXBaseObject
    {
        /// <summary>
        /// DelphiObj is a read-only int whose value comes entirely from the COM object. Its DispId
        /// and the TypeLibFunc flag set it apart from the numbering the rest of this interface
        /// uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(100000301)] [System.Runtime.InteropServices.TypeLibFunc((short)64)] get; }



        /// <summary>
        /// Both arguments are In-only, so nothing is written back to the caller. The int has the
        /// same type as the value DelphiObj returns, so a value read from one object can be passed
        /// here on another; what _obj and _own do is decided inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFunc((short)64)]
        void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);

        /// <summary>
        /// The BSTR result is converted to a managed string and the native BSTR is freed by the
        /// marshaler; a null BSTR arrives as null, so callers should check before using the text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        string Description { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(301)] get; }



        /// <summary>
        /// EPSG has no setter on this interface, so its value can only change inside the COM
        /// object; the only member here that takes an int of this kind is the _epsg argument of
        /// Create_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        int EPSG { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(302)] get; }



        /// <summary>
        /// Read-only like EPSG, and exposed under its own DispId, so the two ints are fetched by
        /// separate calls and nothing on the managed side ties one to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)]
        int MasterEPSG { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(303)] get; }



        /// <summary>
        /// Read-only BSTR like Description, so the same null handling applies; the only member here
        /// that accepts a string of this kind is the _wkt argument of Create_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        string WKT { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(304)] get; }



        /// <summary>
        /// The string goes In as a BSTR allocated for the call, so the COM object never alters the
        /// caller's managed string; the int is passed by value and nothing comes back from either
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        void Create_([System.Runtime.InteropServices.In] int _epsg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);



        /// <summary>
        /// The ref argument is marked both In and Out, so the caller's variable is sent to the COM
        /// object and on return holds whatever interface pointer the object writes back. That may
        /// be the same point or a different one, so other references to the original point may not
        /// reflect the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(403)]
        void Project3D_Ref([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);



        /// <summary>
        /// Inverse partner of Project3D_Ref with the same in-out contract: read the converted point
        /// from the variable after the call, not from a copy of the reference taken before it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(404)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);



        /// <summary>
        /// The point travels as an interface pointer and the result comes back as a separate one;
        /// since _coords is not ref, the caller's variable is never reassigned, unlike the _Ref
        /// methods above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);



        /// <summary>
        /// Same calling shape as Project, in the other direction; a round trip through Project and
        /// then Unproject gives back a point only as exact as the COM object's math.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);



        /// <summary>
        /// Returning form of Project3D_Ref: the argument variable keeps its reference and the
        /// converted point is the return value, so callers who need the input afterwards should
        /// prefer this form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);



        /// <summary>
        /// Returning form of Unproject3D_Ref, with the same rule that the caller's variable is left
        /// pointing at the input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// On a COM interface a bool marshals by default as VARIANT_BOOL, so any nonzero value the
        /// object reports reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        bool IsRevertible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(409)] get; }



        /// <summary>
        /// Read-only flag from the COM object; like the other Is properties it takes no argument
        /// and cannot be set from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        bool IsEllipsoid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(410)] get; }



        /// <summary>
        /// Read-only flag with the same VARIANT_BOOL marshaling as IsRevertible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(411)]
        bool IsSpheroid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(411)] get; }



        /// <summary>
        /// Read-only flag; the interface offers no way to change it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        bool IsGrid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(412)] get; }



        /// <summary>
        /// The extent comes back as an interface pointer, so it can be null when the object reports
        /// none; check before reading its fields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        PrideRa.XGIS_Extent ValidityExtent { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(413)] get; }



        /// <summary>
        /// Interface-pointer result like ValidityExtent, with the same possibility of null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        PrideRa.XGIS_Point ValidityOrigin { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(414)] get; }



        /// <summary>
        /// A separate member from Description with its own DispId, so the two strings are fetched
        /// independently and need not agree.
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        string Description_ { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(415)] get; }



        /// <summary>
        /// Read-only int taken straight from the COM object; this interface has no member that
        /// clears it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        int Error { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(416)] get; }



        /// <summary>
        /// Each read-write property uses one DispId for both get and set, which IDispatch tells
        /// apart by the property-get and property-put flags. Values pass as doubles with no range
        /// check on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        double CentralMeridian { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(420)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(420)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Read-write double; any value, including NaN or infinity, is passed to the COM object
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(421)]
        double LatitudeOfOrigin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(421)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(421)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Setting this sends the double straight to the COM object; reading it back returns
        /// whatever the object stores.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        double FalseEasting { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(422)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(422)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Same get/put pairing under one DispId as FalseEasting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(423)]
        double FalseNorthing { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(423)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(423)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// First of two numbered parallels; each has its own DispId, so setting one does not touch
        /// the other from the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        double StandardParallel_1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(424)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(424)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Second parallel, read and written independently of StandardParallel_1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(425)]
        double StandardParallel_2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(425)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(425)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Read-write double under its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        double PseudoStandardParallel_1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(426)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(426)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Unlike its neighbours this parameter is an int, so fractional values cannot be expressed
        /// through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        int Zone { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(427)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(427)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Read-write double passed unchecked to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        double ScaleFactor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(428)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(428)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Read-write double under its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        double LongitudeOfCenter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(429)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(429)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Read-write double paired by name with LongitudeOfCenter, but each is set by a separate
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        double LatitudeOfCenter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(430)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(430)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Read-write double passed unchecked to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        double Azimuth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(431)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(431)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// First of four point coordinates, each with its own DispId, so a point is set through two
        /// separate property writes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        double LongitudeOfPoint_1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(432)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(432)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Latitude half of the first point; writing it leaves LongitudeOfPoint_1 as it was on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(433)]
        double LatitudeOfPoint_1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(433)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(433)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Longitude of the second point, set independently of the first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(434)]
        double LongitudeOfPoint_2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(434)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(434)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Latitude of the second point.
        /// </summary>
        [System.Runtime.InteropServices.DispId(435)]
        double LatitudeOfPoint_2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(435)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(435)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Read-write double under its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        double XScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(436)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(436)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Read-write double set independently of XScale.
        /// </summary>
        [System.Runtime.InteropServices.DispId(437)]
        double YScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(437)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(437)] [param: System.Runtime.InteropServices.In] set; }



        /// <summary>
        /// Last member, so its get and set take the final vtable slots; new members must go after
        /// it to keep every earlier slot where the COM object expects it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        double XYPlaneRotation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(438)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(438)] [param: System.Runtime.InteropServices.In] set; }
    }
}
