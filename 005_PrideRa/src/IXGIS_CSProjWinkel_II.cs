/*
 * Declares the COM dual interface for a map projection object. It exposes read-only identity (a
 * description, two EPSG codes and WKT), methods that project and unproject 2D and 3D points,
 * capability flags, a validity area, an error code and a set of read/write projection parameters.
 * Strings cross the boundary as BSTRs, and point and extent values cross as COM interface
 * pointers. Each DispId must match the id in the unmanaged type library for late-bound calls, and
 * the member order fixes the vtable layout for early-bound calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PrideRa
{
    /// <summary>
    /// ComImport binds this declaration to the unmanaged interface with the Guid below, and FDual
    /// with FDispatchable allows calls both through the vtable and through IDispatch by DispId.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("734731BA-F994-4887-B9CA-B1796B3A20AE")]
    public interface IXGIS_CSProjWinkel_II : IXBaseObject
    {
        /// <summary>
        /// These members are redeclared with new because a ComImport interface's vtable holds only
        /// the members it lists itself. Dropping or reordering them would shift every later slot,
        /// and early-bound calls would then reach the wrong method.
        /// </summary>
        [DispId(100000301)]
        new int DelphiObj
        {
            [DispId(100000301)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
        }

        [DispId(100000302)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// The marshaller converts the returned BSTR into a managed string and frees the native
        /// copy.
        /// </summary>
        [DispId(301)]
        string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(302)]
        int EPSG
        {
            get;
        }

        [DispId(303)]
        int MasterEPSG
        {
            get;
        }

        [DispId(304)]
        string WKT
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Passes an EPSG code and a WKT text (marshalled as a BSTR) to the object; both arguments
        /// are input only.
        /// </summary>
        [DispId(401)]
        void Create_([In] int _epsg, [In][MarshalAs(UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// Because the parameter is ref with In and Out, the callee may replace the point reference
        /// and the caller's variable then holds the result; Project3D below returns a new reference
        /// instead.
        /// </summary>
        [DispId(403)]
        void Project3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        [DispId(404)]
        void Unproject3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// The 2D and 3D Project and Unproject methods leave the caller's argument in place and
        /// return the result as a separate interface pointer.
        /// </summary>
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// These four flags are read-only, so callers can query them but not change them.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            get;
        }

        [DispId(410)]
        bool IsEllipsoid
        {
            get;
        }

        [DispId(411)]
        bool IsSpheroid
        {
            get;
        }

        [DispId(412)]
        bool IsGrid
        {
            get;
        }

        /// <summary>
        /// Both the extent and the origin come back as interface pointers, so a caller gets the
        /// shared COM object, not a managed copy.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Declared separately from Description, with its own DispId 415, so the two can return
        /// different text.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only integer; this declaration gives its values no meaning.
        /// </summary>
        [DispId(416)]
        int Error
        {
            get;
        }

        /// <summary>
        /// From here on, each parameter has a getter and a setter, and [param: In] marks the
        /// assigned value as input only.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            get;
            [param: In]
            set;
        }

        [DispId(421)]
        double LatitudeOfOrigin
        {
            get;
            [param: In]
            set;
        }

        [DispId(422)]
        double FalseEasting
        {
            get;
            [param: In]
            set;
        }

        [DispId(423)]
        double FalseNorthing
        {
            get;
            [param: In]
            set;
        }

        [DispId(424)]
        double StandardParallel_1
        {
            get;
            [param: In]
            set;
        }

        [DispId(425)]
        double StandardParallel_2
        {
            get;
            [param: In]
            set;
        }

        [DispId(426)]
        double PseudoStandardParallel_1
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// Zone is the only integer among the parameters; every other parameter is a double.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            get;
            [param: In]
            set;
        }

        [DispId(428)]
        double ScaleFactor
        {
            get;
            [param: In]
            set;
        }

        [DispId(429)]
        double LongitudeOfCenter
        {
            get;
            [param: In]
            set;
        }

        [DispId(430)]
        double LatitudeOfCenter
        {
            get;
            [param: In]
            set;
        }

        [DispId(431)]
        double Azimuth
        {
            get;
            [param: In]
            set;
        }

        [DispId(432)]
        double LongitudeOfPoint_1
        {
            get;
            [param: In]
            set;
        }

        [DispId(433)]
        double LatitudeOfPoint_1
        {
            get;
            [param: In]
            set;
        }

        [DispId(434)]
        double LongitudeOfPoint_2
        {
            get;
            [param: In]
            set;
        }

        [DispId(435)]
        double LatitudeOfPoint_2
        {
            get;
            [param: In]
            set;
        }

        [DispId(436)]
        double XScale
        {
            get;
            [param: In]
            set;
        }

        [DispId(437)]
        double YScale
        {
            get;
            [param: In]
            set;
        }

        [DispId(438)]
        double XYPlaneRotation
        {
            get;
            [param: In]
            set;
        }
    }
}
