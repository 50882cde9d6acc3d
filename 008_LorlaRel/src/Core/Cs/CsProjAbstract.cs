// Base of every projection: parameters, the ellipsoid constants, the validity area, the forward and
// inverse entry points with the shared pre/post steps, and the series helpers the projections call.
// Angles are radians; projected x, y are metres (the projections work in units of the semi-major
// axis, projectPost/unprojectPre scale them and add the false easting and northing).
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   Error codes a projection leaves in FError.
    /// </summary>
    public static class TGIS_CSProjectionErrorType
    {
        /// <summary>No error.</summary>
        public const int NO_ERROR = 0;
        /// <summary>The projection parameters give no valid setup.</summary>
        public const int NO_ERROR_94 = 94;
        /// <summary>The projection waits for a parameter it has not got yet.</summary>
        public const int NO_ERROR_95 = 95;
        /// <summary>The coordinates can't be projected.</summary>
        public const int F_INVALID_CORD = 100;
    }

    /// <summary>
    ///   Message ids of the projection descriptions (text from the hidden string table).
    /// </summary>
    public static class TGIS_NDKUtilsMessages
    {
        public const int _SUBTYPE_GISPROJECTIONCYLINDRICAL = 48306;
    }

    /// <summary>
    ///   Projection titles (text from the hidden string table, looked up by the id in the name).
    /// </summary>
    public static class RTXC_csprojconsts
    {
        public static readonly string tprojection_title55586 = Resources2.Messages.GetString(55586);
        public static readonly string tprojection_title55622 = Resources2.Messages.GetString(55622);
    }

    /// <summary>
    ///   Base of the projections.
    /// </summary>
    public class TGIS_CSProjAbstract : TGIS_CSAbstract
    {
        protected internal TGIS_CSProjType FSubtype;
        protected internal TGIS_CSProjParameterSet FParametersSet;
        protected internal bool FIsRevertible;
        protected internal bool FIsEllipsoid;
        protected internal bool FIsSpheroid;
        protected internal string FDescription;
        protected internal int FError;
        protected internal TGIS_CSProjParameters FParameters;
        protected internal TGIS_Point FValidityOrigin;
        protected internal TGIS_Extent FValidityExtent;

        protected internal const double EPS10 = 1e-10;
        protected internal const double HALFPI = Math.PI / 2;

        /// <summary>Semi-major axis.</summary>
        protected internal double P_a;
        /// <summary>Eccentricity squared, eccentricity and 1 - es.</summary>
        protected internal double P_es;
        protected internal double P_e;
        protected internal double P_one_es;
        /// <summary>Central meridian, latitude of origin and scale factor.</summary>
        protected internal double P_lam0;
        protected internal double P_phi0;
        protected internal double P_k0;

        public TGIS_CSProjAbstract(int _epsg, string _wkt) : base(_epsg, _wkt)
        {
            FDescription = "";
            FParameters.ScaleFactor = 1.0;
            FParameters.XScale = 1.0;
            FParameters.YScale = 1.0;
            TGIS_CSEllipsoid wgs = LorlaRel.NDK.Units.GisCsBase.CSEllipsoidList().ByEPSG(7030);
            P_a = wgs.SemiMajor;
            P_es = wgs.EccentricitySquared;
            setValidity(0, Math.PI, 0, Math.PI / 2);
        }

        /// <summary>
        ///   Recomputes the internal constants after the parameters or the ellipsoid changed;
        ///   projections extend it.
        /// </summary>
        protected internal virtual void datumChanged()
        {
            FError = 0;
            P_e = Math.Sqrt(P_es);
            P_one_es = 1.0 - P_es;
            P_lam0 = FParameters.CentralMeridian;
            P_phi0 = FParameters.LatitudeOfOrigin;
            P_k0 = FParameters.ScaleFactor;
        }

        /// <summary>
        ///   Takes the ellipsoid of a datum (a sphere of the same radius for projections with no
        ///   ellipsoidal form) and recomputes the constants.
        /// </summary>
        public void SetUp(TGIS_CSEllipsoid _ellipsoid)
        {
            if (_ellipsoid != null)
            {
                P_a = _ellipsoid.SemiMajor;
                P_es = FIsEllipsoid ? _ellipsoid.EccentricitySquared : 0.0;
            }
            datumChanged();
        }

        #region Validity

        /// <summary>
        ///   Validity area: longitudes origin ± range, latitudes origin ± range clipped to the
        ///   poles.
        /// </summary>
        protected internal void setValidity(double _xorigin, double _xrange, double _yorigin, double _yrange)
        {
            setValidity(_xorigin, _xrange, -Math.PI, Math.PI, _yorigin, _yrange, -Math.PI / 2, Math.PI / 2);
        }

        /// <summary>
        ///   Validity area with the latitudes also clipped to ymin..ymax.
        /// </summary>
        protected internal void setValidity(double _xorigin, double _xrange, double _yorigin, double _yrange,
            double _ymin, double _ymax)
        {
            setValidity(_xorigin, _xrange, -Math.PI, Math.PI, _yorigin, _yrange, _ymin, _ymax);
        }

        /// <summary>
        ///   Validity area: longitudes from the origin within ± range and xmin..xmax (relative to
        ///   the origin), latitudes within origin ± range and ymin..ymax.
        /// </summary>
        protected internal void setValidity(double _xorigin, double _xrange, double _xmin, double _xmax,
            double _yorigin, double _yrange, double _ymin, double _ymax)
        {
            FValidityOrigin.X = _xorigin;
            FValidityOrigin.Y = _yorigin;
            FValidityExtent.XMin = Math.Max(-_xrange, _xmin);
            FValidityExtent.XMax = Math.Min(_xrange, _xmax);
            FValidityExtent.YMin = Math.Max(_yorigin - _yrange, _ymin);
            FValidityExtent.YMax = Math.Min(_yorigin + _yrange, _ymax);
        }

        /// <summary>
        ///   Validity area in geodetic coordinates (radians).
        /// </summary>
        public TGIS_Extent ValidityExtent
        {
            get
            {
                return GisDefs.GisExtent(FValidityOrigin.X + FValidityExtent.XMin, FValidityExtent.YMin,
                    FValidityOrigin.X + FValidityExtent.XMax, FValidityExtent.YMax);
            }
        }

        /// <summary>
        ///   True if the geodetic point (radians) lies in the validity area.
        /// </summary>
        public bool IsInValidityArea(TGIS_Point _ptg)
        {
            double dx = utAdjlon(_ptg.X - FValidityOrigin.X);
            return dx >= FValidityExtent.XMin && dx <= FValidityExtent.XMax &&
                   _ptg.Y >= FValidityExtent.YMin && _ptg.Y <= FValidityExtent.YMax;
        }

        #endregion

        #region Projection steps

        /// <summary>
        ///   Geodetic point to the longitude from the central meridian and the latitude.
        /// </summary>
        protected internal void projectPre(TGIS_Point3D _coords, ref double _lam, ref double _phi)
        {
            FError = 0;
            _lam = utAdjlon(_coords.X - P_lam0);
            _phi = _coords.Y;
        }

        /// <summary>
        ///   Projected x, y (units of the semi-major axis) to metres with the false origin.
        /// </summary>
        protected internal void projectPost(ref TGIS_Point3D _coords, double _x, double _y)
        {
            _coords.X = _x * P_a + FParameters.FalseEasting;
            _coords.Y = _y * P_a + FParameters.FalseNorthing;
        }

        /// <summary>
        ///   Metres with the false origin to x, y in units of the semi-major axis.
        /// </summary>
        protected internal void unprojectPre(TGIS_Point3D _coords, ref double _x, ref double _y)
        {
            FError = 0;
            _x = (_coords.X - FParameters.FalseEasting) / P_a;
            _y = (_coords.Y - FParameters.FalseNorthing) / P_a;
        }

        /// <summary>
        ///   Longitude from the central meridian and latitude to the geodetic point.
        /// </summary>
        protected internal void unprojectPost(ref TGIS_Point3D _coords, double _lam, double _phi)
        {
            _coords.X = utAdjlon(_lam + P_lam0);
            _coords.Y = _phi;
        }

        /// <summary>
        ///   Projects a geodetic point (radians) in place; overridden by every projection.
        /// </summary>
        public virtual void Project3D_Ref(ref TGIS_Point3D _coords)
        {
            FError = TGIS_CSProjectionErrorType.F_INVALID_CORD;
        }

        /// <summary>
        ///   Unprojects in place; overridden by the revertible projections.
        /// </summary>
        public virtual void Unproject3D_Ref(ref TGIS_Point3D _coords)
        {
            FError = TGIS_CSProjectionErrorType.F_INVALID_CORD;
        }

        public TGIS_Point3D Project3D(TGIS_Point3D _coords)
        {
            Project3D_Ref(ref _coords);
            return _coords;
        }

        public TGIS_Point3D Unproject3D(TGIS_Point3D _coords)
        {
            Unproject3D_Ref(ref _coords);
            return _coords;
        }

        public TGIS_Point Project(TGIS_Point _coords)
        {
            TGIS_Point3D p = Project3D(GisDefs.GisPoint3DFrom2D(_coords));
            return GisDefs.GisPoint(p.X, p.Y);
        }

        public TGIS_Point Unproject(TGIS_Point _coords)
        {
            TGIS_Point3D p = Unproject3D(GisDefs.GisPoint3DFrom2D(_coords));
            return GisDefs.GisPoint(p.X, p.Y);
        }

        #endregion

        #region Properties

        public TGIS_CSProjParameters Parameters
        {
            get { return FParameters; }
            set
            {
                FParameters = value;
                datumChanged();
            }
        }

        public TGIS_CSProjParameterSet ParametersSet { get { return FParametersSet; } }
        public TGIS_CSProjType Subtype { get { return FSubtype; } }
        public bool IsRevertible { get { return FIsRevertible; } }
        public bool IsEllipsoid { get { return FIsEllipsoid; } }
        public bool IsSpheroid { get { return FIsSpheroid; } }
        public string Description { get { return FDescription; } }
        public int Error { get { return FError; } }

        public double CentralMeridian { get { return FParameters.CentralMeridian; } }
        public double LatitudeOfOrigin { get { return FParameters.LatitudeOfOrigin; } }
        public double FalseEasting { get { return FParameters.FalseEasting; } }
        public double FalseNorthing { get { return FParameters.FalseNorthing; } }
        public double StandardParallel_1 { get { return FParameters.StandardParallel_1; } }
        public double StandardParallel_2 { get { return FParameters.StandardParallel_2; } }
        public double PseudoStandardParallel_1 { get { return FParameters.PseudoStandardParallel_1; } }
        public int Zone { get { return FParameters.Zone; } }
        public double ScaleFactor { get { return FParameters.ScaleFactor; } }
        public double LongitudeOfCenter { get { return FParameters.LongitudeOfCenter; } }
        public double LatitudeOfCenter { get { return FParameters.LatitudeOfCenter; } }
        public double Azimuth { get { return FParameters.Azimuth; } }
        public double LongitudeOfPoint_1 { get { return FParameters.LongitudeOfPoint_1; } }
        public double LatitudeOfPoint_1 { get { return FParameters.LatitudeOfPoint_1; } }
        public double LongitudeOfPoint_2 { get { return FParameters.LongitudeOfPoint_2; } }
        public double LatitudeOfPoint_2 { get { return FParameters.LatitudeOfPoint_2; } }
        public double XScale { get { return FParameters.XScale; } }
        public double YScale { get { return FParameters.YScale; } }
        public double XYPlaneRotation { get { return FParameters.XYPlaneRotation; } }

        #endregion

        #region Helpers

        /// <summary>
        ///   Text of a message id (the hidden string table gives back the id).
        /// </summary>
        protected internal static string GetStrResource(int _id)
        {
            return Resources2.Messages.GetString(_id);
        }

        /// <summary>
        ///   Longitude brought into -π..π.
        /// </summary>
        protected internal static double utAdjlon(double _lon)
        {
            if (Math.Abs(_lon) <= Math.PI)
                return _lon;
            _lon += Math.PI;
            _lon -= 2 * Math.PI * Math.Floor(_lon / (2 * Math.PI));
            return _lon - Math.PI;
        }

        /// <summary>
        ///   Arc sine that tolerates arguments slightly out of -1..1.
        /// </summary>
        protected internal static double utAasin(double _v)
        {
            if (Math.Abs(_v) >= 1.0)
                return _v < 0 ? -Math.PI / 2 : Math.PI / 2;
            return Math.Asin(_v);
        }

        protected internal static double utAacos(double _v)
        {
            if (Math.Abs(_v) >= 1.0)
                return _v < 0 ? Math.PI : 0.0;
            return Math.Acos(_v);
        }

        protected internal static double utAsqrt(double _v)
        {
            return _v <= 0 ? 0.0 : Math.Sqrt(_v);
        }

        /// <summary>
        ///   Coefficients of the meridian distance series for the eccentricity squared.
        /// </summary>
        protected internal static double[] utEnfn(double _es)
        {
            double[] en = new double[5];
            en[0] = 1.0 - _es * (0.25 + _es * (0.046875 + _es * (0.01953125 + _es * 0.01068115234375)));
            en[1] = _es * (0.75 - _es * (0.046875 + _es * (0.01953125 + _es * 0.01068115234375)));
            double t = _es * _es;
            en[2] = t * (0.46875 - _es * (0.01302083333333333333 + _es * 0.00712076822916666666));
            t *= _es;
            en[3] = t * (0.36458333333333333333 - _es * 0.00569661458333333333);
            en[4] = t * _es * 0.3076171875;
            return en;
        }

        /// <summary>
        ///   Meridian distance from the equator to the latitude (units of the semi-major axis).
        /// </summary>
        protected internal static double utMlfn(double _phi, double _sphi, double _cphi, double[] _en)
        {
            _cphi *= _sphi;
            _sphi *= _sphi;
            return _en[0] * _phi - _cphi * (_en[1] + _sphi * (_en[2] + _sphi * (_en[3] + _sphi * _en[4])));
        }

        /// <summary>
        ///   Latitude of a meridian distance (inverse of utMlfn).
        /// </summary>
        protected internal static double utInv_mlfn(double _arg, double _es, double[] _en)
        {
            double k = 1.0 / (1.0 - _es);
            double phi = _arg;
            for (int i = 0; i < 20; i++)
            {
                double s = Math.Sin(phi);
                double t = 1.0 - _es * s * s;
                t = (utMlfn(phi, s, Math.Cos(phi), _en) - _arg) * (t * Math.Sqrt(t)) * k;
                phi -= t;
                if (Math.Abs(t) < 1e-12)
                    break;
            }
            return phi;
        }

        /// <summary>
        ///   Radius of the parallel over the semi-major axis: cos(phi) / sqrt(1 - es sin²(phi)).
        /// </summary>
        protected internal static double utMsfn(double _sinphi, double _cosphi, double _es)
        {
            return _cosphi / Math.Sqrt(1.0 - _es * _sinphi * _sinphi);
        }

        #endregion

        /// <summary>
        ///   Class reference of the projections: creates an instance for an EPSG code and WKT.
        /// </summary>
        public class AbstractFactory : Borland.Delphi.fz
        {
            public static AbstractFactory Instance = new AbstractFactory();

            public AbstractFactory()
            {
                FInstanceTypeHandle = typeof(TGIS_CSProjAbstract).TypeHandle;
            }

            public virtual object CreateInstance(int _epsg, string _wkt)
            {
                return new TGIS_CSProjAbstract(_epsg, _wkt);
            }
        }
    }

    /// <summary>
    ///   Projections known by EPSG method code: a prototype with the default parameters of each,
    ///   and new instances made through its class reference.
    /// </summary>
    public class TGIS_CSProjList : TGIS_CSAbstractList
    {
        private readonly Dictionary<int, TGIS_CSProjAbstract.AbstractFactory> FFactories =
            new Dictionary<int, TGIS_CSProjAbstract.AbstractFactory>();

        public virtual TGIS_CSProjAbstract Add(int _epsg, TGIS_CSProjAbstract.AbstractFactory _factory)
        {
            TGIS_CSProjAbstract result = (TGIS_CSProjAbstract)_factory.CreateInstance(_epsg, "");
            LockThread();
            try
            {
                FFactories[_epsg] = _factory;
                Add(result);
            }
            finally
            {
                UnlockThread();
            }
            return result;
        }

        public new TGIS_CSProjAbstract ByEPSG(int _epsg)
        {
            return base.ByEPSG(_epsg) as TGIS_CSProjAbstract;
        }

        /// <summary>
        ///   New projection of the method _epsg (null for an unknown code).
        /// </summary>
        public TGIS_CSProjAbstract CreateProjection(int _epsg)
        {
            TGIS_CSProjAbstract.AbstractFactory factory;
            LockThread();
            try
            {
                if (!FFactories.TryGetValue(_epsg, out factory))
                    return null;
            }
            finally
            {
                UnlockThread();
            }
            return (TGIS_CSProjAbstract)factory.CreateInstance(_epsg, "");
        }

        public override void Init()
        {
            LockThread();
            try
            {
                Clear();
                FFactories.Clear();
                LorlaRel.NDK.Units.GisCsProjections.FillProjList(this);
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
    using LorlaRel.NDK;

    /// <summary>
    ///   The projections unit: the list of projections by EPSG method code.
    /// </summary>
    public sealed class GisCsProjections
    {
        private static readonly object FLock = new object();
        private static TGIS_CSProjList FProjList;

        static GisCsProjections()
        {
        }

        public static TGIS_CSProjList CSProjList()
        {
            if (FProjList == null)
                lock (FLock)
                    if (FProjList == null)
                    {
                        TGIS_CSProjList list = new TGIS_CSProjList();
                        list.Init();
                        FProjList = list;
                    }
            return FProjList;
        }

        /// <summary>
        ///   The projections that have an EPSG method code.
        /// </summary>
        internal static void FillProjList(TGIS_CSProjList _list)
        {
            _list.Add(9807, TGIS_CSProjTransverseMercator.vx.cyv);
            _list.Add(9824, TGIS_CSProjUniversalTransverseMercator.UtmFactory.Instance);
            _list.Add(9810, TGIS_CSProjPolarStereographic.PolarStereographicFactory.Instance);
            _list.Add(9809, TGIS_CSProjObliqueStereographic.ObliqueStereographicFactory.Instance);
            _list.Add(9819, TGIS_CSProjKrovak.KrovakFactory.Instance);
            _list.Add(9818, TGIS_CSProjPolyconicAmerican.PolyconicAmericanFactory.Instance);
            _list.Add(9840, TGIS_CSProjOrthographic.OrthographicFactory.Instance);
            _list.Add(9842, TGIS_CSProjPlateCarree.PlateCarreeFactory.Instance);
        }
    }
}

namespace Virtual
{
    using System;

    /// <summary>
    ///   Run-time helpers the ported projections call.
    /// </summary>
    public static class rtl
    {
        public static readonly double sqrt_two = Math.Sqrt(2.0);

        public static double ArcSin(double _v)
        {
            return Math.Asin(_v);
        }

        public static double ArcCos(double _v)
        {
            return Math.Acos(_v);
        }

        public static double Hypot(double _x, double _y)
        {
            return Math.Sqrt(_x * _x + _y * _y);
        }
    }

    /// <summary>
    ///   Error codes of the ported projections.
    /// </summary>
    public static class RTLConstEnum
    {
        public const int sprj_tolerance_condition = 100;
    }
}
