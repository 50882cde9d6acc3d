// The library's own helper unit (missing from the present files): the point and extent rules,
// string, file, variant and object helpers that the files call.
namespace LorlaRel.NDK.Units
{
    using System;
    using System.Globalization;
    using System.IO;
    using LorlaRel.NDK;

    public static partial class GisDefs
    {
        #region points

        /// <summary>
        /// Builds a planar point by value from two coordinates; the other 2D point helpers return
        /// their results through it.
        /// </summary>
        public static TGIS_Point GisPoint(double _x, double _y)
        {
            TGIS_Point result;
            result.X = _x;
            result.Y = _y;
            return result;
        }

        /// <summary>
        /// Three-coordinate form that sets the measure M to 0, so GisPoint3D(1, 2, 3) equals
        /// GisPoint3D(1, 2, 3, 0).
        /// </summary>
        public static TGIS_Point3D GisPoint3D(double _x, double _y, double _z)
        {
            return GisPoint3D(_x, _y, _z, 0);
        }

        public static TGIS_Point3D GisPoint3D(double _x, double _y, double _z, double _m)
        {
            TGIS_Point3D result;
            result.X = _x;
            result.Y = _y;
            result.Z = _z;
            result.M = _m;
            return result;
        }

        /// <summary>
        /// Lifts a planar point to 3D with Z and M both 0.
        /// </summary>
        public static TGIS_Point3D GisPoint3DFrom2D(TGIS_Point _ptg)
        {
            return GisPoint3D(_ptg.X, _ptg.Y, 0, 0);
        }

        /// <summary>
        ///   Difference _ptg1 - _ptg2.
        /// </summary>
        public static TGIS_Point GisPointsDelta(TGIS_Point _ptg1, TGIS_Point _ptg2)
        {
            // Works per component: GisPointsDelta((4, 5), (1, 1)) gives (3, 4), and GisMovePoint
            // of (1, 1) by that delta gives back (4, 5).
            return GisPoint(_ptg1.X - _ptg2.X, _ptg1.Y - _ptg2.Y);
        }

        /// <summary>
        /// The measure M is subtracted like the coordinates, so the delta carries the change in
        /// measure too.
        /// </summary>
        public static TGIS_Point3D GisPointsDelta3D(TGIS_Point3D _ptg1, TGIS_Point3D _ptg2)
        {
            return GisPoint3D(_ptg1.X - _ptg2.X, _ptg1.Y - _ptg2.Y, _ptg1.Z - _ptg2.Z, _ptg1.M - _ptg2.M);
        }

        /// <summary>
        ///   Point moved by a delta.
        /// </summary>
        public static TGIS_Point GisMovePoint(TGIS_Point _ptg, TGIS_Point _delta)
        {
            return GisPoint(_ptg.X + _delta.X, _ptg.Y + _delta.Y);
        }

        /// <summary>
        /// Adds every component, M included, so a delta from GisPointsDelta3D also moves the
        /// measure.
        /// </summary>
        public static TGIS_Point3D GisMovePoint3D(TGIS_Point3D _ptg, TGIS_Point3D _delta)
        {
            return GisPoint3D(_ptg.X + _delta.X, _ptg.Y + _delta.Y, _ptg.Z + _delta.Z, _ptg.M + _delta.M);
        }

        /// <summary>
        ///   _ptg scaled by _scale around _center.
        /// </summary>
        public static TGIS_Point GisScalePoint(TGIS_Point _center, TGIS_Point _ptg, double _scale)
        {
            // Each coordinate's offset from the center is multiplied by _scale. Center (1, 1),
            // point (3, 5) and scale 2 give (5, 9). Scale 1 returns the point, 0 returns the
            // center, and a negative scale mirrors through the center.
            return GisPoint(_center.X + (_ptg.X - _center.X) * _scale,
                            _center.Y + (_ptg.Y - _center.Y) * _scale);
        }

