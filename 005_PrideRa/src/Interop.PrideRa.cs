using System;
using System.Runtime.InteropServices;

namespace PrideRa {
    /// <summary>
    /// Represents a collection of Datum objects.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040), Guid("3d5be07d-9c74-452d-80e5-e83f5fb583c5")]
    public interface IXGIS_CSDatumList : IXBaseObject {
        /// <summary>
        /// DispId 100000301 is shared by every interface in this file, so callers that bind late by
        /// dispatch ID reach the handle the same way on each type. The value must match the type
        /// library, and the same holds for every DispId here.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [TypeLibFunc((short)0x40), DispId(100000301)]get; }
        /// <summary>
        /// _obj is expected to be a handle of the kind DelphiObj returns. _own is passed through as
        /// it stands, and the shown code sets no rule on what it does.
        /// </summary>
        [DispId(100000302), TypeLibFunc((short)0x40)]
        void AttachDelphiObj([In]int _obj, [In]bool _own);
        /// <summary>Init Datum list.</summary>
        [DispId(0x12d)]
        void Init();
        /// <summary>Clear Datum list.</summary>
        [DispId(0x12e)]
        void Clear();
        /// <summary>Number of Datums.</summary>
        /// <returns>Number of Datums.</returns>
        [DispId(0x12f)]
        int Count();
        /// <summary>
        /// Add alias, to the Datum.
        /// </summary>
        /// <param name="_epsg">EPSG code of the Datum</param>
        /// <param name="_wkt">WKT of unregistered datum</param>
        /// <param name="_master">the master EPSG code</param>
        [DispId(0x132)]
        void AddAlias([In]int _epsg, [In, MarshalAs(UnmanagedType.BStr)]string _wkt, [In]int _master);
        /// <summary>
        /// Add alias, to the existing Datum.
        /// </summary>
        /// <param name="_epsg">EPSG code of the Datum</param>
        /// <param name="_master">the master EPSG code</param>
        [DispId(0x133)]
        void Alias([In]int _epsg, [In]int _master);
    }

