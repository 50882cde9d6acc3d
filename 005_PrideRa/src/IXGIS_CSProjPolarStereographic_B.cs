/*
 * Declares a COM-imported interface through which .NET code drives a projection object exposed by
 * a COM server. It covers four jobs: reading the object's identity (descriptions, EPSG codes, WKT
 * text), creating it from an EPSG code and WKT, converting points forward and back in 2D and 3D,
 * and reading or writing its projection parameters. No member has a managed body: each call is
 * sent by the runtime to the COM object. Every member carries a DispId so that late-bound
 * IDispatch callers reach the same member that early-bound callers reach through the vtable.
 */
namespace PrideRa
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    #pragma warning disable 1591

    /// <summary>
    /// The Guid must match the interface identifier the COM server answers to in QueryInterface, or
    /// casting a COM object to this type fails with InvalidCastException. No InterfaceType
    /// attribute is given, so the interface is treated as dual and the declaration order below
    /// fixes the vtable slots: reordering, inserting or removing members shifts every later
    /// early-bound call onto the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("1E288215-0318-426C-927F-7AF4AB5F3473")]
    [TypeLibType(((short)(4160)))]
    public interface IXGIS_CSProjPolarStereographic_B : IXBaseObject
    {
        /// <summary>
        /// A read-only int produced by the server; it has the same int type as the first argument
        /// of AttachDelphiObj.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            [DispId(100000301)]
            get;
        }

        /// <summary>
        /// Both arguments are marked In only, so nothing the server changes in them flows back. In
        /// a COM interface the bool is marshalled by default as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [DispId(100000302)]
        void AttachDelphiObj([In()] int _obj, [In()] bool _own);

        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native copy,
        /// so callers get an ordinary string.
        /// </summary>
        [DispId(301)]
        string Description
        {
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// EPSG and MasterEPSG are separate read-only ints with their own DispIds, 302 and 303.
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(303)]
        int MasterEPSG
        {
            [DispId(303)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The WKT text comes back as a BSTR converted to a managed string, like Description.
        /// </summary>
        [DispId(304)]
        string WKT
        {
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes both an EPSG code and a WKT string in one call. Both are input-only, and the
        /// string travels as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// Because the parameter is ref and marked both In and Out, the caller's variable is sent
        /// in, and whatever interface reference the server writes back replaces it. After the call
        /// the variable may point at a different object. Project3D, by contrast, leaves the
        /// caller's variable as it was and hands the result back as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Project3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Reverse of Project3D_Ref with the same ref In/Out contract: the caller's variable is
        /// overwritten with the reference the server returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void Unproject3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// The 2D forward conversion takes the point as an input-only interface and returns the
        /// converted point as a separate interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// Unlike the _Ref variants, the result comes back as the return value, and the argument
        /// variable is not reassigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// These read-only flags are marshalled from VARIANT_BOOL to bool. They can be read without
        /// passing any arguments.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            [DispId(409)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(410)]
        bool IsEllipsoid
        {
            [DispId(410)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(411)]
        bool IsSpheroid
        {
            [DispId(411)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(412)]
        bool IsGrid
        {
            [DispId(412)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returned as an interface reference; callers receive whatever extent object the server
        /// hands back.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Description_ is a separate member from Description, with DispId 415 instead of 301.
        /// Late-bound callers reach one or the other only by its DispId.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A plain int read from the server. This interface gives no meaning to its values.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [DispId(416)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This and the parameter properties after it follow one pattern: a double getter and an
        /// input-only setter that share one DispId. Each set is a separate call to the server.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            [param: In()]
            set;
        }

        [DispId(421)]
        double LatitudeOfOrigin
        {
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)]
            [param: In()]
            set;
        }

        [DispId(422)]
        double FalseEasting
        {
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            [param: In()]
            set;
        }

        [DispId(423)]
        double FalseNorthing
        {
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)]
            [param: In()]
            set;
        }

        [DispId(424)]
        double StandardParallel_1
        {
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            [param: In()]
            set;
        }

        [DispId(425)]
        double StandardParallel_2
        {
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)]
            [param: In()]
            set;
        }

        [DispId(426)]
        double PseudoStandardParallel_1
        {
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Zone is the only parameter property typed int, so it cannot take fractional values.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            [param: In()]
            set;
        }

        [DispId(428)]
        double ScaleFactor
        {
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            [param: In()]
            set;
        }

        [DispId(429)]
        double LongitudeOfCenter
        {
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)]
            [param: In()]
            set;
        }

        [DispId(430)]
        double LatitudeOfCenter
        {
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)]
            [param: In()]
            set;
        }

        [DispId(431)]
        double Azimuth
        {
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            [param: In()]
            set;
        }

        [DispId(432)]
        double LongitudeOfPoint_1
        {
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)]
            [param: In()]
            set;
        }

        [DispId(433)]
        double LatitudeOfPoint_1
        {
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)]
            [param: In()]
            set;
        }

        [DispId(434)]
        double LongitudeOfPoint_2
        {
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)]
            [param: In()]
            set;
        }

        [DispId(435)]
        double LatitudeOfPoint_2
        {
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)]
            [param: In()]
            set;
        }

        [DispId(436)]
        double XScale
        {
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            [param: In()]
            set;
        }

        [DispId(437)]
        double YScale
        {
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)]
            [param: In()]
            set;
        }

        /// <summary>
        /// This is the last slot in the vtable. Any new member must be declared after it so that
        /// the slots of the existing members do not move.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation
        {
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)]
            [param: In()]
            set;
        }
    }
}