        public static TGIS_Point3D GisScalePoint3D(TGIS_Point3D _center, TGIS_Point3D _ptg, double _scale)
        {
            // M is scaled about the center's M in the same way as X, Y and Z.
            return GisPoint3D(_center.X + (_ptg.X - _center.X) * _scale,
                              _center.Y + (_ptg.Y - _center.Y) * _scale,
                              _center.Z + (_ptg.Z - _center.Z) * _scale,
                              _center.M + (_ptg.M - _center.M) * _scale);
        }

        /// <summary>
        /// Exact floating-point comparison with no tolerance, so points that differ only by
        /// rounding are different, and a NaN coordinate never matches.
        /// </summary>
        public static bool GisIsSamePoint(TGIS_Point _ptg1, TGIS_Point _ptg2)
        {
            return _ptg1.X == _ptg2.X && _ptg1.Y == _ptg2.Y;
        }

        /// <summary>
        /// M is compared too, so two points at the same place with different measures are not the
        /// same.
        /// </summary>
        public static bool GisIsSamePoint3D(TGIS_Point3D _ptg1, TGIS_Point3D _ptg2)
        {
            return _ptg1.X == _ptg2.X && _ptg1.Y == _ptg2.Y && _ptg1.Z == _ptg2.Z && _ptg1.M == _ptg2.M;
        }

