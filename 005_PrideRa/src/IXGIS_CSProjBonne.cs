/*
 * Declares a COM interface through which managed code drives a native coordinate-projection
 * object; there are no managed bodies, and each call is forwarded by the runtime to the COM object
 * behind it. A caller first sets up the object, either with Create_ (an integer code plus a WKT
 * string) or by handing over an existing native object with AttachDelphiObj. It then reads or sets
 * the projection parameters through the read/write double properties. Finally it converts points
 * with the paired Project and Unproject methods, in 2D or 3D. Several read-only properties report
 * the resulting state, such as the identifiers, validity area and flags.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the native type. With no InterfaceType
    /// attribute the interface is treated as dual, so the declaration order of members fixes the
    /// vtable slots, and reordering or inserting members misroutes early-bound calls. Each DispId
    /// must also match the type library for late-bound callers.
    /// </summary>
    [ComImport]
    [TypeLibType((short)4160)]
    [Guid("39F65650-4B5B-4354-ACAC-F2A17EA25144")]
    public interface IXGIS_CSProjBonne : IXBaseObject
    {
        /// <summary>
        /// Exposes the native object as a plain int, not as a managed reference. A getter and
        /// setter sharing one DispId, as here and below, are told apart by COM's get/put invoke
        /// kind.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)64)]
            [DispId(100000301)]
            get;
        }

        /// <summary>
        /// Takes the same kind of int value that DelphiObj returns, plus a bool flag named _own. No
        /// conversion happens on the managed side; both values go straight to the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        [TypeLibFunc((short)64)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Returned as a BSTR and converted to a managed string, which is freed by the marshaller
        /// after the copy.
        /// </summary>
        [DispId(301)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only here. The only setter-like path shown for this value is the _epsg argument of
        /// Create_.
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get;
        }

        /// <summary>
        /// A second integer identifier with its own DispId (303), distinct from EPSG (302).
        /// </summary>
        [DispId(303)]
        int MasterEPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get;
        }

        /// <summary>
        /// The WKT text, returned as a BSTR. The matching input is the _wkt argument of Create_.
        /// </summary>
        [DispId(304)]
        string WKT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Initialises the object from an integer code and a WKT string in a single call. Call it
        /// before projecting and before relying on the read-only identifiers above it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void Create_([In] int _epsg, [In][MarshalAs(UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// Because the argument is ref and marked In/Out, the caller's variable is passed in and
        /// whatever interface pointer the native side hands back is written into it. Project3D, by
        /// contrast, leaves the argument variable alone and returns its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Project3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Inverse of Project3D_Ref, with the same in-place ref semantics for the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void Unproject3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// The 2D forward conversion; the input point is passed in only and the result is the
        /// returned interface. Unproject below is its inverse.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// The four bool flags in this block are read-only and are marshalled as COM booleans.
        /// Their values come entirely from the native object.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(409)]
            get;
        }

        [DispId(410)]
        bool IsEllipsoid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(410)]
            get;
        }

        [DispId(411)]
        bool IsSpheroid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(411)]
            get;
        }

        [DispId(412)]
        bool IsGrid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(412)]
            get;
        }

        /// <summary>
        /// The extent and origin objects come back as COM interface references, not as managed
        /// value copies.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [DispId(413)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [DispId(414)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A separate member from Description: it has a different DispId (415 vs 301) and a
        /// trailing underscore. Callers must pick the one they mean, since the two go to different
        /// native slots.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            [DispId(415)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returned as a raw int; this interface gives no meaning to particular values, so callers
        /// should treat any interpretation as coming from the native side.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [DispId(416)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// From here to the end, every parameter is read/write. The setter passes its value in
        /// only, so a change takes effect on the native object rather than on any local copy.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(421)]
        double LatitudeOfOrigin
        {
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(422)]
        double FalseEasting
        {
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(423)]
        double FalseNorthing
        {
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(424)]
        double StandardParallel_1
        {
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(425)]
        double StandardParallel_2
        {
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(426)]
        double PseudoStandardParallel_1
        {
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The only integer-valued parameter in the settable group; all the others are double.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(428)]
        double ScaleFactor
        {
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(429)]
        double LongitudeOfCenter
        {
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(430)]
        double LatitudeOfCenter
        {
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(431)]
        double Azimuth
        {
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(432)]
        double LongitudeOfPoint_1
        {
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(433)]
        double LatitudeOfPoint_1
        {
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(434)]
        double LongitudeOfPoint_2
        {
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(435)]
        double LatitudeOfPoint_2
        {
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// XScale and YScale are separate settable values, each with its own DispId.
        /// </summary>
        [DispId(436)]
        double XScale
        {
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(437)]
        double YScale
        {
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The last member, so it occupies the final vtable slot. New members must be appended
        /// after it to keep existing slots unchanged.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation
        {
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