    /// <summary>
    /// Represents a single instance of Ellipsoid.
    /// </summary>
    [TypeLibType((short)0x1040), ComImport]
    [Guid("31449efa-a678-4546-b154-ccc0a9be57b7")]
    public interface IXGIS_CSEllipsoid : IXBaseObject {
        /// <summary>
        /// On a ComImport interface, the order in which members are declared fixes the vtable slot
        /// for early-bound calls. Inserting, removing or reordering members, including these hidden
        /// ones, shifts every later slot.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [TypeLibFunc((short)0x40), DispId(100000301)]get; }
        /// <summary>
        /// The hidden flag here keeps this member out of the public surface, the same as on
        /// DelphiObj.
        /// </summary>
        [DispId(100000302)]
        [TypeLibFunc((short)0x40)]
        void AttachDelphiObj([In]int _obj, [In]bool _own);
        /// <summary>Ellipsoid description.</summary>
        /// <returns>Ellipsoid description.</returns>
        [DispId(0x12d)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)][DispId(0x12d)]get; }
        /// <summary>EPSG code.</summary>
        /// <returns>EPSG code.</returns>
        [DispId(0x12e)]
        int EPSG { [DispId(0x12e)]get; }
        /// <summary>Master EPSG code.</summary>
        /// <returns>Master EPSG code.</returns>
        [DispId(0x12f)]
        int MasterEPSG { [DispId(0x12f)]get; }
        /// <summary>WKT description.</summary>
        /// <returns>WKT description.</returns>
        [DispId(0x130)]
        string WKT { [DispId(0x130)][return: MarshalAs(UnmanagedType.BStr)]get; }
        /// <summary>
        /// Create ellipsoid.
        /// </summary>
        /// <param name="_epsg">EPSG code (or 0)</param>
        /// <param name="_wkt">WKT code (or '')</param>
        /// <param name="_semi_major">semi major axis (or 0)</param>
        /// <param name="_inv_flattering">inverse flattering (or 0)</param>
        [DispId(0x195)]
        void Create_([In]int _epsg, [In, MarshalAs(UnmanagedType.BStr)]string _wkt, [In]double _semi_major, [In]double _inv_flattering);
        /// <summary>
        /// Converts geocentric (x,y,z) coordinates
        /// to geodetic (lat,lon,h) coordinates.
        /// </summary>
        /// <param name="_coords">coordinates to convert</param>
        [DispId(0x196)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D ToGeodetic([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);
        /// <summary>
        /// Converts geodetic (lat,long,h) coordinates
        /// to geocentric (x,y,z) coordinates.
        /// </summary>
        /// <param name="_coords">coordinates to convert</param>
        [DispId(0x197)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D ToGeocentric([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);
        /// <summary>Calculates (in meters) spheroid distance from point one to two.</summary>
        /// <param name="_ptg_a">start point</param>
        /// <param name="_ptg_b">end point</param>
        /// <returns>Distance in meters</returns>
        /// <remarks><para>For geographic coordinate system, linear distance between points
        /// is calculated usign Haversine Forumula. Other methods may produce very incorrect
        /// value (especial for long distance on small spheroids). Use this method to
        /// evaluate the real world distance.</para></remarks>
        [DispId(0x198)]
        double Distance([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _ptg_a, [In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _ptg_b);
        /// <summary>Semi-major axis.</summary>
        [DispId(0x199)]
        double SemiMajor { [DispId(0x199)]get; }
        /// <summary>Semi-minor axis.</summary>
        [DispId(410)]
        double SemiMinor { [DispId(410)]get; }
        /// <summary>Geometric flattering.</summary>
        [DispId(411)]
        double Flattering { [DispId(411)]get; }
        /// <summary>Inverse flattering.</summary>
        [DispId(412)]
        double InverseFlattering { [DispId(412)]get; }
        /// <summary>Squared semi-major axis.</summary>
        [DispId(413)]
        double SemiMajorSq { [DispId(413)]get; }
        /// <summary>Squared semi-minor axis.</summary>
        [DispId(414)]
        double SemiMinorSq { [DispId(414)]get; }
        /// <summary>Geometric ecntricity of major axis.</summary>
        [DispId(415)]
        double EcntrMajor { [DispId(415)]get; }
        /// <summary>Geometric ecntricity of major axis.</summary>
        [DispId(0x1a0)]
        double EcntrMajorSqrt { [DispId(0x1a0)]get; }
        /// <summary>Geometric ecntricity of minor axis.</summary>
        [DispId(0x1a1)]
        double EcntrMinor { [DispId(0x1a1)]get; }
        /// <summary>Geometric ecntricity of minor axis.</summary>
        [DispId(0x1a2)]
        double EcntrMinorSqrt { [DispId(0x1a2)]get; }
    };

    /// <summary>
    /// Represents a collection of Ellipsoid objects.
    /// </summary>
    [ComImport]
    [Guid("2a5b91a9-b570-4e13-aca3-86b113dcebf9")]
    [TypeLibType((short)0x1040)]
    public interface IXGIS_CSEllipsoidList : IXBaseObject {
        /// <summary>
        /// The list interfaces reuse 0x12d to 0x12f and 0x132 to 0x133 for the same operations.
        /// Dispatch IDs are scoped per interface, so the overlap with Description, EPSG and
        /// MasterEPSG on the single-item interfaces is allowed.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [TypeLibFunc((short)0x40), DispId(100000301)]get; }
        /// <summary>
        /// The attach signature is identical on all list and item interfaces, so a handle is passed
        /// the same way whichever type receives it.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(100000302)]
        void AttachDelphiObj([In]int _obj, [In]bool _own);
        /// <summary>
        /// This has the same dispatch ID as the datum list's Init. Keep the two in step if either
        /// changes.
        /// </summary>
        [DispId(0x12d)]
        void Init();
        /// <summary>
        /// Clear has ID 0x12e on every list.
        /// </summary>
        [DispId(0x12e)]
        void Clear();
        /// <summary>
        /// Count is declared as a method, not a property, so late-bound callers must invoke it as a
        /// method call.
        /// </summary>
        [DispId(0x12f)]
        int Count();
        /// <summary>
        /// IDs 0x130 and 0x131 are skipped between Count and AddAlias, and every list keeps the
        /// same gap. Reusing those numbers for a new member would have to agree with the type
        /// library.
        /// </summary>
        [DispId(0x132)]
        void AddAlias([In]int _epsg, [In, MarshalAs(UnmanagedType.BStr)]string _wkt, [In]int _master);
        /// <summary>
        /// Alias takes two EPSG codes and no WKT text, unlike AddAlias.
        /// </summary>
        [DispId(0x133)]
        void Alias([In]int _epsg, [In]int _master);
    }

    /// <summary>
    /// Represents a single instance of the GeographicCoordinateSystem.
    /// Apart from basic CoordinateSystem parameters it include
    /// Datum and PrimeMedirian.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040)]
    [Guid("ffe35840-cb5d-455b-8b1d-eeeab18be98f")]
    public interface IXGIS_CSGeographicCoordinateSystem : IXBaseObject {
        /// <summary>
        /// This member sits before Description, so its vtable slot precedes all the coordinate
        /// members below. Do not move it.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [TypeLibFunc((short)0x40), DispId(100000301)]get; }
        /// <summary>
        /// This uses the same hidden attach signature as the other interfaces.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(100000302)]
        void AttachDelphiObj([In]int _obj, [In]bool _own);
        /// <summary>Description of EPGS applied.</summary>
        [DispId(0x12d)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)][DispId(0x12d)]get; }
        /// <summary>EPSG code from ESPD dictionary.</summary>
        [DispId(0x12e)]
        int EPSG { [DispId(0x12e)]get; }
        /// <summary>Master EPSG code from ESPD dictionary.</summary>
        [DispId(0x12f)]
        int MasterEPSG { [DispId(0x12f)]get; }
        /// <summary>Current WKT.</summary>
        [DispId(0x130)]
        string WKT { [DispId(0x130)][return: MarshalAs(UnmanagedType.BStr)]get; }
        /// <summary>
        /// Convert from LorlaRel format to geographic.
        /// </summary>
        /// <param name="_coords">coordinates String a=lon and b=lat</param>
        [DispId(0x191)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point ToGeocs([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _coords);
        /// <summary>
        /// Convert from LorlaRel format to geographic.
        /// </summary>
        /// <param name="_coords">coordinates Point3D contains an X, Y, Z values.</param>
        [DispId(0x192)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D ToGeocs3D([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);
        /// <summary>
        /// Convert from geographic format to LorlaRel.
        /// </summary>
        /// <param name="_coords">coordinates Point contains an X and Y values.</param>
        [DispId(0x193)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point FromGeocs([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _coords);
        /// <summary>
        /// Convert from geographic format to LorlaRel.
        /// </summary>
        /// <param name="_coords">coordinates Point3D contains an X, Y, Z values</param>
        [DispId(0x194)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D FromGeocs3D([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);
        /// <summary>
        /// Convert to WGS84 coordinates <paramref name="_coords"/>
        /// from given coordinate system.
        /// </summary>
        /// <param name="_coords">coordinates</param>
        [DispId(0x195)]
        void ToWGS3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)]ref XGIS_Point3D _coords);
        /// <summary>
        /// Convert from WGS84 coordinates <paramref name="_coords"/> 
        /// to given coordinate system.
        /// </summary>
        /// <param name="_coords">coordinates</param>
        [DispId(0x196)]
        void FromWGS3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)]ref XGIS_Point3D _coords);
        /// <summary>
        /// Convert from this WGS84 <paramref name="_extent"/>
        /// to the given projection.
        /// </summary>
        /// <param name="_extent">extent in WGS84 system</param>
        [DispId(0x197)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Extent ExtentFromWGS([In, MarshalAs(UnmanagedType.Interface)]XGIS_Extent _extent);
        /// <summary>
        /// Convert this coordinate system <paramref name="_extent"/>
        /// to WGS84.
        /// </summary>
        /// <param name="_extent">extent in geocs system</param>
        /// <returns>
        /// returns updated <paramref name="_extent"/> instance
        /// </returns>
        [DispId(0x198)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Extent ExtentToWGS([In, MarshalAs(UnmanagedType.Interface)]XGIS_Extent _extent);
        /// <summary>
        /// Convert from this CS coordinates <paramref name="_coords"/>
        /// to the WGS84 projection.
        /// </summary>
        /// <param name="_coords">coordinates</param>
        [DispId(0x1a0)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point ToWGS([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _coords);
        /// <summary>
        /// Convert from given projection coordinates <paramref name="_coords"/>
        /// to the WGS84.
        /// </summary>
        /// <param name="_coords">coordinates</param>
        [DispId(0x1a1)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D ToWGS3D([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);
        /// <summary>
        /// Convert from WGS84 <paramref name="_coords"/>
        /// to the given projection.
        /// </summary>
        /// <param name="_coords">coordinates</param>
        [DispId(0x1a2)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point FromWGS([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _coords);
        /// <summary>
        /// Convert from WGS84 <paramref name="_coords"/>
        /// to the given projection.
        /// </summary>
        /// <param name="_coords">coordinates</param>
        [DispId(0x1a3)][return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D FromWGS3D([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);
        /// <summary>Save CS to WKT file.</summary>
        /// <param name="_path">path to WKT file</param>
        [DispId(0x1a6)]
        void SaveAsWKTFile([In, MarshalAs(UnmanagedType.BStr)]string _path);
        /// <summary>Save CS to pretty WKT file.</summary>
        /// <param name="_path">path to WKT file</param>
        [DispId(0x1a7)]
        void SaveAsPrettyWKTFile([In, MarshalAs(UnmanagedType.BStr)]string _path);
        /// <summary>WKT code with all dependant objects.</summary>
        [DispId(0x1a8)]
        string FullWKT { [DispId(0x1a8)][return: MarshalAs(UnmanagedType.BStr)]get; }
        /// <summary>Pretty WKT code with all dependant objects.</summary>
        [DispId(0x1a9)]
        string PrettyWKT { [DispId(0x1a9)][return: MarshalAs(UnmanagedType.BStr)]get; }
        /// <summary>
        /// Create coordinate system.
        /// </summary>
        /// <param name="_epsg">EPSG code (or -1)</param>
        /// <param name="_wkt">WKT code (or '')</param>
        /// <param name="_datum">datum (or 0)</param>
        /// <param name="_prime_meridian">prime meridian (or 0)</param>
        /// <param name="_units">unit of measure (or 0)</param>
        [DispId(0x1f5)]
        void Create_([In]int _epsg, [In, MarshalAs(UnmanagedType.BStr)]string _wkt, [In]int _datum, [In]int _prime_meridian, [In]int _units);
    };

    /// <summary>
    /// Represents a collection of GeographicCoordinateSystem objects.
    /// </summary>
    [ComImport]
    [TypeLibType((short)0x1040), Guid("4343d1fd-6598-4e33-b113-05b8c448a0c7")]
    public interface IXGIS_CSGeographicCoordinateSystemList : IXBaseObject {
        /// <summary>
        /// This list repeats the datum list's members one for one, with the same IDs and
        /// signatures. Changes to one list should be mirrored in the others to keep callers
        /// interchangeable.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [TypeLibFunc((short)0x40), DispId(100000301)]get; }
        /// <summary>
        /// The hidden flag 0x40 matches the other interfaces.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(100000302)]
        void AttachDelphiObj([In]int _obj, [In]bool _own);
        /// <summary>
        /// Init keeps ID 0x12d on every list.
        /// </summary>
        [DispId(0x12d)]
        void Init();
        /// <summary>
        /// Clear keeps ID 0x12e.
        /// </summary>
        [DispId(0x12e)]
        void Clear();
        /// <summary>
        /// Count keeps ID 0x12f, and the result is a 32-bit int.
        /// </summary>
        [DispId(0x12f)]
        int Count();
        /// <summary>
        /// AddAlias is at ID 0x132, after the gap at 0x130 and 0x131.
        /// </summary>
        [DispId(0x132)]
        void AddAlias([In]int _epsg, [In, MarshalAs(UnmanagedType.BStr)]string _wkt, [In]int _master);
        /// <summary>
        /// Alias is at ID 0x133, directly after AddAlias.
        /// </summary>
        [DispId(0x133)]
        void Alias([In]int _epsg, [In]int _master);
    }

    /// <summary>
    /// Represents a single instance of the PrimeMeridian.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040)]
    [Guid("d77cc7e4-4351-464f-a148-9c3822872f1d")]
    public interface IXGIS_CSPrimeMeridian : IXBaseObject {
        /// <summary>
        /// The prime meridian shares the 0x12d to 0x130 layout of the ellipsoid interface, with
        /// Description, EPSG, MasterEPSG and WKT. Its own members then start at 0x191, as on the
        /// geographic coordinate system.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [TypeLibFunc((short)0x40), DispId(100000301)]get; }
        /// <summary>
        /// This is the same attach signature as the other interfaces.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(100000302)]
        void AttachDelphiObj([In]int _obj, [In]bool _own);
        /// <summary>Prime meridian description.</summary>
        [DispId(0x12d)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)][DispId(0x12d)]get; }
        /// <summary>EPSG code.</summary>
        [DispId(0x12e)]
        int EPSG { [DispId(0x12e)]get; }
        /// <summary>Master EPSG code.</summary>
        [DispId(0x12f)]
        int MasterEPSG { [DispId(0x12f)]get; }
        /// <summary>WKT description.</summary>
        [DispId(0x130)]
        string WKT { [DispId(0x130)][return: MarshalAs(UnmanagedType.BStr)]get; }
        /// <summary>
        /// Create prime meridian.
        /// </summary>
        /// <param name="_epsg">EPSG code (or -1)</param>
        /// <param name="_wkt">WKT code (or '')</param>
        /// <param name="_longitude">longitude</param>
        [DispId(0x191)]
        void Create_([In]int _epsg, [In, MarshalAs(UnmanagedType.BStr)]string _wkt, [In]double _longitude);
        /// <summary>Geodetic longitude.</summary>
        [DispId(0x192)]
        double Longitude { [DispId(0x192)]get; }
    };

    /// <summary>
    /// The TypeLibType value 0x1040 combines the dual and dispatchable flags, so this interface is
    /// reached both through its vtable and through IDispatch. That is why both the member order and
    /// the DispId values must be kept.
    /// </summary>
    [ComImport, Guid("4d293603-0144-45ef-9229-d40617bedd6c"), TypeLibType((short)0x1040)]
    public interface IXGIS_CSPrimeMeridianList : IXBaseObject {
        /// <summary>
        /// The DelphiObj handle uses the same ID and hidden flag as on every other interface here.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [TypeLibFunc((short)0x40), DispId(100000301)]get; }
        /// <summary>
        /// This is the same attach signature as the other interfaces.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(100000302)]
        void AttachDelphiObj([In]int _obj, [In]bool _own);
        /// <summary>
        /// Init keeps ID 0x12d, in line with the other lists.
        /// </summary>
        [DispId(0x12d)]
        void Init();
        /// <summary>
        /// Clear keeps ID 0x12e.
        /// </summary>
        [DispId(0x12e)]
        void Clear();
        /// <summary>
        /// Count keeps ID 0x12f and is called as a method.
        /// </summary>
        [DispId(0x12f)]
        int Count();
        /// <summary>
        /// AddAlias is at ID 0x132, with the same parameters as on the other lists.
        /// </summary>
        [DispId(0x132)]
        void AddAlias([In]int _epsg, [In, MarshalAs(UnmanagedType.BStr)]string _wkt, [In]int _master);
        /// <summary>
        /// Alias is at ID 0x133 and takes an EPSG code and a master code.
        /// </summary>
        [DispId(0x133)]
        void Alias([In]int _epsg, [In]int _master);
    }
}
