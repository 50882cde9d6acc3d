/*
 * Checks point and extent helpers of GisDefs. These cover distance from a point to a segment,
 * deltas, moves and scaling of points, and the common and maximum extents, with the no-world
 * extent as the empty value. Number text must read and write with a dot under any culture.
 * Distances are compared to nine decimal places.
 */
using System.Globalization;
using System.Threading;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    public class PointTests
    {
        /// <summary>
        /// Segment (0,0)-(10,0): (5,3) projects inside it, giving 3; (-3,4) is beyond the start,
        /// giving sqrt(9+16)=5; (13,4) is 3 past the end, giving 5 the same way.
        /// </summary>
        [Theory]
        [InlineData(5, 3, 3)]   // above the segment: perpendicular distance
        [InlineData(-3, 4, 5)]  // before the start: distance to the start
        [InlineData(13, 4, 5)]  // past the end: distance to the end
        public void Line2PointMeasuresToTheNearestPointOfTheSegment(double x, double y, double expected)
        {
            TGIS_Point a = GisDefs.GisPoint(0, 0);
            TGIS_Point b = GisDefs.GisPoint(10, 0);

            Assert.Equal(expected, GisDefs.GisLine2Point(a, b, GisDefs.GisPoint(x, y)), 9);
        }

        [Fact]
        public void DeltaMoveAndScaleAgree()
        {
            TGIS_Point a = GisDefs.GisPoint(1, 2);
            TGIS_Point b = GisDefs.GisPoint(4, 6);
            // Moving a by d must give b, so d is (3,4), and the distance is 5 by the 3-4-5
            // triangle.
            TGIS_Point d = GisDefs.GisPointsDelta(b, a);

            Assert.Equal(5, GisDefs.GisPoint2Point(a, b), 9);
            Assert.True(GisDefs.GisIsSamePoint(b, GisDefs.GisMovePoint(a, d)));
            // Factor 0.5 from a toward b gives a + 0.5*(3,4) = (2.5,4).
            TGIS_Point half = GisDefs.GisScalePoint(a, b, 0.5);
            Assert.Equal(2.5, half.X, 9);
            Assert.Equal(4, half.Y, 9);
        }
    }

    public class ExtentTests
    {
        [Fact]
        public void CommonExtentOfOverlappingAndDisjointExtents()
        {
            TGIS_Extent a = GisDefs.GisExtent(0, 0, 10, 10);

            Assert.True(GisDefs.GisIsSameExtent(GisDefs.GisExtent(5, 5, 10, 10),
                GisDefs.GisCommonExtent(a, GisDefs.GisExtent(5, 5, 20, 20))));
            // (11,11,20,20) does not touch (0,0,10,10), so the common extent must be the no-world
            // extent.
            Assert.True(GisDefs.GisIsNoWorld(GisDefs.GisCommonExtent(a, GisDefs.GisExtent(11, 11, 20, 20))));
        }

        [Fact]
        public void NoWorldIsTheIdentityOfMaxExtent()
        {
            TGIS_Extent a = GisDefs.GisExtent(-1, -2, 3, 4);

            Assert.True(GisDefs.GisIsSameExtent(a, GisDefs.GisMaxExtent(GisDefs.GisNoWorld(), a)));
            Assert.True(GisDefs.GisIsSameExtent(GisDefs.GisExtent(-1, -2, 5, 6),
                GisDefs.GisMaxExtent(a, GisDefs.GisExtent(0, 0, 5, 6))));
        }
    }

    public class DotFloatTests
    {
        [Fact]
        public void DotFloatsIgnoreTheCurrentCulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as decimal separator, so culture-bound parsing or formatting
            // would fail these checks.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The surrounding spaces are expected to be ignored.
                Assert.Equal(-12.5, GisDefs.DotStrToFloat(" -12.5 "));
                Assert.Equal("0.25", GisDefs.DotFloatToStr(0.25));
            }
            finally
            {
                // Restoring the culture in finally keeps a failed assertion from leaving de-DE on
                // the thread for later tests.
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
