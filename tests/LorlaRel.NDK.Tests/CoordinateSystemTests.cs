/*
 * Runs the projection and coordinate system library under xUnit. Projections() finds the concrete
 * projection classes by reflection and feeds each name to ProjectionRoundTrip, which builds the
 * projection with create() and projects a grid of points inside its validity extent, inverting
 * them where the projection allows it. The other tests each pin one behaviour: UTM zone choice,
 * systems looked up by EPSG code, conversion between datums, prime meridians on extents, datum
 * aliases, WKT parsing and its fallback, and the ground control point fit. Angles handed to the
 * projections are in radians, hence Deg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    public class CoordinateSystemTests
    {
        private const double Deg = Math.PI / 180.0;

        /// <summary>
        /// Yields the short name of each non-abstract class in the assembly that derives, directly
        /// or not, from TGIS_CSProjAbstract and has a public (int, string) constructor. Each name
        /// becomes its own theory case; a class without that constructor is left out.
        /// </summary>
        public static IEnumerable<object[]> Projections()
        {
            return typeof(TGIS_CSProjAbstract).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(TGIS_CSProjAbstract)) && !t.IsAbstract &&
                            t.GetConstructor(new[] { typeof(int), typeof(string) }) != null)
                .Select(t => new object[] { t.Name });
        }

        /// <summary>
        /// Rebuilds the projection from its short name in the LorlaRel.NDK namespace, with the
        /// arguments (-1, ""). Only projections whose ParametersSet has the zone flag get zone 33.
        /// The parameters are read, changed and assigned back through the setter.
        /// </summary>
        private static TGIS_CSProjAbstract create(string _name)
        {
            Type t = typeof(TGIS_CSProjAbstract).Assembly.GetType("LorlaRel.NDK." + _name);
            TGIS_CSProjAbstract p = (TGIS_CSProjAbstract)Activator.CreateInstance(t, -1, "");
            if ((p.ParametersSet & TGIS_CSProjParameterSet.gppZone) != 0)
            {
                TGIS_CSProjParameters prm = p.Parameters;
                prm.Zone = 33;
                p.Parameters = prm;
            }
            return p;
        }

        // Job 1: each projection projects points of its validity area and (if revertible) brings
        // them back.
        [Theory]
        [MemberData(nameof(Projections))]
        public void ProjectionRoundTrip(string name)
        {
            TGIS_CSProjAbstract p = create(name);
            TGIS_Extent ext = p.ValidityExtent;
            // Half the extent's width and height, capped at 0.5: an extent from -π to π gives π,
            // cut to 0.5, so the factor -0.6 lands 0.3 left of the centre. Every factor is below 1
            // in magnitude, so each of the 12 samples stays inside the extent.
            double hw = Math.Min((ext.XMax - ext.XMin) / 2, 0.5);
            double hh = Math.Min((ext.YMax - ext.YMin) / 2, 0.5);
            foreach (double fx in new[] { -0.6, -0.1, 0.3, 0.7 })
                foreach (double fy in new[] { -0.6, 0.0, 0.6 })
                {
                    TGIS_Point3D pt = GisDefs.GisPoint3D((ext.XMin + ext.XMax) / 2 + fx * hw,
                        (ext.YMin + ext.YMax) / 2 + fy * hh, 0);
                    TGIS_Point3D q = p.Project3D(pt);
                    // Fails when Error is set or either coordinate is NaN or infinite; the message
                    // names the projection and both points.
                    Assert.True(p.Error == 0 && !double.IsNaN(q.X) && !double.IsNaN(q.Y) &&
                                !double.IsInfinity(q.X) && !double.IsInfinity(q.Y),
                        name + " projects " + pt.X + "," + pt.Y + " to " + q.X + "," + q.Y);
                    if (!p.IsRevertible)
                        continue;
                    TGIS_Point3D r = p.Unproject3D(q);
                    // The inverse must return both angles to within 1e-7 radians.
                    Assert.True(Math.Abs(r.X - pt.X) < 1e-7 && Math.Abs(r.Y - pt.Y) < 1e-7,
                        name + " brings " + pt.X + "," + pt.Y + " back as " + r.X + "," + r.Y);
                }
        }

        // Rectangular Polyconic scales longitude by tan(λ·sin φ1 / 2) / sin φ1, which is even in φ1:
        // a southern standard parallel gives the same coordinates as the northern one.
        [Fact]
        public void RectangularPolyconicTakesASouthernStandardParallelLikeTheNorthernOne()
        {
            // north keeps the constructor's parameters; only south's first standard parallel is
            // set, to -45°.
            TGIS_CSProjRectangularPolyconic north = new TGIS_CSProjRectangularPolyconic(-1, "");
            TGIS_CSProjRectangularPolyconic south = new TGIS_CSProjRectangularPolyconic(-1, "");
            TGIS_CSProjParameters prm = south.Parameters;
            prm.StandardParallel_1 = -45 * Deg;
            south.Parameters = prm;
            TGIS_Point3D pt = GisDefs.GisPoint3D(60 * Deg, 30 * Deg, 0);

            // The precision argument rounds both values to 3 decimals before comparing them.
            Assert.Equal(north.Project3D(pt).X, south.Project3D(pt).X, 3);
            Assert.Equal(north.Project3D(pt).Y, south.Project3D(pt).Y, 3);
        }

        // Job 1: reference values the code's own constants give (UTM zone of a longitude, the
        // false origin on the central meridian at the equator).
        [Theory]
        [InlineData(15.0, 0.0, 33, 500000.0, 0.0)]
        [InlineData(-177.0, 0.0, 1, 500000.0, 0.0)]
        [InlineData(21.0, -0.0001, -34, 500000.0, 9999988.9)]
        public void UtmPicksTheZoneOfTheFirstPoint(double lon, double lat, int zone, double x, double y)
        {
            // A fresh projection with no zone set, so Zone reports what the first point chose. By
            // the usual UTM numbering, zone = floor((lon + 180) / 6) + 1: 15° gives 33, -177°
            // gives 1 and 21° gives 34, and each of these longitudes is its zone's central
            // meridian, hence the easting of 500000. 0.0001° south of the equator, the expected
            // northing is 10000000 less about 11.1 m.
            TGIS_CSProjUniversalTransverseMercator utm = new TGIS_CSProjUniversalTransverseMercator(-1, "");
            TGIS_Point3D q = utm.Project3D(GisDefs.GisPoint3D(lon * Deg, lat * Deg, 0));

            Assert.Equal(zone, utm.Zone);
            Assert.Equal(x, q.X, 1);
            Assert.Equal(y, q.Y, 1);
        }

        // Job 2: a projected system found by EPSG code with its datum, ellipsoid, unit and
        // projection parameters.
        [Fact]
        public void ProjectedSystemByEpsgCarriesItsDefinition()
        {
            // Every linked object, from the geographic system down to the ellipsoid, datum
            // transform, unit and projection, is checked by its own code or value.
            TGIS_CSProjectedCoordinateSystem cs = GisCsSystems.CSProjectedCoordinateSystemList().ByEPSG(23033);

            Assert.Equal(4230, cs.Geocs.EPSG);
            Assert.Equal(6230, cs.Geocs.Datum.EPSG);
            Assert.Equal(7022, cs.Geocs.Datum.Ellipsoid.EPSG);
            Assert.Equal(297.0, cs.Geocs.Datum.Ellipsoid.InverseFlattering);
            Assert.Equal(1133, cs.Geocs.Datum.Transform.EPSG);
            Assert.Equal(9001, cs.Units.EPSG);
            Assert.Equal(9807, cs.Projection.EPSG);
            // The central meridian is held in radians, so it is compared with 15·Deg.
            Assert.Equal(15 * Deg, cs.Projection.CentralMeridian, 12);
            Assert.Equal(0.9996, cs.Projection.ScaleFactor, 12);
            Assert.Equal(500000, cs.Projection.FalseEasting, 6);
        }

        // Job 3: a point converted between two systems through their datums and transforms.
        [Fact]
        public void PointConvertsBetweenDatums()
        {
            TGIS_CSProjectedCoordinateSystem wgs = GisCsSystems.CSProjectedCoordinateSystemList().ByEPSG(32633);
            TGIS_CSProjectedCoordinateSystem ed50 = GisCsSystems.CSProjectedCoordinateSystemList().ByEPSG(23033);
            // p is in wgs's own projected coordinates; it goes to ed50 and then back.
            TGIS_Point p = GisDefs.GisPoint(500000, 5760000);

            TGIS_Point q = wgs.ToCS(ed50, p);
            TGIS_Point back = ed50.ToCS(wgs, q);

            // ED50 lies about 70 m east and 200 m north of WGS84 here (EPSG transformation 1133).
            Assert.InRange(q.X - p.X, 60, 85);
            Assert.InRange(q.Y - p.Y, 180, 215);
            // The return trip must land within a centimetre: two decimals in metres.
            Assert.Equal(p.X, back.X, 2);
            Assert.Equal(p.Y, back.Y, 2);
        }

        // Geographic system on the Paris meridian in grads: the meridian moves longitudes only.
        [Fact]
        public void ExtentToWgsAddsThePrimeMeridianToLongitudesOnly()
        {
            TGIS_CSGeographicCoordinateSystem ntf = GisCsSystems.CSGeographicCoordinateSystemList().ByEPSG(4807);
            double paris = ntf.PrimeMeridian.Longitude;

            // The extent is in the system's own unit, grads. XMin 0 becomes 0 + paris, while YMin
            // 50 grads becomes 50·π/200 = π/4 with no meridian term; ExtentFromWGS undoes both and
            // gives back 1 and 51.
            TGIS_Extent wgs = ntf.ExtentToWGS(GisDefs.GisExtent(0, 50, 1, 51));
            TGIS_Extent back = ntf.ExtentFromWGS(wgs);

            Assert.Equal(2.33722917 * Deg, paris, 8);
            Assert.Equal(paris, wgs.XMin, 9);
            Assert.Equal(50 * Math.PI / 200, wgs.YMin, 9);
            Assert.Equal(1, back.XMax, 9);
            Assert.Equal(51, back.YMax, 9);
        }

        /// <summary>
        /// An entry whose MasterEPSG is 6656 stands for that master: preparing a datum from its WKT
        /// must give back 6656.
        /// </summary>
        [Fact]
        public void DatumAliasResolvesToItsMaster()
        {
            TGIS_CSDatumList datums = GisCsBase.CSDatumList();
            TGIS_CSDatum alias = null;
            // The loop stops at the first match. If nothing matches, alias stays null and NotNull
            // fails.
            for (int i = 0; i < datums.Count() && alias == null; i++)
                if (datums[i].MasterEPSG == 6656)
                    alias = datums[i];

            Assert.NotNull(alias);
            Assert.Equal(6656, datums.Prepare(-1, alias.WKT, 0, -1).EPSG);
        }

        // The full WKT of a geographic system carries the authority of a part whose code is below
        // 10000.
        [Fact]
        public void GeographicSystemWritesTheAuthorityOfACodeBelow10000()
        {
            // formatAuthority is private and static, so it is found by reflection and invoked with
            // a null target. An empty result for the system 4326 fails the test.
            System.Reflection.MethodInfo format = typeof(TGIS_CSGeographicCoordinateSystem).GetMethod("formatAuthority",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

            Assert.NotEqual("", format.Invoke(null, new object[] { GisCsSystems.CSGeographicCoordinateSystemList().ByEPSG(4326) }));
        }

        // The factory builds a projected system from a WKT whose parts carry EPSG authorities.
        [Fact]
        public void FactoryBuildsASystemFromItsWkt()
        {
            // Only the datum and the projection carry EPSG authorities; the two systems do not.
            // Angles in the text are in degrees, while the point below is in radians.
            TGIS_CSCoordinateSystem cs = TGIS_CSFactory.ByWKT(
                "PROJCS[\"UTM 33N\",GEOGCS[\"WGS 84\",DATUM[\"WGS_1984\",AUTHORITY[\"EPSG\",\"6326\"]]," +
                "PRIMEM[\"Greenwich\",0],UNIT[\"degree\",0.0174532925199433]]," +
                "PROJECTION[\"Transverse_Mercator\",AUTHORITY[\"EPSG\",\"9807\"]],PARAMETER[\"central_meridian\",15]," +
                "PARAMETER[\"scale_factor\",0.9996],PARAMETER[\"false_easting\",500000],UNIT[\"metre\",1]]");
            TGIS_Point p = GisDefs.GisPoint(16 * Deg, 52 * Deg);

            // The system built by code 32633 gives the reference values. The WKT-built system must
            // project the same point (16°, 52°) to within 6 decimals.
            TGIS_Point expected = TGIS_CSFactory.ByEPSG(32633).FromWGS(p);
            Assert.IsType<TGIS_CSProjectedCoordinateSystem>(cs);
            Assert.Equal(expected.X, cs.FromWGS(p).X, 6);
            Assert.Equal(expected.Y, cs.FromWGS(p).Y, 6);
        }

        /// <summary>
        /// Every row must return the one shared unknown system, checked by reference with
        /// Assert.Same. The null row calls ByEPSG(999999). The others call ByWKT and leave epsg
        /// unused: an empty text, a text cut off inside DATUM, and a projection named z that has no
        /// authority.
        /// </summary>
        [Theory]
        [InlineData(null, 999999)]
        [InlineData("", 0)]
        [InlineData("GEOGCS[\"x\",DATUM[\"y\"", 0)]
        [InlineData("PROJCS[\"x\",GEOGCS[\"y\",AUTHORITY[\"EPSG\",\"4326\"]],PROJECTION[\"z\"],UNIT[\"m\",1]]", 0)]
        public void FactoryGivesTheUnknownSystemForWhatItCantMake(string wkt, int epsg)
        {
            TGIS_CSCoordinateSystem cs = wkt == null ? TGIS_CSFactory.ByEPSG(epsg) : TGIS_CSFactory.ByWKT(wkt);

            Assert.Same(GisCsSystems.CSUnknownCoordinateSystem(), cs);
        }

        // Job 4: ground control points fit a transform that maps points both ways.
        [Fact]
        public void ComputeGcpFitsAnAffineTransform()
        {
            // The affine map x' = 100 + 2x - y, y' = -50 + 0.5x + 3y. Three points fix a
            // first-order fit's six coefficients; the fourth, (7, 4), over-determines it, and with
            // exact data the RMS stays 0. For (3, 5) the forward result is (101, -33.5).
            TGIS_ComputeGCP gcp = new TGIS_ComputeGCP();
            Func<double, double, TGIS_Point> map = (x, y) => GisDefs.GisPoint(100 + 2 * x - y, -50 + 0.5 * x + 3 * y);
            double[][] src = { new[] { 0.0, 0.0 }, new[] { 10.0, 0.0 }, new[] { 0.0, 10.0 }, new[] { 7.0, 4.0 } };
            for (int i = 0; i < src.Length; i++)
                gcp.AddPoint(GisDefs.GisPoint(src[i][0], src[i][1]), map(src[i][0], src[i][1]), i);

            Assert.True(gcp.Prepare(TGIS_PolynomialOrder.gisPolynomialOrderFirst));
            TGIS_Point f = gcp.ComputeFwd(GisDefs.GisPoint(3, 5));
            TGIS_Point r = gcp.ComputeRev(map(3, 5));
            Assert.Equal(map(3, 5).X, f.X, 6);
            Assert.Equal(map(3, 5).Y, f.Y, 6);
            Assert.Equal(3, r.X, 6);
            Assert.Equal(5, r.Y, 6);
            Assert.Equal(0, gcp.RMS, 6);
        }

        [Fact]
        public void ComputeGcpRefusesTooFewPoints()
        {
            TGIS_ComputeGCP gcp = new TGIS_ComputeGCP();
            gcp.AddPoint(GisDefs.GisPoint(0, 0), GisDefs.GisPoint(1, 1), 0);
            gcp.AddPoint(GisDefs.GisPoint(1, 0), GisDefs.GisPoint(2, 1), 1);

            // Two pairs cannot fix the six coefficients, so Prepare refuses and reports error 101.
            Assert.False(gcp.Prepare(TGIS_PolynomialOrder.gisPolynomialOrderFirst));
            Assert.Equal(101, gcp.Error);
        }
    }
}
