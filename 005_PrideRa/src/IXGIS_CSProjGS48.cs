/*
 * Declares for .NET callers a COM interface whose members are named after projection settings.
 * Callers read integer codes, strings and flags, set numeric parameters, and pass 2D and 3D points
 * to Project and Unproject calls. Every member is marked InternalCall and has a DispId, so the
 * runtime supplies no body and forwards each call to the COM object registered under the given
 * GUID. Strings cross as BSTR, integers as 32-bit I4, doubles as R8, and points and extents as
 * interface pointers. The order of declarations defines the interface layout after the inherited
 * IXBaseObject members, so members must not be reordered.
 */
using System.Runtime.InteropServices;

namespace PrideRa
{
    #region interfaces

    /// <summary>
    /// ComImport marks the interface as defined in COM, so calls on a reference of this type go
    /// through COM rather than to managed code.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("BDA92FCE-2791-484A-8291-1200C2EEF578")]
    [TypeLibTypeAttribute(4160)]
    public interface IXGIS_CSProjGS48 : PrideRa.IXBaseObject
    {
        /// <summary>
        /// DispId values must match the ones the COM side publishes, because late-bound callers
        /// look members up by number; changing one breaks dispatch even if the name stays the same.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(100000301), TypeLibFunc((short)(64))]
            get;
        }
        /// <summary>
        /// Both arguments are In only: an int sent as I4 and a flag sent as VARIANT_BOOL, the
        /// 16-bit COM boolean in which true is -1 rather than 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), TypeLibFunc((short)(64)), DispId(100000302)]
        void AttachDelphiObj([MarshalAs(UnmanagedType.I4), In] int _obj, [MarshalAs(UnmanagedType.VariantBool), In] bool _own);
        /// <summary>
        /// For a BStr return, the marshaler turns the native BSTR into a .NET string and frees the
        /// native copy, so callers need no cleanup.
        /// </summary>
        [DispId(301)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// EPSG and MasterEPSG are read-only 32-bit values, and Create_ is the only member here
        /// that takes a code as input.
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(302)]
            get;
        }
        [DispId(303)]
        int MasterEPSG
        {
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(303)]
            get;
        }
        /// <summary>
        /// Read-only like EPSG; Create_ is the only member that takes a string of this kind as
        /// input.
        /// </summary>
        [DispId(304)]
        string WKT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Takes an integer and a BSTR, both In only, and returns void. A failing HRESULT reaches
        /// the caller as a COM exception, and any other outcome can only be seen by reading
        /// properties afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(401)]
        void Create_([MarshalAs(UnmanagedType.I4), In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        /// <summary>
        /// The point is passed by ref with In and Out, so the callee may return a different object
        /// and the caller's variable is overwritten with it once the call ends.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(403)]
        void Project3D_Ref([MarshalAs(UnmanagedType.Interface), In, Out] ref XGIS_Point3D _coords);
        /// <summary>
        /// This is the reverse-direction counterpart of Project3D_Ref and has the same ref
        /// semantics: the caller's variable may point to a new object after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(404)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// The point is passed In only and a separate interface reference is returned. Unlike
        /// Project3D_Ref, the caller's argument variable still refers to the same object
        /// afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([MarshalAs(UnmanagedType.Interface), In] XGIS_Point _coords);
        /// <summary>
        /// The 3D forms at 407 and 408 return their result instead of taking a ref parameter, so
        /// they sit alongside the ref variants at 403 and 404 rather than replacing them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        /// <summary>
        /// Attribute order on a member has no effect, so listing the return marshalling first here
        /// changes nothing compared with the neighbouring members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(408)]
        XGIS_Point3D Unproject3D([MarshalAs(UnmanagedType.Interface), In] XGIS_Point3D _coords);
        /// <summary>
        /// Unlike IsSpheroid and IsGrid, this member and IsEllipsoid have no MarshalAs on the
        /// return, so default COM bool marshalling applies. Adding a MarshalAs that disagrees with
        /// the COM side would misread the value.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(409)]
            get;
        }
        [DispId(410)]
        bool IsEllipsoid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(410)]
            get;
        }
        /// <summary>
        /// The return is explicitly marshalled as VARIANT_BOOL, where a native -1 reads as true and
        /// 0 as false.
        /// </summary>
        [DispId(411)]
        bool IsSpheroid
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(411)]
            get;
        }
        [DispId(412)]
        bool IsGrid
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(412)]
            get;
        }
        /// <summary>
        /// ValidityExtent and ValidityOrigin are read-only and come back as COM interface
        /// references, not value structs.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(413)]
            get;
        }
        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(414)]
            get;
        }
        /// <summary>
        /// This is a separate member from Description, dispatched by 415 rather than 301. The
        /// trailing underscore is part of the name, so the two must not be merged.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only I4 with no setter, so callers can observe this value but cannot reset it
        /// through this interface.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(416)]
            [return: MarshalAs(UnmanagedType.I4)]
            get;
        }
        /// <summary>
        /// This is a read-write double whose getter returns R8 and whose setter takes the value In
        /// only. Each get/set pair shares one DispId, and the setter is dispatched as a property
        /// put.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(420)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            // [param: In] applies to the implicit value parameter of the setter.
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(420)]
            set;
        }
        [DispId(421)]
        double LatitudeOfOrigin
        {
            [return: MarshalAs(UnmanagedType.R8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(421)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(421)]
            set;
        }
        [DispId(422)]
        double FalseEasting
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(422)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(422)]
            set;
        }
        [DispId(423)]
        double FalseNorthing
        {
            [return: MarshalAs(UnmanagedType.R8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(423)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(423)]
            set;
        }
        /// <summary>
        /// StandardParallel_1 and StandardParallel_2 at 424 and 425 are separate read-write slots,
        /// and setting one leaves the other's slot unchanged on this side.
        /// </summary>
        [DispId(424)]
        double StandardParallel_1
        {
            [return: MarshalAs(UnmanagedType.R8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(424)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(424)]
            set;
        }
        [DispId(425)]
        double StandardParallel_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(425)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(425)]
            set;
        }
        [DispId(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(426)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            // This setter also states MarshalAs R8, which matches the default for a double, so it
            // marshals the same way as the setters that omit it.
            [param: MarshalAs(UnmanagedType.R8), In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(426)]
            set;
        }
        /// <summary>
        /// This is the only writable integer property in the interface, and it is read and written
        /// as I4.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(427)]
            [return: MarshalAs(UnmanagedType.I4)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(427)]
            set;
        }
        /// <summary>
        /// This is a read-write double like the other parameters, and both directions use R8.
        /// </summary>
        [DispId(428)]
        double ScaleFactor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(428)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: MarshalAs(UnmanagedType.R8), In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(428)]
            set;
        }
        [DispId(429)]
        double LongitudeOfCenter
        {
            [return: MarshalAs(UnmanagedType.R8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(429)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(429)]
            set;
        }
        [DispId(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(430)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(430)]
            set;
        }
        /// <summary>
        /// This is a read-write double; the getter and setter both use DispId 431.
        /// </summary>
        [DispId(431)]
        double Azimuth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(431)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: MarshalAs(UnmanagedType.R8), In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(431)]
            set;
        }
        /// <summary>
        /// Two point pairs, _1 and _2, each with a longitude and a latitude, occupy DispIds 432 to
        /// 435 in that order.
        /// </summary>
        [DispId(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(432)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: MarshalAs(UnmanagedType.R8), In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(432)]
            set;
        }
        [DispId(433)]
        double LatitudeOfPoint_1
        {
            [return: MarshalAs(UnmanagedType.R8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(433)]
            get;
            [param: MarshalAs(UnmanagedType.R8), In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(433)]
            set;
        }
        [DispId(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(434)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: MarshalAs(UnmanagedType.R8), In]
            [DispId(434), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(435)]
        double LatitudeOfPoint_2
        {
            [return: MarshalAs(UnmanagedType.R8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(435)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(435)]
            set;
        }
        /// <summary>
        /// XScale and YScale at 436 and 437 are independent read-write doubles, and each setter
        /// takes its value In only.
        /// </summary>
        [DispId(436)]
        double XScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(436)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(436)]
            set;
        }
        [DispId(437)]
        double YScale
        {
            [DispId(437), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(437)]
            set;
        }
        /// <summary>
        /// This is the last member in the layout. Appending new members after it keeps earlier
        /// slots in place, while inserting one above would shift every later slot.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(438)]
            [return: MarshalAs(UnmanagedType.R8)]
            get;
            [param: In]
            [DispId(438), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    #endregion interfaces
}
