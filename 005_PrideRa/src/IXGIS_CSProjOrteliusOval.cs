/*
 * Declares a COM interface through which managed code reaches a native projection object; the
 * runtime forwards every member to that COM object, and none has a managed body. Callers read
 * identifying data (description, EPSG codes, WKT) and convert coordinates forward and back with
 * the Project and Unproject families. They also read or write the numeric projection parameters as
 * properties. Strings cross the boundary as BSTRs, and points and extents cross as COM interface
 * pointers, so each call is marshalled rather than being a plain field access.
 */
namespace PrideRa
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// ComImport with this GUID makes casting a runtime callable wrapper to this type issue a
/// QueryInterface for that IID, so the GUID must match the one the native object answers to or the
/// cast throws InvalidCastException. The dual and dispatchable flags let callers bind either early
/// through the vtable or late through IDispatch using the DispId values. Vtable slots follow the
/// order in which the members below are declared, so reordering members or changing DispIds breaks
/// the matching binding path.
/// </summary>
[ComImportAttribute()]
[GuidAttribute("8FCC5BF5-8709-4C80-A6EC-AF78DBE62188")]
[TypeLibTypeAttribute((System.Int16)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
public interface IXGIS_CSProjOrteliusOval : IXBaseObject
{
    /// <summary>
    /// The two hidden members use DispIds in the 100000300 range, apart from the 3xx descriptive
    /// getters and the 4xx operations and parameters. The getter repeats the property's DispId.
    /// FHidden only hides the member from type library browsers; it can still be called.
    /// </summary>
    [DispId(100000301)]
    int DelphiObj
    {
        [DispId(100000301)]
        [TypeLibFuncAttribute((short)TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// Both arguments are passed one-way under In, so nothing is returned through them. Because
    /// PreserveSig is not set on any member here, a failing HRESULT from the native side surfaces
    /// as a COMException rather than as a return value.
    /// </summary>
    [DispId(100000302)]
    [TypeLibFuncAttribute((short)TypeLibFuncFlags.FHidden)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void AttachDelphiObj([In] int _obj, [In] bool _own);
    /// <summary>
    /// On return, BStr marshalling copies the native BSTR into a managed string and releases the
    /// native copy. A null BSTR arrives as null.
    /// </summary>
    [DispId(301)]
    string Description
    {
        [DispId(301)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    [DispId(302)]
    int EPSG
    {
        [DispId(302)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(303)]
    int MasterEPSG
    {
        [DispId(303)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(304)]
    string WKT
    {
        [DispId(304)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// Both arguments are one-way: the int is passed by value, and the string is converted to a
    /// BSTR that lives only for the duration of the call. Any state the call sets can be observed
    /// only through the other members.
    /// </summary>
    [DispId(401)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
    /// <summary>
    /// The ref with In and Out sends the caller's point interface and writes back whatever
    /// interface the native side leaves in the argument. The caller's variable may therefore refer
    /// to a different object afterwards. Project3D, by contrast, takes the point one-way and
    /// returns its result separately.
    /// </summary>
    [DispId(403)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    [DispId(404)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
    /// <summary>
    /// Project and Unproject take a 2D point and return a point as an interface, so the caller
    /// receives an object reference rather than a value copy. Project3D and Unproject3D follow the
    /// same pattern for 3D points.
    /// </summary>
    [DispId(405)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    [DispId(406)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
    [DispId(407)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    [DispId(408)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
    /// <summary>
    /// The four Is flags are getters with no setter, so nothing in this interface can change them;
    /// what they report comes from the native object.
    /// </summary>
    [DispId(409)]
    bool IsRevertible
    {
        [DispId(409)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(410)]
    bool IsEllipsoid
    {
        [DispId(410)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(411)]
    bool IsSpheroid
    {
        [DispId(411)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(412)]
    bool IsGrid
    {
        [DispId(412)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// ValidityExtent and ValidityOrigin come back as interface pointers, marshalled the same way
    /// as the point results.
    /// </summary>
    [DispId(413)]
    XGIS_Extent ValidityExtent
    {
        [DispId(413)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [DispId(414)]
    XGIS_Point ValidityOrigin
    {
        [DispId(414)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [DispId(415)]
    string Description_
    {
        [DispId(415)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// Error is a plain int getter and is separate from the exception raised when an HRESULT fails.
    /// </summary>
    [DispId(416)]
    int Error
    {
        [DispId(416)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// From here on, each parameter is a read-write property whose getter and setter share one
    /// DispId. IDispatch callers therefore reach both through the same id, using property-get or
    /// property-put. param: In marks the set value as passed to the native side only.
    /// </summary>
    [DispId(420)]
    double CentralMeridian
    {
        [DispId(420)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(420)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(421)]
    double LatitudeOfOrigin
    {
        [DispId(421)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(421)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(422)]
    double FalseEasting
    {
        [DispId(422)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(422)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(423)]
    double FalseNorthing
    {
        [DispId(423)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(423)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(424)]
    double StandardParallel_1
    {
        [DispId(424)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(424)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(425)]
    double StandardParallel_2
    {
        [DispId(425)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(425)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(426)]
    double PseudoStandardParallel_1
    {
        [DispId(426)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(426)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    /// <summary>
    /// Zone is the only parameter typed int; every other parameter in the 420 to 438 run is a
    /// double.
    /// </summary>
    [DispId(427)]
    int Zone
    {
        [DispId(427)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(427)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(428)]
    double ScaleFactor
    {
        [DispId(428)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(428)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(429)]
    double LongitudeOfCenter
    {
        [DispId(429)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(429)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(430)]
    double LatitudeOfCenter
    {
        [DispId(430)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(430)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(431)]
    double Azimuth
    {
        [DispId(431)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(431)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(432)]
    double LongitudeOfPoint_1
    {
        [DispId(432)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(432)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(433)]
    double LatitudeOfPoint_1
    {
        [DispId(433)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(433)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(434)]
    double LongitudeOfPoint_2
    {
        [DispId(434)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(434)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(435)]
    double LatitudeOfPoint_2
    {
        [DispId(435)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(435)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(436)]
    double XScale
    {
        [DispId(436)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(436)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(437)]
    double YScale
    {
        [DispId(437)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(437)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    /// <summary>
    /// The parameter DispIds run from 420 to 438 without gaps. The operations and status members
    /// use 401 and 403 to 416, leaving 402 and 417 to 419 unused.
    /// </summary>
    [DispId(438)]
    double XYPlaneRotation
    {
        [DispId(438)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get;
        [DispId(438)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }
}
}
