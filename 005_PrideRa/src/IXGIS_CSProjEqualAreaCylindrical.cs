#pragma warning disable 1591

namespace PrideRa
{

    /// <summary>
    /// The value 4160 is TypeLibTypeFlags.FDual (64) plus FDispatchable (4096), so the interface
    /// can be reached both through IDispatch by DispId and through its vtable. ComImport with the
    /// Guid means the runtime never looks for a managed implementation. Casting a runtime-callable
    /// wrapper to this type performs a QueryInterface for that GUID, and if the object does not
    /// answer it, the cast throws InvalidCastException. None of the members sets PreserveSig, so a
    /// failing HRESULT from any call surfaces as an exception instead of a return code.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)(4160))]
    [System.Runtime.InteropServices.Guid("0B8DB64E-86FA-4AE8-B747-B912987903F9")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IXGIS_CSProjEqualAreaCylindrical : PrideRa.IXBaseObject
    {
        #region COM Interop

        /// <summary>
        /// Declarations are listed in vtable slot order. Moving, inserting or deleting one shifts
        /// every later slot, so early-bound calls would reach the wrong native method, while
        /// DispId-based calls would still match. TypeLibFunc value 64 is FHidden: it hides this
        /// getter and AttachDelphiObj from type-library browsers but leaves both callable. The
        /// getter is read-only and returns a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj { [System.Runtime.InteropServices.DispId(100000301)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] get; }
        /// <summary>
        /// Both arguments are In only, so nothing flows back through them. In a COM interface the
        /// bool is marshaled by default as a VARIANT_BOOL. Like every void member here, it reports
        /// failure only through the exception raised from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000302)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);
        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// copy. A null BSTR arrives as a null string rather than an empty one, so callers should
        /// check for both.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)] string Description { [System.Runtime.InteropServices.DispId(301)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// EPSG and MasterEPSG are separate getter-only ints under their own DispIds. Neither has a
        /// setter, so assigning to them does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)] int EPSG { [System.Runtime.InteropServices.DispId(302)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(303)] int MasterEPSG { [System.Runtime.InteropServices.DispId(303)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// WKT comes back as a BSTR converted to a managed string, the same way as Description. It
        /// is read-only here; the only member in this interface that takes a WKT string as input is
        /// Create_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)] string WKT { [System.Runtime.InteropServices.DispId(304)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Create_ takes an int and a BSTR, both In only, and returns nothing. Any state it sets up
        /// has to be observed afterwards through the getters, such as EPSG, WKT or Error.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] void Create_([System.Runtime.InteropServices.In] int _epsg, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
        /// <summary>
        /// The point is passed by ref and marked both In and Out, so the interface pointer is
        /// marshaled in and the value written back replaces the caller's variable when the call
        /// returns. That value may or may not be the same object that was passed in. C# requires
        /// the variable to be definitely assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] void Project3D_Ref([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        /// <summary>
        /// Unproject3D_Ref follows the same in-and-out pattern as Project3D_Ref. After the call,
        /// the caller's variable holds whatever XGIS_Point3D reference the native side wrote back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] void Unproject3D_Ref([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        /// <summary>
        /// Unlike the _Ref forms, the argument is In only, so the caller's variable is never
        /// replaced. The result comes back as a separate interface reference in the return value.
        /// Project and Unproject share the same signature shape for two-dimensional XGIS_Point
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(405)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        [System.Runtime.InteropServices.DispId(406)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        /// <summary>
        /// Project3D and Unproject3D are the value-returning counterparts of Project3D_Ref and
        /// Unproject3D_Ref. They take an XGIS_Point3D In only and return an XGIS_Point3D interface
        /// reference, so switching a caller between the two styles changes whether its own variable
        /// is overwritten.
        /// </summary>
        [System.Runtime.InteropServices.DispId(407)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        [System.Runtime.InteropServices.DispId(408)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        /// <summary>
        /// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid are getter-only booleans. Each read is
        /// a separate call into the native object rather than a cached field, so a loop that tests
        /// them repeatedly makes a cross-boundary call on every iteration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)] bool IsRevertible { [System.Runtime.InteropServices.DispId(409)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(410)] bool IsEllipsoid { [System.Runtime.InteropServices.DispId(410)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(411)] bool IsSpheroid { [System.Runtime.InteropServices.DispId(411)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(412)] bool IsGrid { [System.Runtime.InteropServices.DispId(412)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ValidityExtent and ValidityOrigin are getter-only and return interface references to
        /// XGIS_Extent and XGIS_Point. Nothing in this declaration says whether repeated reads
        /// return the same object or a fresh one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)] PrideRa.XGIS_Extent ValidityExtent { [System.Runtime.InteropServices.DispId(413)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        [System.Runtime.InteropServices.DispId(414)] PrideRa.XGIS_Point ValidityOrigin { [System.Runtime.InteropServices.DispId(414)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Description_ has DispId 415, distinct from Description at 301, so the two are separate
        /// native members with separate slots. Renaming either one to match the other would give
        /// the interface two members with one name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)] string Description_ { [System.Runtime.InteropServices.DispId(415)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Error is a plain getter-only int, separate from the exception path raised by failing
        /// HRESULTs. Reading it is itself a call and can throw like any other member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)] int Error { [System.Runtime.InteropServices.DispId(416)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// From here to the end, every parameter property has both a getter and a setter sharing
        /// one DispId, with the setter value marked In. The managed side applies no range check, so
        /// any double, including NaN or infinity, is passed to the native object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)] double CentralMeridian { [System.Runtime.InteropServices.DispId(420)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(420)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(421)] double LatitudeOfOrigin { [System.Runtime.InteropServices.DispId(421)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(421)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(422)] double FalseEasting { [System.Runtime.InteropServices.DispId(422)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(422)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(423)] double FalseNorthing { [System.Runtime.InteropServices.DispId(423)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(423)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(424)] double StandardParallel_1 { [System.Runtime.InteropServices.DispId(424)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(424)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(425)] double StandardParallel_2 { [System.Runtime.InteropServices.DispId(425)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(425)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(426)] double PseudoStandardParallel_1 { [System.Runtime.InteropServices.DispId(426)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(426)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Zone is the only read/write int among these parameters; every other one is a double. Its
        /// setter passes the value straight through in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)] int Zone { [System.Runtime.InteropServices.DispId(427)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(427)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(428)] double ScaleFactor { [System.Runtime.InteropServices.DispId(428)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(428)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(429)] double LongitudeOfCenter { [System.Runtime.InteropServices.DispId(429)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(429)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(430)] double LatitudeOfCenter { [System.Runtime.InteropServices.DispId(430)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(430)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(431)] double Azimuth { [System.Runtime.InteropServices.DispId(431)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(431)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(432)] double LongitudeOfPoint_1 { [System.Runtime.InteropServices.DispId(432)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(432)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(433)] double LatitudeOfPoint_1 { [System.Runtime.InteropServices.DispId(433)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(433)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(434)] double LongitudeOfPoint_2 { [System.Runtime.InteropServices.DispId(434)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(434)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(435)] double LatitudeOfPoint_2 { [System.Runtime.InteropServices.DispId(435)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(435)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// XScale, YScale and XYPlaneRotation follow the same get/set pattern. XYPlaneRotation
        /// occupies the final vtable slot, so a new member has to be appended after it; inserting
        /// it earlier would move every later slot and break early-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)] double XScale { [System.Runtime.InteropServices.DispId(436)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(436)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(437)] double YScale { [System.Runtime.InteropServices.DispId(437)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(437)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.DispId(438)] double XYPlaneRotation { [System.Runtime.InteropServices.DispId(438)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(438)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }

        #endregion
    }
}
