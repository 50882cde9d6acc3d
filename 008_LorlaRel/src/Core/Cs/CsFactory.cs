// The coordinate system factory: a system from its EPSG code or its WKT definition, and the
// unknown system it gives for what it can't make.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   Coordinate system of data whose system is not known: coordinates pass through unchanged.
    /// </summary>
    public class TGIS_CSUnknownCoordinateSystem : TGIS_CSCoordinateSystem
    {
        /// <summary>
        /// Code 0 and no definition. ByEPSG and fromNode tell this system apart by its type, never
        /// by its code.
        /// </summary>
        public TGIS_CSUnknownCoordinateSystem() : base(0, "")
        {
        }
    }

    /// <summary>
    ///   Builds coordinate systems from their definitions: an EPSG code of the tables, or a WKT
    ///   text (GEOGCS or PROJCS) whose parts carry EPSG authorities.
    /// </summary>
    public sealed class TGIS_CSFactory
    {
        /// <summary>
        /// Used as an absolute tolerance for prime meridian longitudes after they are converted to
        /// base units. For unit factors it is relative: with a factor of 0.0174532925 the allowed
        /// difference is about 1.7e-11.
        /// </summary>
        private const double Epsilon = 1e-9;

        /// <summary>
        ///   Geographic or projected system of the tables; the unknown system for other codes.
        /// </summary>
        public static TGIS_CSCoordinateSystem ByEPSG(int _epsg)
        {
            // The geographic list is searched first, so a code held by both lists gives the
            // geographic system. The result is never null.
            TGIS_CSCoordinateSystem result = GisCsSystems.CSGeographicCoordinateSystemList().ByEPSG(_epsg);
            if (result == null)
                result = GisCsSystems.CSProjectedCoordinateSystemList().ByEPSG(_epsg);
            return result ?? GisCsSystems.CSUnknownCoordinateSystem();
        }

        /// <summary>
        ///   System named by the WKT or built from it: the system of the EPSG authority of the
        ///   whole definition when the tables hold it, else the geographic system with the datum,
        ///   prime meridian and size of unit given, or the projected system made from that geographic
        ///   system, the projection (by its EPSG authority), its parameters and the units. Text
        ///   that gives none of these yields the unknown system.
        /// </summary>
        public static TGIS_CSCoordinateSystem ByWKT(string _wkt)
        {
            // Empty text gives the shared unknown system without parsing.
            if (GisDefs.IsStringEmpty(_wkt))
                return GisCsSystems.CSUnknownCoordinateSystem();
            // The lists' own WKT lookup comes first. The text is parsed only when neither list
            // knows it.
            TGIS_CSCoordinateSystem result = GisCsSystems.CSGeographicCoordinateSystemList().ByWKT(_wkt);
            if (result == null)
                result = GisCsSystems.CSProjectedCoordinateSystemList().ByWKT(_wkt);
            if (result == null)
            {
                int pos = 0;
                // Only the first node is read, and text after its closing bracket is ignored. A
                // parse failure anywhere gives null here, and so the unknown system.
                WktNode node = WktNode.Parse(_wkt, ref pos);
                if (node != null)
                    result = fromNode(node);
            }
            return result ?? GisCsSystems.CSUnknownCoordinateSystem();
        }

        private static TGIS_CSCoordinateSystem fromNode(WktNode _node)
        {
            // An EPSG authority on the whole definition wins over its parts. A code the tables
            // don't hold falls through to building the system from its parts.
            int epsg = _node.Authority();
            if (epsg > 0)
            {
                TGIS_CSCoordinateSystem cs = ByEPSG(epsg);
                if (!(cs is TGIS_CSUnknownCoordinateSystem))
                    return cs;
            }
            // Keywords compare without regard to case. Any other top-level keyword gives null.
            if (_node.Is("GEOGCS"))
                return geographic(_node);
            if (_node.Is("PROJCS"))
                return projected(_node);
            return null;
        }

        /// <summary>
        /// Looks up a geographic system of the tables by datum authority, prime meridian and unit
        /// factor, and never creates one. Gives null when the DATUM or the angular UNIT node is
        /// absent or nothing matches. Entries with a positive MasterEPSG never match.
        /// </summary>
        private static TGIS_CSGeographicCoordinateSystem geographic(WktNode _node)
        {
            WktNode datum = _node.Child("DATUM");
            TGIS_CSUnits units = unitsOf(_node, TGIS_CSUnitsType.gisCSUnitsTypeAngular);
            if (datum == null || units == null)
                return null;
            // Prime meridian code used when the WKT has no PRIMEM node.
            int pm = 8901;
            WktNode primem = _node.Child("PRIMEM");
            if (primem != null)
            {
                // When PRIMEM has no authority, the first meridian whose longitude is within
                // Epsilon of the given one is taken, using the GEOGCS units for the conversion. A
                // missing number is NaN and matches none, which leaves pm at 0 or below.
                pm = primem.Authority();
                if (pm <= 0)
                {
                    TGIS_CSPrimeMeridianList list = GisCsBase.CSPrimeMeridianList();
                    for (int i = 0; i < list.Count() && pm <= 0; i++)
                        if (Math.Abs(((TGIS_CSPrimeMeridian)list[i]).Longitude - units.ToBase(primem.Number(1))) < Epsilon)
                            pm = list[i].EPSG;
                }
            }
            TGIS_CSGeographicCoordinateSystemList systems = GisCsSystems.CSGeographicCoordinateSystemList();
            for (int i = 0; i < systems.Count(); i++)
            {
                TGIS_CSGeographicCoordinateSystem gcs = systems[i] as TGIS_CSGeographicCoordinateSystem;
                // A DATUM without an EPSG authority gives 0 here. Units match by factor, relative
                // to the WKT's own factor.
                if (gcs != null && gcs.MasterEPSG <= 0 && gcs.Datum.EPSG == datum.Authority() &&
                    gcs.PrimeMeridian.EPSG == pm && Math.Abs(gcs.Units.Factor - units.Factor) < Epsilon * units.Factor)
                    return gcs;
            }
            return null;
        }

        /// <summary>
        /// The GEOGCS child goes through fromNode, so either its own authority or its parts pick
        /// the system, and that system must have a positive code. The projection is taken by its
        /// authority alone, which must be in the projection list; its name is not read.
        /// </summary>
        private static TGIS_CSProjectedCoordinateSystem projected(WktNode _node)
        {
            WktNode geo = _node.Child("GEOGCS");
            TGIS_CSGeographicCoordinateSystem gcs = geo == null ? null : fromNode(geo) as TGIS_CSGeographicCoordinateSystem;
            WktNode projection = _node.Child("PROJECTION");
            TGIS_CSUnits units = unitsOf(_node, TGIS_CSUnitsType.gisCSUnitsTypeLinear);
            if (gcs == null || gcs.EPSG <= 0 || projection == null || units == null ||
                GisCsProjections.CSProjList().ByEPSG(projection.Authority()) == null)
                return null;
            TGIS_CSProjectedCoordinateSystemList list = GisCsSystems.CSProjectedCoordinateSystemList();
            // The method's defaults are filled in first, so parameters the WKT leaves out keep
            // them.
            TGIS_CSProjParameters p = list.DefaultParams(projection.Authority());
            // Names are compared in lower case, invariant culture. Unknown names are ignored, and
            // a repeated name keeps its last value. Each value is converted both as an angle, with
            // the geographic units, and as a length, with the projected units; the case picks one.
            // A missing value is NaN.
            foreach (WktNode prm in _node.Children("PARAMETER"))
            {
                double angle = gcs.Units.ToBase(prm.Number(1));
                double linear = units.ToBase(prm.Number(1));
                switch (prm.Text(0).ToLowerInvariant())
                {
                    case "central_meridian":
                    case "longitude_of_origin":
                        p.CentralMeridian = angle;
                        break;
                    case "latitude_of_origin":
                        p.LatitudeOfOrigin = angle;
                        break;
                    case "false_easting":
                        p.FalseEasting = linear;
                        break;
                    case "false_northing":
                        p.FalseNorthing = linear;
                        break;
                    case "standard_parallel_1":
                        p.StandardParallel_1 = angle;
                        break;
                    case "standard_parallel_2":
                        p.StandardParallel_2 = angle;
                        break;
                    case "pseudo_standard_parallel_1":
                        p.PseudoStandardParallel_1 = angle;
                        break;
                    case "zone":
                        // The zone is truncated toward zero: 33.9 gives 33.
                        p.Zone = (int)prm.Number(1);
                        break;
                    case "scale_factor":
                        // Scale factors are taken as plain numbers, with no unit conversion.
                        p.ScaleFactor = prm.Number(1);
                        break;
                    case "longitude_of_center":
                        p.LongitudeOfCenter = angle;
                        break;
                    case "latitude_of_center":
                        p.LatitudeOfCenter = angle;
                        break;
                    case "azimuth":
                        p.Azimuth = angle;
                        break;
                    case "longitude_of_point_1":
                        p.LongitudeOfPoint_1 = angle;
                        break;
                    case "latitude_of_point_1":
                        p.LatitudeOfPoint_1 = angle;
                        break;
                    case "longitude_of_point_2":
                        p.LongitudeOfPoint_2 = angle;
                        break;
                    case "latitude_of_point_2":
                        p.LatitudeOfPoint_2 = angle;
                        break;
                    case "x_scale":
                        p.XScale = prm.Number(1);
                        break;
                    case "y_scale":
                        p.YScale = prm.Number(1);
                        break;
                    case "xy_plane_rotation":
                        p.XYPlaneRotation = angle;
                        break;
                }
            }
            // The built system gets code -1 and takes its name from the first quoted text of
            // PROJCS.
            return list.Prepare(-1, _node.Text(0), gcs.EPSG, units.EPSG, projection.Authority(), p);
        }

        /// <summary>
        ///   Units of the UNIT node: by its EPSG authority, else the first units of the type with
        ///   the same factor.
        /// </summary>
        private static TGIS_CSUnits unitsOf(WktNode _node, TGIS_CSUnitsType _type)
        {
            // Only a direct UNIT child counts, so a PROJCS reads its own UNIT and not the one
            // inside its GEOGCS.
            WktNode unit = _node.Child("UNIT");
            if (unit == null)
                return null;
            TGIS_CSUnitsList list = GisCsBase.CSUnitsList();
            // With an authority, that code alone decides. A code the table lacks gives null, with
            // no search by factor.
            if (unit.Authority() > 0)
                return list.ByEPSG(unit.Authority());
            for (int i = 0; i < list.Count(); i++)
            {
                TGIS_CSUnits u = (TGIS_CSUnits)list[i];
                // Only primary units of the requested type match, within a relative Epsilon of the
                // table factor.
                if (u.UnitsType == _type && u.MasterEPSG <= 0 && Math.Abs(u.Factor - unit.Number(1)) < Epsilon * u.Factor)
                    return u;
            }
            return null;
        }

        /// <summary>
        ///   Node of a WKT text: KEYWORD[item, ...] where an item is a quoted text, a number or a
        ///   node.
        /// </summary>
        private sealed class WktNode
        {
            private string FKeyword;
            private readonly List<object> FItems = new List<object>();

            /// <summary>
            /// On success _pos ends past the node's closing bracket. The keyword is letters, digits
            /// and underscores. '[' and '(' open a node and ']' or ')' closes it, in any pairing.
            /// Any failure returns null.
            /// </summary>
            public static WktNode Parse(string _text, ref int _pos)
            {
                WktNode result = new WktNode();
                int start = skip(_text, ref _pos);
                // && binds tighter than ||, so this reads as a letter or digit, or an underscore,
                // each with its own bounds check.
                while (_pos < _text.Length && char.IsLetterOrDigit(_text[_pos]) || _pos < _text.Length && _text[_pos] == '_')
                    _pos++;
                result.FKeyword = _text.Substring(start, _pos - start);
                skip(_text, ref _pos);
                if (result.FKeyword.Length == 0 || _pos >= _text.Length || _text[_pos] != '[' && _text[_pos] != '(')
                    return null;
                _pos++;
                while (true)
                {
                    skip(_text, ref _pos);
                    if (_pos >= _text.Length)
                        return null;
                    char c = _text[_pos];
                    if (c == '"')
                    {
                        // A quoted text ends at the next quote and has no escapes.
                        int end = _text.IndexOf('"', _pos + 1);
                        if (end < 0)
                            return null;
                        result.FItems.Add(_text.Substring(_pos + 1, end - _pos - 1));
                        _pos = end + 1;
                    }
                    else if (char.IsLetter(c))
                    {
                        // A word starts a nested node, so a bare word with no bracket after it
                        // fails the whole parse.
                        WktNode child = Parse(_text, ref _pos);
                        if (child == null)
                            return null;
                        result.FItems.Add(child);
                    }
                    else
                    {
                        int end = _pos;
                        // A number runs to the next comma or closing bracket and is parsed with
                        // the invariant culture, so "1,5" becomes two items.
                        while (end < _text.Length && ",])".IndexOf(_text[end]) < 0)
                            end++;
                        double value;
                        if (!double.TryParse(_text.Substring(_pos, end - _pos).Trim(), NumberStyles.Float,
                                CultureInfo.InvariantCulture, out value))
                            return null;
                        result.FItems.Add(value);
                        _pos = end;
                    }
                    skip(_text, ref _pos);
                    if (_pos >= _text.Length)
                        return null;
                    // The separator is consumed. A closing bracket ends this node, and anything
                    // but a comma fails.
                    c = _text[_pos++];
                    if (c == ']' || c == ')')
                        return result;
                    if (c != ',')
                        return null;
                }
            }

            private static int skip(string _text, ref int _pos)
            {
                while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
                    _pos++;
                return _pos;
            }

            public bool Is(string _keyword)
            {
                return string.Equals(FKeyword, _keyword, StringComparison.OrdinalIgnoreCase);
            }

            public IEnumerable<WktNode> Children(string _keyword)
            {
                foreach (object item in FItems)
                    if (item is WktNode && ((WktNode)item).Is(_keyword))
                        yield return (WktNode)item;
            }

            public WktNode Child(string _keyword)
            {
                foreach (WktNode node in Children(_keyword))
                    return node;
                return null;
            }

            public string Text(int _idx)
            {
                // Gives empty text for an index out of range or for an item that is not text;
                // Number gives NaN in the same cases.
                return _idx < FItems.Count ? FItems[_idx] as string ?? "" : "";
            }

            public double Number(int _idx)
            {
                return _idx < FItems.Count && FItems[_idx] is double ? (double)FItems[_idx] : double.NaN;
            }

            /// <summary>
            ///   Code of the node's AUTHORITY["EPSG", code]; 0 when there is none.
            /// </summary>
            public int Authority()
            {
                WktNode authority = Child("AUTHORITY");
                int result;
                if (authority == null || !string.Equals(authority.Text(0), "EPSG", StringComparison.OrdinalIgnoreCase))
                    return 0;
                // The code may be a number, which is truncated to int, or quoted text. Text that
                // is not an integer gives 0.
                if (authority.FItems.Count > 1 && authority.FItems[1] is double)
                    return (int)authority.Number(1);
                return int.TryParse(authority.Text(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
            }
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using LorlaRel.NDK;

    public sealed partial class GisCsSystems
    {
        /// <summary>
        /// One shared instance. Every unknown result is this same object.
        /// </summary>
        private static readonly TGIS_CSUnknownCoordinateSystem FUnknown = new TGIS_CSUnknownCoordinateSystem();

        /// <summary>
        ///   The one unknown coordinate system.
        /// </summary>
        public static TGIS_CSUnknownCoordinateSystem CSUnknownCoordinateSystem()
        {
            return FUnknown;
        }
    }
}

namespace LorlaRel.NDK
{
    public partial class TGIS_Tokenizer
    {
        /// <summary>
        ///   Splits the text at one separator (see Execute).
        /// </summary>
        public void ExecuteEx(string _txt, char _separator)
        {
            Execute(_txt, new char[] { _separator });
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using System.IO;
    using System.Net;
    using Borland.Vcl;
    using LorlaRel.NDK;

    public static partial class GisDefs
    {
        /// <summary>
        ///   Downloads _url into _stream (left at its start), reporting progress to _busy, which
        ///   can abort the download. The map and feature templates of the WMS requests are passed
        ///   along; their use by the fetch is not in the sources, and the fetch does not apply
        ///   them.
        /// </summary>
        public static void GisFetchHttp(string _url, string _mapTemplate, string _featureTemplate, TGIS_BusyEvent _busy,
            ref TStream _stream)
        {
            // The template arguments are not used here. Errors from the request or the response
            // propagate out of WebRequest.
            WebRequest request = WebRequest.Create(_url);
            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            {
                byte[] buffer = new byte[65536];
                // Is -1 when the server sends no length, and is passed on to _busy as the total
                // unchanged.
                long total = response.ContentLength;
                int count;
                while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    _stream.Write(buffer, 0, count);
                    if (_busy == null)
                        continue;
                    // Progress is the stream's position after the write, so bytes the stream held
                    // before the call count too.
                    TGIS_BusyEventArgs e = new TGIS_BusyEventArgs(_stream.Position, total, false);
                    _busy(null, e);
                    // Aborting stops the reading but keeps the bytes written so far.
                    if (e.Abort)
                        break;
                }
            }
            // The stream is rewound even after an abort, so the caller reads from its start,
            // including any earlier content.
            _stream.Position = 0;
        }
    }
}
