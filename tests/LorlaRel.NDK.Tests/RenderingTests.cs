/*
 * Tests for the NDK library in four groups: arc labels drawn on a viewer, shortest paths over a
 * small arc network, polygon combining, and the raster cutting mask. Small helpers build the
 * viewers, layers, shapes and networks each test needs. Internal library classes are found by name
 * in the library assembly and run through reflection. Canvases and bitmaps made for labels are
 * collected in FDrawn and released when xUnit disposes the test class instance after each test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    public class RenderingTests : IDisposable
    {
        #region rendering

        // Canvas before bitmap: left to the finalizer, libgdiplus may free them the other way round.
        readonly System.Collections.Generic.List<IDisposable> FDrawn = new System.Collections.Generic.List<IDisposable>();

        /// <summary>
        /// Disposes in insertion order, which ArcOnViewer keeps as canvas first, then its bitmap.
        /// </summary>
        public void Dispose()
        {
            foreach (IDisposable d in FDrawn)
                d.Dispose();
        }

        // A 400 x 300 pixel viewer at one pixel per map unit, map (0,300) at the top-left pixel.
        TGIS_ShapeArc ArcOnViewer(params double[] _xy)
        {
            TGIS_Viewer viewer = new TGIS_Viewer();
            // The bitmap size fixes the canvas size, so labels are measured in pixels that match
            // map units here.
            Bitmap bmp = new Bitmap(400, 300);
            viewer.Canvas = new TGIS_GDI(bmp);
            // Both objects are owned by the test instance from here on; nothing else disposes
            // them.
            FDrawn.Add(viewer.Canvas);
            FDrawn.Add(bmp);
            viewer.ScreenOrigin = GisDefs.GisPoint(0, 300);
            TGIS_LayerVector layer = new TGIS_LayerVector();
            layer.Viewer = viewer;
            // Created through the layer that holds the viewer, so arc.Viewer and arc.Layer reach
            // both later.
            TGIS_ShapeArc arc = (TGIS_ShapeArc)layer.CreateShape(TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionType2D);
            arc.AddPart();
            // Coordinates come in x,y pairs; an odd count makes _xy[i + 1] throw
            // IndexOutOfRangeException.
            for (int i = 0; i < _xy.Length; i += 2)
                arc.AddPoint(GisDefs.GisPoint(_xy[i], _xy[i + 1]));
            return arc;
        }

        // ArcLabeling.ArcLabel is internal to the library: made and drawn through reflection.
        static bool DrawLabel(TGIS_ShapeArc _arc, string _text)
        {
            // throwOnError is true, so a renamed or missing class fails the test with a load error
            // rather than a null.
            Type type = typeof(TGIS_Viewer).Assembly.GetType("ArcLabeling.ArcLabel", true);
            // The arc is passed twice, then 0 and the text; Activator must find a constructor that
            // accepts these argument types.
            object label = Activator.CreateInstance(type, _arc, _arc, 0, _text);
            // GetMethod with no binding flags finds only a public method; the boxed result is
            // unboxed to bool.
            return (bool)type.GetMethod("DrawLabel").Invoke(label, null);
        }

        [Fact]
        public void ArcLabelIsPlacedAlongTheLineAboveIt()
        {
            // A horizontal line at y = 100 running the full 400-unit width, so its midpoint is x =
            // 200.
            TGIS_ShapeArc arc = ArcOnViewer(0, 100, 400, 100);
            TGIS_Viewer viewer = arc.Viewer;
            int height = viewer.Canvas.TextHeight("Main Street");

            Assert.True(DrawLabel(arc, "Main Street"));
            // Single also checks that exactly one label area was registered.
            TGIS_Point[] box = viewer.LabelsReg.Areas.Single();
            // The box's lower edge sits on the line itself, and its height equals the text height,
            // since one pixel is one unit.
            Assert.Equal(100, box.Min(p => p.Y), 6);
            Assert.Equal(100 + height, box.Max(p => p.Y), 6);
            // The box is centred on the line: its mid x lies within one unit of 200.
            Assert.InRange((box.Min(p => p.X) + box.Max(p => p.X)) / 2, 199, 201);
        }

        [Theory]
        // the label's box turns with the line: 45 degrees up, or running the other way
        [InlineData(new double[] { 50, 50, 300, 300 }, 1.0)]
        [InlineData(new double[] { 300, 300, 50, 50 }, 1.0)]
        [InlineData(new double[] { 0, 200, 400, 100 }, -0.25)]
        public void ArcLabelBoxFollowsTheSlopeOfTheLine(double[] _xy, double _slope)
        {
            TGIS_ShapeArc arc = ArcOnViewer(_xy);

            Assert.True(DrawLabel(arc, "Main Street"));
            TGIS_Point[] box = arc.Viewer.LabelsReg.Areas.Single();
            // Slope of the box's first edge, to one decimal place. For (0,200)-(400,100) it is
            // -100 / 400 = -0.25; a line drawn in reverse still gives +1, not a flipped box.
            Assert.Equal(_slope, (box[1].Y - box[0].Y) / (box[1].X - box[0].X), 1);
        }

        [Fact]
        public void SecondLabelOnATakenPlaceIsRefusedUnlessTheAllocatorIsOff()
        {
            TGIS_ShapeArc arc = ArcOnViewer(0, 100, 400, 100);

            Assert.True(DrawLabel(arc, "Main Street"));
            // The same place is already registered, so the second label is refused.
            Assert.False(DrawLabel(arc, "Main Street"));
            arc.Layer.Params.Labels.Allocator = false;
            // With the allocator off the label draws, yet the count below stays one, so no second
            // area is registered.
            Assert.True(DrawLabel(arc, "Main Street"));
            Assert.Single(arc.Viewer.LabelsReg.Areas);
        }

        [Fact]
        public void LabelLongerThanItsLineIsNotDrawn()
        {
            // The line is only 20 units long, shorter than the text is wide.
            TGIS_ShapeArc arc = ArcOnViewer(0, 100, 20, 100);

            Assert.False(DrawLabel(arc, "A rather long street name"));
            Assert.Empty(arc.Viewer.LabelsReg.Areas);
        }

        #endregion

        #region routing

        // A(0,0) - B(0,10) - C(10,10) by two straight arcs, and A - C by a long bent arc.
        static TGIS_Network SmallNetwork(out TGIS_LayerVector _layer, double _costAB, double _costBC, double _costAC)
        {
            _layer = new TGIS_LayerVector();
            AddArc(_layer, _costAB, 0, 0, 0, 10);
            AddArc(_layer, _costBC, 0, 10, 10, 10);
            AddArc(_layer, _costAC, 0, 0, 20, -5, 10, 10);
            // A random file name under the temp folder gives each network its own file.
            TGIS_Network net = new TGIS_Network(_layer, Path.Combine(Path.GetTempPath(), "ndk-route-" + Path.GetRandomFileName()));
            // Uids 1 to 3 are taken as the three arcs in the order added: AB, BC, then AC.
            for (int uid = 1; uid <= 3; uid++)
                net.AddShape((TGIS_ShapeArc)_layer.GetShape(uid), "COST");
            return net;
        }

        static void AddArc(TGIS_LayerVector _layer, double _cost, params double[] _xy)
        {
            TGIS_Shape arc = _layer.CreateShape(TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionType2D);
            arc.AddPart();
            for (int i = 0; i < _xy.Length; i += 2)
                arc.AddPoint(GisDefs.GisPoint(_xy[i], _xy[i + 1]));
            // The field named COST is the one AddShape is told to read as each link's cost.
            arc.SetField("COST", _cost);
        }

        [Fact]
        public void ShortestPathTakesTheCheaperTwoLinkRoute()
        {
            TGIS_LayerVector layer;
            // AB + BC = 10 + 10 = 20, cheaper than the single bent arc at 38.
            TGIS_Network net = SmallNetwork(out layer, 10, 10, 38);
            TGIS_ShortestPath path = new TGIS_ShortestPath(net);

            // Both points lie within the 0.5 tolerance of A and C, so they resolve to those nodes.
            Assert.True(path.Find(GisDefs.GisPoint(0.1, 0), GisDefs.GisPoint(10, 9.9), 0.5));
            Assert.Equal(new[] { 1, 2 }, path.Items);
            Assert.Equal(20, path.Cost, 9);
        }

        [Theory]
        // the same links walked backwards cost their ReverseCost, set here by an OnLink handler
        [InlineData(1, new[] { 2, 1 }, 2)]
        [InlineData(50, new[] { 3 }, 38)]
        public void LinkWalkedBackwardsCostsItsReverseCost(double _reverse, int[] _route, double _cost)
        {
            TGIS_LayerVector layer = new TGIS_LayerVector();
            AddArc(layer, 10, 0, 0, 0, 10);
            AddArc(layer, 10, 0, 10, 10, 10);
            AddArc(layer, 38, 0, 0, 20, -5, 10, 10);
            TGIS_Network net = new TGIS_Network(layer, Path.Combine(Path.GetTempPath(), "ndk-route-" + Path.GetRandomFileName()));
            // Attached before any AddShape call; the bent arc (uid 3) is left with its own reverse
            // cost.
            net.OnLink += (s, e) => { if (e.Shape.Uid != 3) e.Link.ReverseCost = _reverse; };
            for (int uid = 1; uid <= 3; uid++)
                net.AddShape((TGIS_ShapeArc)layer.GetShape(uid), "COST");
            TGIS_ShortestPath path = new TGIS_ShortestPath(net);

            // From C to A, so links 1 and 2 are walked backwards. With reverse cost 1 the route
            // costs 1 + 1 = 2; with 50 it would cost 100, so the bent arc at 38 wins.
            Assert.True(path.Find(GisDefs.GisPoint(10, 10), GisDefs.GisPoint(0, 0), 0.5));
            Assert.Equal(_route, path.Items);
            Assert.Equal(_cost, path.Cost, 9);
        }

        [Fact]
        public void NodesFarFromThePointsOrAnUnlinkedNodeGiveNoPath()
        {
            TGIS_LayerVector layer;
            TGIS_Network net = SmallNetwork(out layer, 10, 10, 38);
            // An isolated link from (50,50) to (60,50), sharing no node with the other three.
            AddArc(layer, 1, 50, 50, 60, 50);
            net.AddShape((TGIS_ShapeArc)layer.GetShape(4), "COST");
            TGIS_ShortestPath path = new TGIS_ShortestPath(net);

            // (5,5) is about 7.07 from A, B and C, well outside the 0.5 tolerance.
            Assert.False(path.Find(GisDefs.GisPoint(0, 0), GisDefs.GisPoint(5, 5), 0.5));
            // (60,50) is a node, but of the unlinked arc, so no route reaches it from A.
            Assert.False(path.Find(GisDefs.GisPoint(0, 0), GisDefs.GisPoint(60, 50), 0.5));
            // A failed Find leaves no items behind.
            Assert.Equal(0, path.ItemsCount);
        }

        #endregion

        #region topology

        // A square with its corner at (_x,_y) and side _size, on its own layer.
        static TGIS_ShapePolygon Square(double _x, double _y, double _size)
        {
            // Each square gets a fresh layer; the ring is given as four corners without repeating
            // the first.
            TGIS_ShapePolygon shp = (TGIS_ShapePolygon)new TGIS_LayerVector().CreateShape(TGIS_ShapeType.gisShapeTypePolygon, TGIS_DimensionType.gisDimensionType2D);
            shp.AddPart();
            shp.AddPoint(GisDefs.GisPoint(_x, _y));
            shp.AddPoint(GisDefs.GisPoint(_x + _size, _y));
            shp.AddPoint(GisDefs.GisPoint(_x + _size, _y + _size));
            shp.AddPoint(GisDefs.GisPoint(_x, _y + _size));
            return shp;
        }

        [Theory]
        // two 10 x 10 squares overlapping in a 5 x 5 one
        [InlineData(TGIS_TopologyCombineType.gisTopologyCombineTypeUnion, 175)]
        [InlineData(TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection, 25)]
        [InlineData(TGIS_TopologyCombineType.gisTopologyCombineTypeDifference, 75)]
        [InlineData(TGIS_TopologyCombineType.gisTopologyCombineTypeSymmetricalDifference, 150)]
        public void CombiningOverlappingPolygonsGivesTheRightArea(TGIS_TopologyCombineType _type, double _area)
        {
            // For squares overlapping in 25: union 100 + 100 - 25 = 175, difference 100 - 25 = 75,
            // symmetrical difference 75 + 75 = 150.
            TGIS_Shape result = new TGIS_Topology().Combine(Square(0, 0, 10), Square(5, 5, 10), _type);

            Assert.Equal(_area, ((TGIS_ShapePolygon)result).Area(), 6);
        }


        [Theory]
        // side by side (one edge shared), one inside the other (no crossing: a hole is cut), apart
        [InlineData(10, 0, 10, 200, 0, 100)]
        [InlineData(2, 2, 4, 100, 16, 84)]
        [InlineData(20, 20, 5, 125, 0, 100)]
        public void CombiningPolygonsThatTouchNestOrLieApart(double _x, double _y, double _size, double _union, double _intersection, double _difference)
        {
            TGIS_Topology topology = new TGIS_Topology();
            Func<TGIS_TopologyCombineType, double> area = t =>
            {
                TGIS_Shape shp = topology.Combine(Square(0, 0, 10), Square(_x, _y, _size), t);
                // An empty result may come back as null, which is counted as area 0.
                return shp == null ? 0 : ((TGIS_ShapePolygon)shp).Area();
            };

            // Side by side: 200, 0, 100. Nested 4 x 4 at (2,2): union 100, intersection 16,
            // difference 100 - 16 = 84. Apart: 100 + 25 = 125, 0, 100.
            Assert.Equal(_union, area(TGIS_TopologyCombineType.gisTopologyCombineTypeUnion), 6);
            Assert.Equal(_intersection, area(TGIS_TopologyCombineType.gisTopologyCombineTypeIntersection), 6);
            Assert.Equal(_difference, area(TGIS_TopologyCombineType.gisTopologyCombineTypeDifference), 6);
        }

        // Two triangles meeting only at (0,1), where each has a side running straight down or up
        // from it: the union keeps them as two rings, as for triangles meeting between slanted sides.
        [Fact]
        public void UnionOfTrianglesMeetingAtAPointOnUprightSidesGivesTwoRings()
        {
            Func<double[], TGIS_ShapePolygon> triangle = _xy =>
            {
                TGIS_ShapePolygon shp = (TGIS_ShapePolygon)new TGIS_LayerVector().CreateShape(TGIS_ShapeType.gisShapeTypePolygon, TGIS_DimensionType.gisDimensionType2D);
                shp.AddPart();
                for (int i = 0; i < 6; i += 2)
                    shp.AddPoint(GisDefs.GisPoint(_xy[i], _xy[i + 1]));
                return shp;
            };

            // The first triangle's side from (0,1) runs straight down, and the second's runs
            // straight up from the same point.
            TGIS_Shape result = new TGIS_Topology().Combine(triangle(new double[] { 0, 0, 1, 0, 0, 1 }),
                triangle(new double[] { 0, 1, 1, 1, 0, 2 }), TGIS_TopologyCombineType.gisTopologyCombineTypeUnion);

            Assert.Equal(2, result.GetNumParts());
        }

        [Fact]
        public void VertexAddedToTheClipPolygonAtACrossingKeepsTheClipsZ()
        {
            // Copies the XY corners of Square and gives every vertex the same Z.
            Func<double, double, double, TGIS_ShapePolygon> squareZ = (_xy, _size, _z) =>
            {
                TGIS_ShapePolygon flat = Square(_xy, _xy, _size);
                TGIS_ShapePolygon shp = (TGIS_ShapePolygon)new TGIS_LayerVector().CreateShape(TGIS_ShapeType.gisShapeTypePolygon, TGIS_DimensionType.gisDimensionTypeZ);
                shp.AddPart();
                for (int i = 0; i < 4; i++)
                    shp.AddPoint3D(GisDefs.GisPoint3D(flat.GetPoint(0, i).X, flat.GetPoint(0, i).Y, _z));
                return shp;
            };

            // Square A (Z = 1) minus square B (Z = 2), overlapping in (5,5)-(10,10).
            TGIS_Shape result = new TGIS_Topology().Combine(squareZ(0, 10, 1), squareZ(5, 10, 2), TGIS_TopologyCombineType.gisTopologyCombineTypeDifference);

            // (0,0) (10,0) (10,5) (5,5) (5,10) (0,10): (10,5) and (5,5) start edges of the clip square
            Assert.Equal(new[] { 1.0, 1, 2, 2, 1, 1 }, Enumerable.Range(0, result.GetPartSize(0)).Select(i => result.GetPoint3D(0, i).Z));
        }

        #endregion

        #region rasterizer

        // The rasterizer's cutting mask of the polygon over the extent (0,0)-(10,10) at 20 x 20
        // pixels: Rasterization.PolygonRasterizer is internal, so it is made and run through reflection.
        static Borland.Vcl.TBitmap CuttingMask(TGIS_ShapePolygon _polygon)
        {
            // The polygon reaches the rasterizer only through the pixel layer passed to its
            // constructor.
            TGIS_LayerPixel layer = new TGIS_LayerPixel();
            layer.CuttingPolygon = _polygon;
            Type type = typeof(TGIS_LayerPixel).Assembly.GetType("Rasterization.PolygonRasterizer", true);
            object rasterizer = Activator.CreateInstance(type, layer);
            // A 10 x 10 extent over 20 x 20 pixels: two pixels per map unit.
            object[] args = { GisDefs.GisExtent(0, 0, 10, 10), 20, 20 };
            type.GetMethod("DrawCuttingMask", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(rasterizer, args);
            // The mask is read back from a non-public field after drawing; callers dispose it with
            // using.
            return (Borland.Vcl.TBitmap)type.GetField("MaskBitmap", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(rasterizer);
        }

        // mask rows count up from the extent's bottom
        static byte MaskAt(Borland.Vcl.TBitmap _mask, double _x, double _y)
        {
            // The indexer gives the row's address, and one byte is read per pixel; for (2.3, 7.7)
            // that is row 15, column 4, with casts truncating.
            return System.Runtime.InteropServices.Marshal.ReadByte(_mask[(int)(_y * 2)], (int)(_x * 2));
        }

        [Fact]
        public void RasterizerFillsThePolygonIntoItsMaskBitmap()
        {
            using (Borland.Vcl.TBitmap mask = CuttingMask(Square(2, 2, 6)))
            {
                // Inside the polygon the mask holds 0; (2.3,7.7) lies just inside the corner at
                // (2,8).
                Assert.Equal(0, MaskAt(mask, 5, 5));
                Assert.Equal(0, MaskAt(mask, 2.3, 7.7));
                // Outside it holds 255: (1,5) is left of x = 2, and (5,9) lies above y = 8.
                Assert.Equal(255, MaskAt(mask, 1, 5));
                Assert.Equal(255, MaskAt(mask, 5, 9));
            }
        }

        [Fact]
        public void RasterizerLeavesTheHoleOfAPolygonUnfilled()
        {
            TGIS_ShapePolygon polygon = Square(1, 1, 8);
            // A second part inside the first ring becomes a hole, (4,4)-(6,6).
            polygon.AddPart();
            foreach (double[] xy in new[] { new[] { 4.0, 4 }, new[] { 6.0, 4 }, new[] { 6.0, 6 }, new[] { 4.0, 6 } })
                polygon.AddPoint(GisDefs.GisPoint(xy[0], xy[1]));

            using (Borland.Vcl.TBitmap mask = CuttingMask(polygon))
            {
                // The hole is left like the outside, 255, while (2,5) and (7.5,7.5) lie in the
                // ring between the two parts.
                Assert.Equal(255, MaskAt(mask, 5, 5));
                Assert.Equal(0, MaskAt(mask, 2, 5));
                Assert.Equal(0, MaskAt(mask, 7.5, 7.5));
            }
        }

        #endregion
    }
}
