// Coordinate systems: the common base with the conversions through WGS84, projected systems, the
// geographic and projected system lists of the GisCsSystems unit.
// Geodetic coordinates between the systems ("WGS") are radians on WGS84 with the height in metres.
namespace LorlaRel.NDK
{
    using System;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   Base of the coordinate systems.
    /// </summary>
    public class TGIS_CSCoordinateSystem : TGIS_CSAbstract
    {
        /// <summary>
        /// When true, ToGeocs3D swaps X and Y before anything else and FromGeocs3D swaps them last,
        /// so the caller's points use the swapped axis order.
        /// </summary>
        protected bool FReversedCoordinates;

        public TGIS_CSCoordinateSystem(int _epsg, string _wkt) : base(_epsg, _wkt)
        {
        }

        /// <summary>
        /// Base form returns WKT unchanged; FullWKT reads through this virtual.
        /// </summary>
        protected internal virtual string getFullWKT()
        {
            return WKT;
        }

        /// <summary>
        /// The base has no bounds and returns null whatever _wgs is.
        /// </summary>
        protected internal virtual object getBoundings(bool _wgs)
        {
            return null;
        }

        public string FullWKT
        {
            get { return getFullWKT(); }
        }

        /// <summary>
        ///   True when the axes are swapped (latitude first).
        /// </summary>
        public bool ReversedCoordinates
        {
            get { return FReversedCoordinates; }
            set { FReversedCoordinates = value; }
        }

        /// <summary>
        /// In the base the geographic conversions are the identity; the projected system overrides
        /// them.
        /// </summary>
        public virtual TGIS_Point ToGeocs(TGIS_Point _coords)
        {
            return _coords;
        }

        public virtual TGIS_Point3D ToGeocs3D(TGIS_Point3D _coords)
        {
            return _coords;
        }

        public virtual TGIS_Point FromGeocs(TGIS_Point _coords)
        {
            return _coords;
        }

        public virtual TGIS_Point3D FromGeocs3D(TGIS_Point3D _coords)
        {
            return _coords;
        }

        /// <summary>
        /// The base leaves the point as it is; ToWGS3D, FromWGS3D and ToCS3D all build on these two
        /// ref methods.
        /// </summary>
        public virtual void ToWGS3D_Ref(ref TGIS_Point3D _coords)
        {
        }

        public virtual void FromWGS3D_Ref(ref TGIS_Point3D _coords)
        {
        }

        /// <summary>
        /// Identity in the base; the projected system converts the corners.
        /// </summary>
        public virtual TGIS_Extent ExtentToWGS(TGIS_Extent _extent)
        {
            return _extent;
        }

        public virtual TGIS_Extent ExtentFromWGS(TGIS_Extent _extent)
        {
            return _extent;
        }

        /// <summary>
        /// Value-returning wrapper around the ref form.
        /// </summary>
        public TGIS_Point3D ToWGS3D(TGIS_Point3D _coords)
        {
            ToWGS3D_Ref(ref _coords);
            return _coords;
        }

        public TGIS_Point3D FromWGS3D(TGIS_Point3D _coords)
        {
            FromWGS3D_Ref(ref _coords);
            return _coords;
        }

        public TGIS_Point ToWGS(TGIS_Point _coords)
        {
            // The 2D point is lifted to 3D for the conversion, and only X and Y come back.
            TGIS_Point3D p = ToWGS3D(GisDefs.GisPoint3DFrom2D(_coords));
            return GisDefs.GisPoint(p.X, p.Y);
        }

        public TGIS_Point FromWGS(TGIS_Point _coords)
        {
            TGIS_Point3D p = FromWGS3D(GisDefs.GisPoint3DFrom2D(_coords));
            return GisDefs.GisPoint(p.X, p.Y);
        }

        /// <summary>
        ///   Point of this system converted to the system _cs (through WGS84 and both datums).
        /// </summary>
        public TGIS_Point3D ToCS3D(TGIS_CSCoordinateSystem _cs, TGIS_Point3D _coords)
        {
            // Shortcut when both are the same instance or share a positive EPSG code; codes of 0
            // or below never match, so two systems without a code always take the full path.
            // Example: 32633 to 32633 is returned as is, while 32633 to 32733 goes through WGS84.
            if (_cs == this || _cs.EPSG > 0 && _cs.EPSG == EPSG)
                return _coords;
            // Source system to WGS84 first, then the target from WGS84, so the point passes
            // through both datums.
            ToWGS3D_Ref(ref _coords);
            _cs.FromWGS3D_Ref(ref _coords);
            return _coords;
        }