        /// <summary>
        ///   Distance between two points.
        /// </summary>
        public static double GisPoint2Point(TGIS_Point _ptg1, TGIS_Point _ptg2)
        {
            // Euclidean distance: (0, 0) to (3, 4) gives sqrt(9 + 16) = 5.
            double dx = _ptg2.X - _ptg1.X;
            double dy = _ptg2.Y - _ptg1.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        ///   Distance from _ptg to the segment _line_a - _line_b.
        /// </summary>
        public static double GisLine2Point(TGIS_Point _line_a, TGIS_Point _line_b, TGIS_Point _ptg)
        {
            double dx = _line_b.X - _line_a.X;
            double dy = _line_b.Y - _line_a.Y;
            double len2 = dx * dx + dy * dy;
            // A zero-length segment would make the division below by len2 meaningless, so the
            // distance to that single point is returned.
            if (len2 == 0)
                return GisPoint2Point(_line_a, _ptg);
            // t is the position of the perpendicular foot along the segment, 0 at _line_a and 1 at
            // _line_b. For segment (0, 0)-(10, 0) and point (5, 3), t = 50 / 100 = 0.5, the foot
            // is (5, 0) and the distance is 3.
            double t = ((_ptg.X - _line_a.X) * dx + (_ptg.Y - _line_a.Y) * dy) / len2;
            // Feet outside the segment are clamped to its nearer end: point (-4, 3) gives t = -0.4
            // and a distance of 5 to (0, 0), not 3 to the infinite line.
            if (t <= 0)
                return GisPoint2Point(_line_a, _ptg);
            if (t >= 1)
                return GisPoint2Point(_line_b, _ptg);
            return GisPoint2Point(GisPoint(_line_a.X + t * dx, _line_a.Y + t * dy), _ptg);
        }

        #endregion

        #region extents

        /// <summary>
        /// Bounds are stored as given with no reordering, so a minimum above its maximum makes an
        /// extent that GisIsNoWorld treats as empty.
        /// </summary>
        public static TGIS_Extent GisExtent(double _xmin, double _ymin, double _xmax, double _ymax)
        {
            TGIS_Extent result;
            result.XMin = _xmin;
            result.YMin = _ymin;
            result.XMax = _xmax;
            result.YMax = _ymax;
            return result;
        }

        /// <summary>
        ///   Extent that holds nothing: its minimum lies above its maximum, so that the union with
        ///   any extent is that extent and the intersection with any extent is empty.
        /// </summary>
        public static TGIS_Extent GisNoWorld()
        {
            return GisExtent(double.MaxValue, double.MaxValue, -double.MaxValue, -double.MaxValue);
        }

        public static bool GisIsNoWorld(TGIS_Extent _extent)
        {
            // Any inverted axis counts as empty, not only the exact GisNoWorld values; an extent
            // whose minimum equals its maximum (a line or a point) is not empty.
            return _extent.XMin > _extent.XMax || _extent.YMin > _extent.YMax;
        }

        public static bool GisIsSameExtent(TGIS_Extent _extent1, TGIS_Extent _extent2)
        {
            // All four bounds are compared exactly, so two empty extents with different bounds
            // compare unequal.
            return _extent1.XMin == _extent2.XMin && _extent1.YMin == _extent2.YMin &&
                   _extent1.XMax == _extent2.XMax && _extent1.YMax == _extent2.YMax;
        }

        /// <summary>
        ///   Common part of two extents, or GisNoWorld when they do not meet.
        /// </summary>
        public static TGIS_Extent GisCommonExtent(TGIS_Extent _extent1, TGIS_Extent _extent2)
        {
            // The intersection takes the larger minimum and the smaller maximum. (0, 0, 10, 10)
            // with (5, 5, 20, 20) gives (5, 5, 10, 10), while (0, 0, 1, 1) with (2, 2, 3, 3) gives
            // the inverted (2, 2, 1, 1).
            TGIS_Extent result = GisExtent(Math.Max(_extent1.XMin, _extent2.XMin),
                                           Math.Max(_extent1.YMin, _extent2.YMin),
                                           Math.Min(_extent1.XMax, _extent2.XMax),
                                           Math.Min(_extent1.YMax, _extent2.YMax));
            // An inverted result is replaced by the canonical GisNoWorld so every empty
            // intersection has the same bounds. Extents that only touch, such as (0, 0, 1, 1) and
            // (1, 0, 2, 1), give the zero-width (1, 0, 1, 1), which is kept.
            if (GisIsNoWorld(result))
                return GisNoWorld();
            return result;
        }

        /// <summary>
        ///   Extent that holds both extents.
        /// </summary>
        public static TGIS_Extent GisMaxExtent(TGIS_Extent _extent1, TGIS_Extent _extent2)
        {
            // Empty inputs are returned as they are rather than merged. Min and max with an
            // inverted extent such as (5, 5, 1, 1) would stretch the result toward bounds that
            // hold nothing. This also lets GisNoWorld start an accumulation, as
            // TGIS_LayerVector.Extent does.
            if (GisIsNoWorld(_extent1))
                return _extent2;
            if (GisIsNoWorld(_extent2))
                return _extent1;
            return GisExtent(Math.Min(_extent1.XMin, _extent2.XMin),
                             Math.Min(_extent1.YMin, _extent2.YMin),
                             Math.Max(_extent1.XMax, _extent2.XMax),
                             Math.Max(_extent1.YMax, _extent2.YMax));
        }

        public static bool GisIsPointInsideExtent(TGIS_Point _ptg, TGIS_Extent _extent)
        {
            // Edges count as inside. For any empty extent the test is false, because no X can be
            // at least XMin and at most a smaller XMax.
            return _ptg.X >= _extent.XMin && _ptg.X <= _extent.XMax &&
                   _ptg.Y >= _extent.YMin && _ptg.Y <= _extent.YMax;
        }

        #endregion

        #region strings

        /// <summary>
        ///   Index of the first character of a string (strings are counted from 1).
        /// </summary>
        public static int StringFirst()
        {
            // With StringLast this gives a loop from StringFirst() to StringLast(s) that visits
            // every character; for null or an empty string StringLast is 0 and the loop does not
            // run.
            return 1;
        }

        /// <summary>
        ///   Index of the last character of a string (strings are counted from 1).
        /// </summary>
        public static int StringLast(string _str)
        {
            // Null counts as an empty string here instead of throwing.
            return _str == null ? 0 : _str.Length;
        }

        public static bool IsStringEmpty(string _str)
        {
            return string.IsNullOrEmpty(_str);
        }

        /// <summary>
        ///   Float from text that uses a dot as the decimal separator.
        /// </summary>
        public static double DotStrToFloat(string _str)
        {
            // Whitespace is trimmed and the invariant culture is used, so " 12.5 " parses as 12.5
            // on any machine; text that is not a number makes double.Parse throw.
            return double.Parse(_str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        ///   Text of a float with a dot as the decimal separator.
        /// </summary>
        public static string DotFloatToStr(double _value)
        {
            // The invariant culture gives a dot and no group separators whatever the machine's
            // settings, so the text reads back through DotStrToFloat.
            return _value.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region files

        public static bool SafeFileExists(string _path)
        {
            try
            {
                // A null or empty path returns false without touching the file system, and the
                // catch turns any exception from the check into false as well.
                return !IsStringEmpty(_path) && File.Exists(_path);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string GetFileName(string _path)
        {
            return Path.GetFileName(_path);
        }

        public static string GetFileNameNoExt(string _path)
        {
            return Path.GetFileNameWithoutExtension(_path);
        }

        public static string GetFilePath(string _path)
        {
            // A separator is appended so the result can be put directly before a file name. A bare
            // name such as "map.shp", or a root for which GetDirectoryName gives nothing, yields
            // "".
            string dir = Path.GetDirectoryName(_path);
            if (IsStringEmpty(dir))
                return "";
            return dir + Path.DirectorySeparatorChar;
        }

        /// <summary>
        ///   Path with its extension cut off.
        /// </summary>
        public static string GetPathNoExt(string _path)
        {
            // Unlike GetFileNameNoExt this keeps the folder: "data/map.shp" becomes "data/map",
            // and a path with no extension is returned whole.
            string ext = Path.GetExtension(_path);
            return _path.Substring(0, _path.Length - ext.Length);
        }

        /// <summary>
        ///   _path made absolute against _base (the current folder when _base is empty).
        /// </summary>
        public static string GetPathAbsolute(string _base, string _path)
        {
            // Empty paths, http or https addresses and already rooted paths come back unchanged.
            if (IsStringEmpty(_path) || IsServerPath(_path) || Path.IsPathRooted(_path))
                return _path;
            // _base is treated as a folder and GetFullPath resolves dot segments, so base
            // "/data/maps" with path "../roads.shp" gives "/data/roads.shp".
            string dir = IsStringEmpty(_base) ? Directory.GetCurrentDirectory() : _base;
            return Path.GetFullPath(Path.Combine(dir, _path));
        }

        /// <summary>
        ///   True for a path that names a server (an http address).
        /// </summary>
        public static bool IsServerPath(string _path)
        {
            if (IsStringEmpty(_path))
                return false;
            string s = _path.ToLowerInvariant();
            return s.StartsWith("http://") || s.StartsWith("https://");
        }

        #endregion

        #region objects

        /// <summary>
        ///   Disposes the object when it can be and clears the reference.
        /// </summary>
        public static void FreeObject(ref object _obj)
        {
            // Null and objects that are not IDisposable are skipped without error, but the
            // caller's reference is cleared in every case.
            IDisposable d = _obj as IDisposable;
            if (d != null)
                d.Dispose();
            _obj = null;
        }

        /// <summary>
        /// Typed form for variables of a class type, so the caller needs no cast to object; it
        /// disposes and clears in the same way.
        /// </summary>
        public static void FreeObject<T>(ref T _obj) where T : class
        {
            IDisposable d = _obj as IDisposable;
            if (d != null)
                d.Dispose();
            _obj = null;
        }

        /// <summary>
        /// Disposes like FreeObject but leaves the caller's reference as it is.
        /// </summary>
        public static void FreeObjectNotNil(object _obj)
        {
            IDisposable d = _obj as IDisposable;
            if (d != null)
                d.Dispose();
        }

        public static bool AssignedPtr(IntPtr _ptr)
        {
            return _ptr != IntPtr.Zero;
        }

        #endregion

        #region variants

        public static TGIS_VariantType GetVariantType(object _val)
        {
            // Null and DBNull both map to gisVarNothing, which each VarTo helper below turns into
            // a default value.
            if (_val == null || _val is DBNull)
                return TGIS_VariantType.gisVarNothing;
            // An enum reports the type code of its underlying type, so an int-based enum is
            // classed as gisVarInt.
            switch (Type.GetTypeCode(_val.GetType()))
            {
                case TypeCode.Boolean:
                    return TGIS_VariantType.gisVarBoolean;
                // Signed types up to 32 bits share gisVarInt, while Int64 has its own kind.
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                    return TGIS_VariantType.gisVarInt;
                case TypeCode.Int64:
                    return TGIS_VariantType.gisVarInt64;
                // Byte is classed as unsigned together with UInt16 and UInt32.
                case TypeCode.Byte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                    return TGIS_VariantType.gisVarUInt;
                case TypeCode.UInt64:
                    return TGIS_VariantType.gisVarUInt64;
                case TypeCode.Single:
                case TypeCode.Double:
                // Decimal is reported as a float even though it keeps more digits than a double.
                case TypeCode.Decimal:
                    return TGIS_VariantType.gisVarFloat;
                case TypeCode.DateTime:
                    return TGIS_VariantType.gisVarDateTime;
                case TypeCode.Char:
                // A single Char is treated as a one-character string.
                case TypeCode.String:
                    return TGIS_VariantType.gisVarWideString;
                // Any other value, such as an array or a class instance, is gisVarUnsupported.
                default:
                    return TGIS_VariantType.gisVarUnsupported;
            }
        }

        public static string VarToString(object _val)
        {
            // A missing value gives ""; numbers are formatted with a dot through the invariant
            // culture.
            if (GetVariantType(_val) == TGIS_VariantType.gisVarNothing)
                return "";
            return Convert.ToString(_val, CultureInfo.InvariantCulture);
        }

        public static string GetVariantAsString(object _val)
        {
            // Gives the same result as VarToString.
            return VarToString(_val);
        }

        public static int VarToInt32(object _val)
        {
            // A missing value gives 0. Other values go through Convert, which rounds halves to
            // even (2.5 gives 2, 3.5 gives 4) and throws for non-numeric text or out-of-range
            // values.
            if (GetVariantType(_val) == TGIS_VariantType.gisVarNothing)
                return 0;
            return Convert.ToInt32(_val, CultureInfo.InvariantCulture);
        }

        public static long VarToInt64(object _val)
        {
            if (GetVariantType(_val) == TGIS_VariantType.gisVarNothing)
                return 0;
            // A missing value gives 0, and strings are parsed with the invariant culture.
            return Convert.ToInt64(_val, CultureInfo.InvariantCulture);
        }

        public static ulong VarToUInt64(object _val)
        {
            if (GetVariantType(_val) == TGIS_VariantType.gisVarNothing)
                return 0;
            // A missing value gives 0, and a negative value makes Convert throw an
            // OverflowException.
            return Convert.ToUInt64(_val, CultureInfo.InvariantCulture);
        }

        public static double VarToDouble(object _val)
        {
            if (GetVariantType(_val) == TGIS_VariantType.gisVarNothing)
                return 0;
            // A missing value gives 0, and a string such as "1.5" is read with a dot as the
            // decimal separator.
            return Convert.ToDouble(_val, CultureInfo.InvariantCulture);
        }

        public static bool VarToBoolean(object _val)
        {
            if (GetVariantType(_val) == TGIS_VariantType.gisVarNothing)
                return false;
            // A missing value gives false. Numbers are true when nonzero, and strings must read
            // "True" or "False" in any letter case.
            return Convert.ToBoolean(_val, CultureInfo.InvariantCulture);
        }

        public static DateTime VarToDateTime(object _val)
        {
            if (GetVariantType(_val) == TGIS_VariantType.gisVarNothing)
                return DateTime.MinValue;
            // A missing value gives DateTime.MinValue, and strings are parsed with the invariant
            // culture's date formats.
            return Convert.ToDateTime(_val, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
