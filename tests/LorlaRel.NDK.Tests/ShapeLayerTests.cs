/*
 * Checks vector layer and shape basics. Shapes made by a layer are numbered from 1 in creation
 * order, belong to that layer and widen its extent, and the extent shrinks when a shape is
 * deleted. An empty layer has the no-world extent. A polygon's area subtracts a hole wound the
 * other way. Dispose on a disposable base object runs doDestroy once, however often it is called.
 */
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    public class ShapeLayerTests
    {
        [Fact]
        public void LayerNumbersShapesAndHoldsTheirExtent()
        {
            TGIS_LayerVector lv = new TGIS_LayerVector();
            TGIS_Shape pt = lv.CreateShape(TGIS_ShapeType.gisShapeTypePoint, TGIS_DimensionType.gisDimensionType2D);
            pt.AddPoint(GisDefs.GisPoint(-5, 1));
            TGIS_Shape arc = lv.CreateShape(TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionType2D);
            arc.AddPoint(GisDefs.GisPoint(0, 0));
            arc.AddPoint(GisDefs.GisPoint(3, 4));

            Assert.IsType<TGIS_ShapePoint>(pt);
            Assert.Equal(new[] { 1, 2 }, new[] { pt.Uid, arc.Uid });
            Assert.Same(lv, arc.Layer);
            Assert.Same(arc, lv.GetShape(2));
            // The point (-5,1) and the arc (0,0)-(3,4) give minimum x -5 and minimum y 0 from
            // different shapes, and maximum (3,4).
            Assert.True(GisDefs.GisIsSameExtent(GisDefs.GisExtent(-5, 0, 3, 4), lv.Extent));
            // The arc's length is 5 by the 3-4-5 triangle.
            Assert.Equal(5, ((TGIS_ShapeArc)arc).Length(), 9);

            lv.Delete(1);
            Assert.Null(lv.GetShape(1));
            // With the point gone, the extent is the arc's own box alone.
            Assert.True(GisDefs.GisIsSameExtent(GisDefs.GisExtent(0, 0, 3, 4), lv.Extent));
        }

        [Fact]
        public void EmptyLayerHasNoWorldExtent()
        {
            Assert.True(GisDefs.GisIsNoWorld(new TGIS_LayerVector().Extent));
        }

        [Fact]
        public void PolygonHoleRunningTheOtherWayIsTakenOff()
        {
            TGIS_ShapePolygon pg = new TGIS_ShapePolygon(TGIS_DimensionType.gisDimensionType2D);
            pg.AddPart();
            pg.AddPoint(GisDefs.GisPoint(0, 0));
            pg.AddPoint(GisDefs.GisPoint(4, 0));
            pg.AddPoint(GisDefs.GisPoint(4, 4));
            pg.AddPoint(GisDefs.GisPoint(0, 4));
            pg.AddPart();
            // With y up, the outer square runs counter-clockwise and this hole runs clockwise.
            pg.AddPoint(GisDefs.GisPoint(1, 1));
            pg.AddPoint(GisDefs.GisPoint(1, 2));
            pg.AddPoint(GisDefs.GisPoint(2, 2));
            pg.AddPoint(GisDefs.GisPoint(2, 1));

            Assert.Equal(2, pg.GetNumParts());
            // GetNumPoints counts the points of all parts: 4 + 4 = 8.
            Assert.Equal(8, pg.GetNumPoints());
            // Outer area 16 minus hole area 1 gives 15.
            Assert.Equal(15, pg.Area(), 9);
        }

        /// <summary>
        /// Counts the doDestroy calls that Dispose makes, then passes on to the base.
        /// </summary>
        private class CountingObject : TGIS_BaseObjectDisposable
        {
            public int Destroyed;

            protected override void doDestroy()
            {
                Destroyed++;
                base.doDestroy();
            }
        }

        [Fact]
        public void DisposeRunsDoDestroyOnce()
        {
            CountingObject o = new CountingObject();
            o.Dispose();
            // This second Dispose must not call doDestroy again.
            o.Dispose();

            Assert.Equal(1, o.Destroyed);
        }
    }
}