        public TGIS_Point ToCS(TGIS_CSCoordinateSystem _cs, TGIS_Point _coords)
        {
            TGIS_Point3D p = ToCS3D(_cs, GisDefs.GisPoint3DFrom2D(_coords));
            return GisDefs.GisPoint(p.X, p.Y);
        }

        /// <summary>
        ///   Point of the system _cs converted to this system.
        /// </summary>
        public TGIS_Point FromCS(TGIS_CSCoordinateSystem _cs, TGIS_Point _coords)
        {
            // Delegates with the roles swapped, so the EPSG shortcut of ToCS3D also applies here.
            return _cs.ToCS(this, _coords);
        }

        /// <summary>
        ///   Extent of the system _cs converted to this system.
        /// </summary>
        public TGIS_Extent ExtentFromCS(TGIS_CSCoordinateSystem _cs, TGIS_Extent _extent)
        {
            // Unlike FromCS, it uses both systems' extent conversions rather than converting
            // points directly.
            return ExtentFromWGS(_cs.ExtentToWGS(_extent));
        }

        /// <summary>
        ///   Class reference of TGIS_CSCoordinateSystem.
        /// </summary>
        public class ClassDescriptor : Borland.Delphi.fz
        {
            public static ClassDescriptor Default = new ClassDescriptor();

            public ClassDescriptor()
            {
                FInstanceTypeHandle = typeof(TGIS_CSCoordinateSystem).TypeHandle;
            }
        }
    }

    /// <summary>
    ///   Projected coordinate system: a geographic system, linear units and a projection with its
    ///   parameters.
    /// </summary>
    public class TGIS_CSProjectedCoordinateSystem : TGIS_CSCoordinateSystem
    {
        /// <summary>
        /// The constructor fills all three fields or throws, and nothing else in the class assigns
        /// them.
        /// </summary>
        private TGIS_CSGeographicCoordinateSystem FGeocs;
        private TGIS_CSUnits FUnits;
        private TGIS_CSProjAbstract FProjection;

