/*
 * Declares the managed view of a COM projection object, so .NET code calls into a native
 * implementation through the runtime's COM interop rather than into managed code. A caller can set
 * up an instance with Create_ from an integer code and a text definition, read the read-only
 * descriptive and status properties, adjust the read-write numeric parameters, and pass XGIS_Point
 * or XGIS_Point3D objects to the Project and Unproject family. Every member is an InternalCall
 * stub: the runtime marshals the arguments (strings as BSTR, point and extent objects as interface
 * pointers), and because the interface has no fields, any state shared between calls lives in the
 * COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
    /// <summary>
    /// The Guid is the interface identifier the runtime passes to QueryInterface when a COM object
    /// is cast to this type, so a mismatch with the server makes the cast fail. ComImport marks the
    /// interface as implemented in COM. TypeLibType 4160 is the FDual and FDispatchable flags
    /// together, so members are reachable both through the vtable and through IDispatch by DispId.
    /// </summary>
    [Guid("2f11a4e9-609f-44ec-81f1-af0cca227d81")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IXGIS_CSProjFahey : IXBaseObject
    {
        #region Property DelphiObj (read-only)
        /// <summary>
        /// An early-bound ComImport interface maps its members to vtable slots in declaration
        /// order. Inserting, removing or reordering any member below shifts every later call onto a
        /// different native function, even though the DispIds stay the same.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            #region Getter
            // TypeLibFunc 0x40 is the FHidden flag: it only hides the member from type browsers
            // and leaves it callable.
            [DispId(100000301)]
            [TypeLibFunc(0x40)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        /// <summary>
        /// Shares the hidden flag and the 1000003xx DispId range with DelphiObj. The bool is
        /// marshaled with the COM interop default, as a VARIANT_BOOL.
        /// </summary>
        [DispId(100000302)]
        [TypeLibFunc(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        #region Property Description (read-only)
        /// <summary>
        /// BStr return marshaling copies the native BSTR into a managed string and frees the native
        /// one, so the caller gets an ordinary string and releases nothing.
        /// </summary>
        [DispId(301)]
        string Description
        {
            #region Getter
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property EPSG (read-only)
        /// <summary>
        /// No setter is declared, so managed callers cannot assign this directly; Create_ is the
        /// member in this interface that takes an EPSG argument.
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            #region Getter
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property MasterEPSG (read-only)
        /// <summary>
        /// A plain 32-bit integer under its own DispId 303, read independently of EPSG, with no
        /// marshaling conversion.
        /// </summary>
        [DispId(303)]
        int MasterEPSG
        {
            #region Getter
            [DispId(303)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property WKT (read-only)
        /// <summary>
        /// Copied out as a BSTR like Description; a null BSTR from the server arrives as a null
        /// managed string.
        /// </summary>
        [DispId(304)]
        string WKT
        {
            #region Getter
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        /// <summary>
        /// The integer goes by value, and the text goes as a BSTR that the marshaler allocates for
        /// the call and frees afterwards; a null string is sent as a null BSTR.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create_([In] int _epsg, [In][MarshalAs(UnmanagedType.BStr)] string _wkt);
        /// <summary>
        /// In, Out and ref together marshal the point interface pointer both ways. The native
        /// method receives the caller's object and may hand back a different one, and after the
        /// call the caller's variable holds whatever pointer came back. Project3D, at DispId 407,
        /// instead passes the argument in only and returns its result separately.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Reverse direction of Project3D_Ref, with the same two-way ref marshaling, so the
        /// caller's variable can end up referring to another object.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// The input is in-only, so the caller's variable is never reassigned. The result comes
        /// back as an interface pointer that the runtime wraps, and a null pointer arrives as null.
        /// </summary>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// Counterpart of Project for the reverse direction, with the same in-only argument and
        /// wrapped interface result.
        /// </summary>
        [DispId(406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// Three-dimensional form of Project; unlike Project3D_Ref, it leaves the caller's variable
        /// pointing at the object it passed.
        /// </summary>
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// Reverse of Project3D, returning the result rather than replacing the argument reference.
        /// </summary>
        [DispId(408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        #region Property IsRevertible (read-only)
        /// <summary>
        /// The native VARIANT_BOOL is converted by default interop marshaling: zero becomes false
        /// and any nonzero value becomes true.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            #region Getter
            [DispId(409)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property IsEllipsoid (read-only)
        [DispId(410)]
        bool IsEllipsoid
        {
            #region Getter
            [DispId(410)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property IsSpheroid (read-only)
        [DispId(411)]
        bool IsSpheroid
        {
            #region Getter
            [DispId(411)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property IsGrid (read-only)
        [DispId(412)]
        bool IsGrid
        {
            #region Getter
            [DispId(412)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property ValidityExtent (read-only)
        /// <summary>
        /// Each read of this property is a separate COM call that yields a wrapped interface
        /// pointer, so read it once into a local when it is used repeatedly.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            #region Getter
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property ValidityOrigin (read-only)
        /// <summary>
        /// Returned as an interface pointer like ValidityExtent, and fetched again on every read.
        /// </summary>
        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            #region Getter
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property Description_ (read-only)
        /// <summary>
        /// A member separate from Description, bound under DispId 415 rather than 301. Both come
        /// back as BSTR copies.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            #region Getter
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property Error (read-only)
        /// <summary>
        /// A plain int under DispId 416. No member uses PreserveSig, so a failing HRESULT from any
        /// call still throws a COMException; this value and exceptions are separate channels.
        /// </summary>
        [DispId(416)]
        int Error
        {
            #region Getter
            [DispId(416)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
        }
        #endregion
        #region Property CentralMeridian (read-write)
        /// <summary>
        /// From here on, each read-write property pairs a getter and setter under one DispId, in
        /// the range 420 to 438. Through IDispatch, that makes the setter a property-put on the
        /// same member, and every assignment is its own call into the COM object.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            #region Getter
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            // The In attribute applies to the implicit value argument; a double is blittable, so
            // it is passed by value either way.
            [DispId(420)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property LatitudeOfOrigin (read-write)
        [DispId(421)]
        double LatitudeOfOrigin
        {
            #region Getter
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(421)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property FalseEasting (read-write)
        [DispId(422)]
        double FalseEasting
        {
            #region Getter
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(422)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property FalseNorthing (read-write)
        [DispId(423)]
        double FalseNorthing
        {
            #region Getter
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(423)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property StandardParallel_1 (read-write)
        [DispId(424)]
        double StandardParallel_1
        {
            #region Getter
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(424)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property StandardParallel_2 (read-write)
        [DispId(425)]
        double StandardParallel_2
        {
            #region Getter
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(425)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property PseudoStandardParallel_1 (read-write)
        [DispId(426)]
        double PseudoStandardParallel_1
        {
            #region Getter
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(426)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property Zone (read-write)
        /// <summary>
        /// This is the only read-write parameter typed int rather than double. Assigning a
        /// fractional value needs an explicit cast, which truncates toward zero: (int)33.7 gives
        /// 33.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            #region Getter
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(427)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property ScaleFactor (read-write)
        /// <summary>
        /// Like the other double parameters, this crosses the boundary unchanged, with no unit or
        /// range conversion by the marshaler.
        /// </summary>
        [DispId(428)]
        double ScaleFactor
        {
            #region Getter
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(428)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property LongitudeOfCenter (read-write)
        [DispId(429)]
        double LongitudeOfCenter
        {
            #region Getter
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(429)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property LatitudeOfCenter (read-write)
        [DispId(430)]
        double LatitudeOfCenter
        {
            #region Getter
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(430)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property Azimuth (read-write)
        [DispId(431)]
        double Azimuth
        {
            #region Getter
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(431)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property LongitudeOfPoint_1 (read-write)
        [DispId(432)]
        double LongitudeOfPoint_1
        {
            #region Getter
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(432)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property LatitudeOfPoint_1 (read-write)
        [DispId(433)]
        double LatitudeOfPoint_1
        {
            #region Getter
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(433)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property LongitudeOfPoint_2 (read-write)
        [DispId(434)]
        double LongitudeOfPoint_2
        {
            #region Getter
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(434)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property LatitudeOfPoint_2 (read-write)
        [DispId(435)]
        double LatitudeOfPoint_2
        {
            #region Getter
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(435)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property XScale (read-write)
        /// <summary>
        /// XScale and YScale have separate setters, so setting both takes two COM calls, and
        /// between them the object holds the new XScale with the old YScale.
        /// </summary>
        [DispId(436)]
        double XScale
        {
            #region Getter
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(436)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property YScale (read-write)
        [DispId(437)]
        double YScale
        {
            #region Getter
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(437)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
        #region Property XYPlaneRotation (read-write)
        /// <summary>
        /// This is the last member and holds the final vtable slot, so any new member has to be
        /// appended after it to keep all existing slots unchanged.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation
        {
            #region Getter
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            #endregion
            #region Setter
            [DispId(438)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            #endregion
        }
        #endregion
    }
}
