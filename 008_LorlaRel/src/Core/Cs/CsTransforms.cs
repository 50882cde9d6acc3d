// Datum transformations to WGS84 named by the EPSG method codes TGIS_CSTransformList.Add creates.
// Parameters A..J: translations in metres, rotations in radians, scale as a ratio (so 1 ppm is 1e-6),
// geographic offsets in radians and metres; for Molodenski-Badekas H, I, J hold the rotation point.
namespace LorlaRel.NDK
{
    using System;

    /// <summary>
    ///   Common base of the datum transformations.
    /// </summary>
    public class TGIS_CSTransformAbstract : TGIS_CSAbstract
    {
        // method, ellipsoid, number, area
        internal int FMethodCode;
        internal int FEllipsoidCode;
        internal int FNumber;
        internal int FArea;
        // parameters A..J
        internal double FParameterA;
        internal double FParameterB;
        internal double FParameterC;
        internal double FParameterD;
        internal double FParameterE;
        internal double FParameterF;
        internal double FParameterG;
        internal double FParameterH;
        internal double FParameterI;
        internal double FParameterJ;

        public TGIS_CSTransformAbstract(int _epsg, string _wkt, int _method, int _ellipsoid, int _number, int _area,
            double _a, double _b, double _c, double _d, double _e, double _f, double _g, double _h, double _i, double _j)
            : base(_epsg, _wkt)
        {
            FMethodCode = _method;
            FEllipsoidCode = _ellipsoid;
            FNumber = _number;
            FArea = _area;
            FParameterA = _a;
            FParameterB = _b;
            FParameterC = _c;
            FParameterD = _d;
            FParameterE = _e;
            FParameterF = _f;
            FParameterG = _g;
            FParameterH = _h;
            FParameterI = _i;
            FParameterJ = _j;
        }

        public int MethodCode { get { return FMethodCode; } }
        public int EllipsoidCode { get { return FEllipsoidCode; } }
        public int Number { get { return FNumber; } }
        public int AreaCode { get { return FArea; } }
        public double ParameterA { get { return FParameterA; } }
        public double ParameterB { get { return FParameterB; } }
        public double ParameterC { get { return FParameterC; } }
        public double ParameterD { get { return FParameterD; } }
        public double ParameterE { get { return FParameterE; } }
        public double ParameterF { get { return FParameterF; } }
        public double ParameterG { get { return FParameterG; } }
        public double ParameterH { get { return FParameterH; } }
        public double ParameterI { get { return FParameterI; } }
        public double ParameterJ { get { return FParameterJ; } }

        /// <summary>
        ///   Geodetic coordinates on the ellipsoid of the source datum to WGS84.
        /// </summary>
        public virtual void ToWGS3D_Ref(ref TGIS_Point3D _coords, TGIS_CSEllipsoid _ellipsoid)
        {
            TGIS_Point3D g = _ellipsoid.ToGeocentric(_coords);
            g = Geocentric(g, false);
            _coords = Wgs84().FromGeocentric(g);
        }

        /// <summary>
        ///   Geodetic coordinates on WGS84 to the ellipsoid of the source datum.
        /// </summary>
        public virtual void FromWGS3D_Ref(ref TGIS_Point3D _coords, TGIS_CSEllipsoid _ellipsoid)
        {
            TGIS_Point3D g = Wgs84().ToGeocentric(_coords);
            g = Geocentric(g, true);
            _coords = _ellipsoid.FromGeocentric(g);
        }

        /// <summary>
        ///   Geocentric step of the transformation (or its reverse).
        /// </summary>
        protected virtual TGIS_Point3D Geocentric(TGIS_Point3D _g, bool _reverse)
        {
            return _g;
        }

        /// <summary>
        ///   Seven-parameter similarity with rotations rx, ry, rz (coordinate frame convention)
        ///   about the point (px, py, pz); the reverse uses the negated parameters.
        /// </summary>
        protected TGIS_Point3D Helmert(TGIS_Point3D _g, bool _reverse, double _rx, double _ry, double _rz,
            double _px, double _py, double _pz)
        {
            double sgn = _reverse ? -1.0 : 1.0;
            double tx = sgn * FParameterA, ty = sgn * FParameterB, tz = sgn * FParameterC;
            double rx = sgn * _rx, ry = sgn * _ry, rz = sgn * _rz;
            double m = 1.0 + sgn * FParameterG;
            double x = _g.X - _px, y = _g.Y - _py, z = _g.Z - _pz;
            TGIS_Point3D result;
            result.X = m * (x + rz * y - ry * z) + tx + _px;
            result.Y = m * (-rz * x + y + rx * z) + ty + _py;
            result.Z = m * (ry * x - rx * y + z) + tz + _pz;
            result.M = _g.M;
            return result;
        }

        protected static TGIS_CSEllipsoid Wgs84()
        {
            return LorlaRel.NDK.Units.GisCsBase.CSEllipsoidList().ByEPSG(7030);
        }
    }

    /// <summary>
    ///   Geocentric translations (EPSG method 9603).
    /// </summary>
    public class TGIS_CSTransformGeocentricTranslations : TGIS_CSTransformAbstract
    {
        public TGIS_CSTransformGeocentricTranslations(int _epsg, string _wkt, int _ellipsoid, int _number, int _area,
            double _a, double _b, double _c, double _d, double _e, double _f, double _g, double _h, double _i, double _j)
            : base(_epsg, _wkt, 9603, _ellipsoid, _number, _area, _a, _b, _c, _d, _e, _f, _g, _h, _i, _j)
        {
        }

