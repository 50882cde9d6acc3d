/*
 * Declares the COM dual interface for a projected coordinate system. It exposes identity
 * (description, EPSG codes, WKT), conversions of points and 3D points to and from geographic
 * coordinates and to and from WGS, extent conversions to and from WGS, and WKT export as strings
 * or files. Points and extents cross as interface pointers and text as BSTRs.
 */
using System;
using System.Runtime.InteropServices;

namespace PrideRa
{
    [ComImport]
    [Guid("6346A3DC-5891-4983-B283-14E9C99E5A90")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSProjectedCoordinateSystem : IXBaseObject
    {
        /// <summary>
        /// Redeclared with new so that they keep their vtable slots ahead of the members below;
        /// without them, early-bound calls would be shifted.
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
        /// ToGeocs and FromGeocs form a pair, and their 3D forms follow the same pattern; each
        /// returns a new point rather than altering its argument.
        /// </summary>
        [DispId(401)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point ToGeocs([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(402)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D ToGeocs3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [DispId(403)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point FromGeocs([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(404)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D FromGeocs3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// The _Ref forms take the point by ref with In and Out, so the caller's variable receives
        /// the converted point in place of a returned value.
        /// </summary>
        [DispId(405)]
        void ToWGS3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        [DispId(406)]
        void FromWGS3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Extents are converted as a whole, with one extent passed in and one returned.
        /// </summary>
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Extent ExtentFromWGS([In][MarshalAs(UnmanagedType.Interface)] XGIS_Extent _extent);

        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Extent ExtentToWGS([In][MarshalAs(UnmanagedType.Interface)] XGIS_Extent _extent);

        [DispId(416)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point ToWGS([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(417)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D ToWGS3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [DispId(418)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point FromWGS([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(419)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D FromWGS3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// The path is passed as a BSTR, and the file is written by the unmanaged object.
        /// </summary>
        [DispId(422)]
        void SaveAsWKTFile([In][MarshalAs(UnmanagedType.BStr)] string _path);

        [DispId(423)]
        void SaveAsPrettyWKTFile([In][MarshalAs(UnmanagedType.BStr)] string _path);

        /// <summary>
        /// A separate read-only text property from WKT, with its own DispId.
        /// </summary>
        [DispId(424)]
        string FullWKT
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(425)]
        string PrettyWKT
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
