/*
 * Declares a COM interface through which managed code drives a projection object that lives
 * outside the CLR, so none of its members have a managed body. Create_ takes an EPSG code and a
 * WKT string; Project, Unproject and their 3D and by-reference forms move points across the
 * projection. Read-only flags and extents describe the result, and a block of read/write doubles
 * plus the int Zone hold projection parameters. All these members go through the same COM object,
 * so their values are its shared state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PrideRa
{
    /// <summary>
    /// ComImport makes the CLR wrap an existing COM object instead of creating a managed one, and
    /// the Guid must match the interface ID the COM server registers. FDual with FDispatchable lets
    /// callers bind early through the vtable or late through IDispatch by DispId. For early binding
    /// the member order sets the slot order, so inserting or reordering members shifts every later
    /// slot.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("096F2443-3EAB-4207-B9CF-4CAF2A3F2D2E")]
    public interface IXGIS_CSProjAitof : IXBaseObject
    {
        /// <summary>
        /// FHidden keeps this int out of type-library browsers without changing how callers reach
        /// it. The value is passed on exactly as the COM object reports it. The property and its
        /// getter share DispId 100000301, which is the id a late-bound IDispatch::Invoke must use.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [DispId(100000301)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Takes an int of the same type DelphiObj returns, plus a flag named _own; both go to the
        /// COM object unchanged. By default a bool parameter on a COM interface marshals as a
        /// VARIANT_BOOL.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// The BStr return tells the marshaler to turn the returned BSTR into a managed string and
        /// free the native copy, so callers get an ordinary string.
        /// </summary>
        [DispId(301)]
        string Description
        {
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// EPSG, MasterEPSG and WKT have getters only. Create_ is the only member here that accepts
        /// an EPSG code or WKT text, so it is how these values reach the object.
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(303)]
        int MasterEPSG
        {
            [DispId(303)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(304)]
        string WKT
        {
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Sends an int and a BSTR built from the managed string; any failure comes back through
        /// COM and is not checked on the managed side. The trailing underscore is part of the COM
        /// name the DispId binds to.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Create_([In] int _epsg, [In][MarshalAs(UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// With ref plus In and Out the interface pointer travels both ways, so after the call the
        /// caller's variable may point to a different XGIS_Point3D than the one it passed. Code
        /// that keeps the old reference elsewhere will not see a replacement.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Project3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Uses the same ref, in-and-out pattern as Project3D_Ref, but calls DispId 404 rather than
        /// 403.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unproject3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Unlike the _Ref forms, the argument is passed in only and the result comes back as a
        /// separate interface pointer. The caller's reference is left unchanged, and the returned
        /// object must be used to read the output.
        /// </summary>
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        XGIS_Point Project([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        XGIS_Point Unproject([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// The 3D pair returns XGIS_Point3D under DispIds 407 and 408, and the 2D pair returns
        /// XGIS_Point under 405 and 406. Binding a call to the wrong id would marshal the wrong
        /// interface type.
        /// </summary>
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        XGIS_Point3D Project3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        XGIS_Point3D Unproject3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid have getters only and are read from the
        /// COM object on each access. Like other bool values on this interface, they marshal by
        /// default as VARIANT_BOOL.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            [DispId(409)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(410)]
        bool IsEllipsoid
        {
            [DispId(410)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(411)]
        bool IsSpheroid
        {
            [DispId(411)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(412)]
        bool IsGrid
        {
            [DispId(412)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returns an interface pointer, not a copied value, so callers receive an XGIS_Extent
        /// wrapper for whatever object the COM side hands back.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Description_ is a separate member from Description, under DispId 415 rather than 301.
        /// Late-bound callers must use the id that matches the property they want.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// A read-only int fetched from the COM object on each read. No member of this interface
        /// resets it.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [DispId(416)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// From here to the end each parameter has both a getter and a setter under one DispId. For
        /// example, an IDispatch call with id 420 and DISPATCH_PROPERTYPUT writes CentralMeridian,
        /// and DISPATCH_PROPERTYGET reads it back. The In attribute on each setter value marks it
        /// as sent to the COM object only.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(420)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(421)]
        double LatitudeOfOrigin
        {
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(421)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(422)]
        double FalseEasting
        {
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(422)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(423)]
        double FalseNorthing
        {
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(423)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(424)]
        double StandardParallel_1
        {
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(424)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(425)]
        double StandardParallel_2
        {
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(425)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(426)]
        double PseudoStandardParallel_1
        {
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(426)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Zone is the only read/write parameter typed int, so late-bound callers must pass an
        /// integer, not a double, under DispId 427.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(427)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(428)]
        double ScaleFactor
        {
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(428)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(429)]
        double LongitudeOfCenter
        {
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(429)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(430)]
        double LatitudeOfCenter
        {
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(430)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(431)]
        double Azimuth
        {
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(431)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(432)]
        double LongitudeOfPoint_1
        {
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(432)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(433)]
        double LatitudeOfPoint_1
        {
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(433)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(434)]
        double LongitudeOfPoint_2
        {
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(434)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(435)]
        double LatitudeOfPoint_2
        {
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(435)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// XScale, YScale and XYPlaneRotation follow the same get/set pattern as the parameters
        /// above, under DispIds 436 to 438. Each get reads the value from the COM object, not from
        /// a managed copy.
        /// </summary>
        [DispId(436)]
        double XScale
        {
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(436)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(437)]
        double YScale
        {
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(437)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(438)]
        double XYPlaneRotation
        {
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(438)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
    }
}