        protected override TGIS_Point3D Geocentric(TGIS_Point3D _g, bool _reverse)
        {
            double sgn = _reverse ? -1.0 : 1.0;
            _g.X += sgn * FParameterA;
            _g.Y += sgn * FParameterB;
            _g.Z += sgn * FParameterC;
            return _g;
        }
    }

    /// <summary>
    ///   Position vector seven-parameter transformation (EPSG method 9606).
    /// </summary>
    public class TGIS_CSTransformPositionVector7Params : TGIS_CSTransformAbstract
    {
        public TGIS_CSTransformPositionVector7Params(int _epsg, string _wkt, int _ellipsoid, int _number, int _area,
            double _a, double _b, double _c, double _d, double _e, double _f, double _g, double _h, double _i, double _j)
            : base(_epsg, _wkt, 9606, _ellipsoid, _number, _area, _a, _b, _c, _d, _e, _f, _g, _h, _i, _j)
        {
        }

        protected override TGIS_Point3D Geocentric(TGIS_Point3D _g, bool _reverse)
        {
            // position vector rotations are the coordinate frame ones with the opposite sign
            return Helmert(_g, _reverse, -FParameterD, -FParameterE, -FParameterF, 0, 0, 0);
        }
    }

    /// <summary>
    ///   Coordinate frame rotation (EPSG method 9607).
    /// </summary>
    public class TGIS_CSTransformCoordinateFrameRotation : TGIS_CSTransformAbstract
    {
        public TGIS_CSTransformCoordinateFrameRotation(int _epsg, string _wkt, int _ellipsoid, int _number, int _area,
            double _a, double _b, double _c, double _d, double _e, double _f, double _g, double _h, double _i, double _j)
            : base(_epsg, _wkt, 9607, _ellipsoid, _number, _area, _a, _b, _c, _d, _e, _f, _g, _h, _i, _j)
        {
        }

        protected override TGIS_Point3D Geocentric(TGIS_Point3D _g, bool _reverse)
        {
            return Helmert(_g, _reverse, FParameterD, FParameterE, FParameterF, 0, 0, 0);
        }
    }

    /// <summary>
    ///   Molodenski-Badekas (EPSG method 9636): coordinate frame rotations about the point H, I, J.
    /// </summary>
    public class TGIS_CSTransformMolodenskiBadekas : TGIS_CSTransformAbstract
    {
        public TGIS_CSTransformMolodenskiBadekas(int _epsg, string _wkt, int _ellipsoid, int _number, int _area,
            double _a, double _b, double _c, double _d, double _e, double _f, double _g, double _h, double _i, double _j)
            : base(_epsg, _wkt, 9636, _ellipsoid, _number, _area, _a, _b, _c, _d, _e, _f, _g, _h, _i, _j)
        {
        }

        protected override TGIS_Point3D Geocentric(TGIS_Point3D _g, bool _reverse)
        {
            return Helmert(_g, _reverse, FParameterD, FParameterE, FParameterF, FParameterH, FParameterI, FParameterJ);
        }
    }

    /// <summary>
    ///   Geographic offsets (EPSG method 9619): A latitude and B longitude offsets in radians.
    /// </summary>
    public class TGIS_CSTransformGeographicalOffsets : TGIS_CSTransformAbstract
    {
        public TGIS_CSTransformGeographicalOffsets(int _epsg, string _wkt, int _ellipsoid, int _number, int _area,
            double _a, double _b, double _c, double _d, double _e, double _f, double _g, double _h, double _i, double _j)
            : this(9619, _epsg, _wkt, _ellipsoid, _number, _area, _a, _b, _c, _d, _e, _f, _g, _h, _i, _j)
        {
        }

        protected TGIS_CSTransformGeographicalOffsets(int _method, int _epsg, string _wkt, int _ellipsoid, int _number,
            int _area, double _a, double _b, double _c, double _d, double _e, double _f, double _g, double _h,
            double _i, double _j)
            : base(_epsg, _wkt, _method, _ellipsoid, _number, _area, _a, _b, _c, _d, _e, _f, _g, _h, _i, _j)
        {
        }

        public override void ToWGS3D_Ref(ref TGIS_Point3D _coords, TGIS_CSEllipsoid _ellipsoid)
        {
            _coords.Y += FParameterA;
            _coords.X += FParameterB;
            _coords.Z += heightOffset();
        }

        public override void FromWGS3D_Ref(ref TGIS_Point3D _coords, TGIS_CSEllipsoid _ellipsoid)
        {
            _coords.Y -= FParameterA;
            _coords.X -= FParameterB;
            _coords.Z -= heightOffset();
        }

        protected virtual double heightOffset()
        {
            return 0;
        }
    }

    /// <summary>
    ///   Geographic offsets with a height offset C in metres (EPSG method 9618).
    /// </summary>
    public class TGIS_CSTransformGeographicalAndHighOffsets : TGIS_CSTransformGeographicalOffsets
    {
        public TGIS_CSTransformGeographicalAndHighOffsets(int _epsg, string _wkt, int _ellipsoid, int _number,
            int _area, double _a, double _b, double _c, double _d, double _e, double _f, double _g, double _h,
            double _i, double _j)
            : base(9618, _epsg, _wkt, _ellipsoid, _number, _area, _a, _b, _c, _d, _e, _f, _g, _h, _i, _j)
        {
        }

        protected override double heightOffset()
        {
            return FParameterC;
        }
    }
}
