/*
 * Declares the COM dual interface for a list of projected coordinate system entries keyed by EPSG
 * code. It offers setup and clearing, a count, and two ways to register an EPSG code against a
 * master code.
 */
using System;
using System.Runtime.InteropServices;

namespace PrideRa
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2760B333-2074-4BBE-A353-7ACCE5889900")]
    public interface IXGIS_CSProjectedCoordinateSystemList : IXBaseObject
    {
        [DispId(100000301)]
        new int DelphiObj
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(100000301)]
            get;
        }

        [DispId(100000302)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void AttachDelphiObj([In] int _obj, [In] bool _own);

        [DispId(301)]
        void Init();

        [DispId(302)]
        void Clear();

        /// <summary>
        /// Count is a method, not a property, so callers must invoke it as Count().
        /// </summary>
        [DispId(303)]
        int Count();

        /// <summary>
        /// AddAlias also supplies WKT text, while Alias links the two codes only.
        /// </summary>
        [DispId(306)]
        void AddAlias([In] int _epsg, [In][MarshalAs(UnmanagedType.BStr)] string _wkt, [In] int _master);

        [DispId(307)]
        void Alias([In] int _epsg, [In] int _master);
    }
}