        public TGIS_CSProjectedCoordinateSystem(int _epsg, string _wkt, int _geogcs, int _units, int _projection,
            TGIS_CSProjParameters _parameters) : base(_epsg, _wkt)
        {
            // Looks the code up in the shared geographic list, which is built on first use; an
            // unknown code ends construction with EGIS_Exception carrying that code.
            FGeocs = GisCsSystems.CSGeographicCoordinateSystemList().ByEPSG(_geogcs);
            if (FGeocs == null)
                throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_PRJ_GEOCS_NOEXIST), "", _geogcs);
            FUnits = GisCsBase.CSUnitsList().ByEPSG(_units);
            if (FUnits == null)
                throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_PRJ_UNITS_NOEXIST), "", _units);
            // A null result means no projection exists for that code, and construction ends the
            // same way.
            FProjection = GisCsProjections.CSProjList().CreateProjection(_projection);
            if (FProjection == null)
                throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_PRJ_PROJECTION_NOEXIST), "", _projection);
            // The parameters are in place before SetUp receives the ellipsoid of the geographic
            // system's datum.
            FProjection.FParameters = _parameters;
            FProjection.SetUp(FGeocs.Datum.Ellipsoid);
        }

        public TGIS_CSGeographicCoordinateSystem Geocs
        {
            get { return FGeocs; }
        }

        public TGIS_CSUnits Units
        {
            get { return FUnits; }
        }

        public TGIS_CSProjAbstract Projection
        {
            get { return FProjection; }
        }

        /// <summary>
        ///   Projected point (in the system's units) to the geographic system's units.
        /// </summary>
        public override TGIS_Point3D ToGeocs3D(TGIS_Point3D _coords)
        {
            // Order: swap, projected units to base units, unproject, then base units to geographic
            // units; FromGeocs3D is the exact mirror. Example: with swapped axes, a point given as
            // (5500000, 500000) is read as easting 500000 and northing 5500000.
            if (FReversedCoordinates)
                GisCsSystems.SwapPointAxes(ref _coords);
            _coords.X = FUnits.ToBase(_coords.X);
            _coords.Y = FUnits.ToBase(_coords.Y);
            FProjection.Unproject3D_Ref(ref _coords);
            _coords.X = FGeocs.Units.FromBase(_coords.X);
            _coords.Y = FGeocs.Units.FromBase(_coords.Y);
            return _coords;
        }

        public override TGIS_Point3D FromGeocs3D(TGIS_Point3D _coords)
        {
            // Mirror of ToGeocs3D: geographic units to base units, project, then convert to this
            // system's units and swap last.
            _coords.X = FGeocs.Units.ToBase(_coords.X);
            _coords.Y = FGeocs.Units.ToBase(_coords.Y);
            FProjection.Project3D_Ref(ref _coords);
            _coords.X = FUnits.FromBase(_coords.X);
            _coords.Y = FUnits.FromBase(_coords.Y);
            if (FReversedCoordinates)
                GisCsSystems.SwapPointAxes(ref _coords);
            return _coords;
        }

        public override TGIS_Point ToGeocs(TGIS_Point _coords)
        {
            TGIS_Point3D p = ToGeocs3D(GisDefs.GisPoint3DFrom2D(_coords));
            return GisDefs.GisPoint(p.X, p.Y);
        }

        public override TGIS_Point FromGeocs(TGIS_Point _coords)
        {
            TGIS_Point3D p = FromGeocs3D(GisDefs.GisPoint3DFrom2D(_coords));
            return GisDefs.GisPoint(p.X, p.Y);
        }

        public override void ToWGS3D_Ref(ref TGIS_Point3D _coords)
        {
            // First to this system's own geographic system, then that system's datum step to
            // WGS84.
            _coords = ToGeocs3D(_coords);
            FGeocs.ToWGS3D_Ref(ref _coords);
        }

        public override void FromWGS3D_Ref(ref TGIS_Point3D _coords)
        {
            // The reverse order: WGS84 into the own geographic system first, then project.
            FGeocs.FromWGS3D_Ref(ref _coords);
            _coords = FromGeocs3D(_coords);
        }

        public override TGIS_Extent ExtentToWGS(TGIS_Extent _extent)
        {
            // Only the corners (XMin, YMin) and (XMax, YMax) are converted, with height 0; Min and
            // Max reorder them so the extent stays ordered if an axis is reversed. Example: a =
            // (16.2, 48.1) and b = (15.9, 48.6) give (15.9, 48.1, 16.2, 48.6).
            TGIS_Point3D a = ToWGS3D(GisDefs.GisPoint3D(_extent.XMin, _extent.YMin, 0));
            TGIS_Point3D b = ToWGS3D(GisDefs.GisPoint3D(_extent.XMax, _extent.YMax, 0));
            return GisDefs.GisExtent(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

        public override TGIS_Extent ExtentFromWGS(TGIS_Extent _extent)
        {
            // Same two-corner rule, applied in the direction from WGS84.
            TGIS_Point3D a = FromWGS3D(GisDefs.GisPoint3D(_extent.XMin, _extent.YMin, 0));
            TGIS_Point3D b = FromWGS3D(GisDefs.GisPoint3D(_extent.XMax, _extent.YMax, 0));
            return GisDefs.GisExtent(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }
    }

    /// <summary>
    ///   List of geographic coordinate systems. Entries whose datum, prime meridian or units are
    ///   not in the tables are left out.
    /// </summary>
    public class TGIS_CSGeographicCoordinateSystemList : TGIS_CSAbstractList
    {
        public virtual TGIS_CSGeographicCoordinateSystem Add(int _epsg, string _wkt, int _datum, int _prime_meridian,
            int _units)
        {
            TGIS_CSGeographicCoordinateSystem result;
            // Construction throws EGIS_Exception when the datum, prime meridian or units are
            // missing; such an entry is skipped with null, while other exception types propagate.
            try
            {
                result = new TGIS_CSGeographicCoordinateSystem(_epsg, uniqueWkt(_epsg, _wkt), _datum, _prime_meridian, _units);
            }
            catch (EGIS_Exception)
            {
                return null;
            }
            // Added only after construction succeeds, so the list holds no partly built system.
            Add(result);
            return result;
        }

        public new TGIS_CSGeographicCoordinateSystem ByEPSG(int _epsg)
        {
            // The as cast yields null for an entry of another type as well as for a missing code.
            return base.ByEPSG(_epsg) as TGIS_CSGeographicCoordinateSystem;
        }

        public new TGIS_CSGeographicCoordinateSystem ByWKT(string _wkt)
        {
            return base.ByWKT(_wkt) as TGIS_CSGeographicCoordinateSystem;
        }

        public override void Init()
        {
            // The lock covers Clear and the whole registration; finally releases it even when
            // registration throws.
            LockThread();
            try
            {
                Clear();
                GeographicSystemCatalog.GeographicSystemGroup group;
                // The group carries this list to RegisterMessages.
                group.Systems = this;
                GisCsSystems.RegisterMessages(ref group);
            }
            finally
            {
                UnlockThread();
            }
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using System;
    using LorlaRel.NDK;

    public sealed partial class GisCsSystems
    {
        /// <summary>
        /// One lock is shared by both lazily built lists.
        /// </summary>
        private static readonly object FLock = new object();
        private static TGIS_CSGeographicCoordinateSystemList FGeographicList;
        private static TGIS_CSProjectedCoordinateSystemList FProjectedList;

        public static TGIS_CSGeographicCoordinateSystemList CSGeographicCoordinateSystemList()
        {
            // Double-checked: the unlocked test skips the lock once the list exists, and the test
            // inside the lock keeps two threads that both saw null from building it twice.
            if (FGeographicList == null)
                lock (FLock)
                    if (FGeographicList == null)
                    {
                        TGIS_CSGeographicCoordinateSystemList list = new TGIS_CSGeographicCoordinateSystemList();
                        list.Init();
                        // The field is assigned only after Init returns, so the unlocked check
                        // sees either null or a list that has run Init.
                        FGeographicList = list;
                    }
            return FGeographicList;
        }

        public static TGIS_CSProjectedCoordinateSystemList CSProjectedCoordinateSystemList()
        {
            // Same pattern as the geographic list, under the same lock.
            if (FProjectedList == null)
                lock (FLock)
                    if (FProjectedList == null)
                    {
                        TGIS_CSProjectedCoordinateSystemList list = new TGIS_CSProjectedCoordinateSystemList();
                        list.Init();
                        FProjectedList = list;
                    }
            return FProjectedList;
        }

        /// <summary>
        ///   Swaps the axes of a point.
        /// </summary>
        internal static void SwapPointAxes(ref TGIS_Point3D _coords)
        {
            // Example: (3, 7) becomes (7, 3); Z and M are untouched.
            double t = _coords.X;
            _coords.X = _coords.Y;
            _coords.Y = t;
        }

        /// <summary>
        ///   Swaps the axes of an extent.
        /// </summary>
        internal static void SwapExtentAxes(ref TGIS_Extent _extent)
        {
            // Swaps XMin with YMin and XMax with YMax, so each minimum stays a minimum. Example:
            // (1, 2, 3, 4) becomes (2, 1, 4, 3).
            double t = _extent.XMin;
            _extent.XMin = _extent.YMin;
            _extent.YMin = t;
            t = _extent.XMax;
            _extent.XMax = _extent.YMax;
            _extent.YMax = t;
        }

        /// <summary>
        ///   Projected systems (the part of the EPSG table present: Transverse Mercator systems).
        /// </summary>
        internal static void AddProjected(TGIS_CSProjectedCoordinateSystemList _list)
        {
            // Each entry gives its EPSG code, an empty WKT, the geographic system code, the units
            // code and projection code 9807, then the parameters built by tmOf.
            _list.Add(23033, "", 4230, 9001, 9807, tmOf(_list, 15, 0, 0.9996, 500000, 0));
            _list.Add(27700, "", 4277, 9001, 9807, tmOf(_list, -2, 49, 0.9996012717, 400000, -100000));
            _list.Add(31467, "", 4314, 9001, 9807, tmOf(_list, 9, 0, 1.0, 3500000, 0));
            // These two share every parameter except the false northing, 0 and 10000000.
            _list.Add(32633, "", 4326, 9001, 9807, tmOf(_list, 15, 0, 0.9996, 500000, 0));
            _list.Add(32733, "", 4326, 9001, 9807, tmOf(_list, 15, 0, 0.9996, 500000, 10000000));
        }

        private static TGIS_CSProjParameters tmOf(TGIS_CSProjectedCoordinateSystemList _list, double _cm,
            double _lat0, double _k, double _fe, double _fn)
        {
            const double deg = Math.PI / 180.0;
            // Starts from the defaults for projection code 9807 and overwrites five fields.
            // Degrees become radians: _cm = 15 gives 0.261799 and _lat0 = 49 gives 0.855211, while
            // the scale factor and false offsets go in unchanged.
            TGIS_CSProjParameters p = _list.DefaultParams(9807);
            p.CentralMeridian = _cm * deg;
            p.LatitudeOfOrigin = _lat0 * deg;
            p.ScaleFactor = _k;
            p.FalseEasting = _fe;
            p.FalseNorthing = _fn;
            return p;
        }

        /// <summary>
        ///   Projected systems on geographic ones of their own (their table is not in the sources).
        /// </summary>
        internal static void AddGeographic(TGIS_CSProjectedCoordinateSystemList _list)
        {
        }

        /// <summary>
        ///   Other projected systems (their table is not in the sources).
        /// </summary>
        internal static void AddOther(TGIS_CSProjectedCoordinateSystemList _list)
        {
        }
    }
}
