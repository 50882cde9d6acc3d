/*
 * Checks format readers and writers against small inputs. Each class writes its files to the temp
 * folder under a GUID name and deletes them in Dispose. DXF text and binary files, OSM and GML SAX
 * callbacks, JPEG, GIF and BIL rasters, TIGER/Line fixed-column records, the XML document helpers,
 * the BMP writer and SVG symbols are each built by hand and checked by coordinates, attributes or
 * pixel colours. Names the code under test looks up in its string table are passed as ids, through
 * S() or StringLookup. Many private members are reached by reflection, so renaming one breaks
 * these tests only at run time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LorlaRel.Sys.Xml;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    // The readers compare names with the library's string table, which gives back the id it is
    // asked for: where a reader matches a name through it, the test file holds that id.
    public class DxfFormatTests : IDisposable
    {
        /// <summary>
        /// A path unique to this instance. xUnit builds a new instance for each test and disposes
        /// it afterwards, so no two tests share a file.
        /// </summary>
        private readonly string FPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dxf");

        public void Dispose()
        {
            File.Delete(FPath);
        }

        private static string S(int _id)
        {
            return Resources2.Messages.GetString(_id);
        }

        /// <summary>
        /// Wraps the code/value pairs in an ENTITIES section plus the ENDSEC and EOF records, one
        /// item per CRLF-ended line, then opens a DXF layer on the file.
        /// </summary>
        private TGIS_LayerDXF Read(params string[] _pairs)
        {
            File.WriteAllText(FPath, string.Join("\r\n", new[] { "0", "SECTION", "2", "ENTITIES" }
                .Concat(_pairs).Concat(new[] { "0", "ENDSEC", "0", "EOF" })) + "\r\n");
            TGIS_LayerDXF layer = new TGIS_LayerDXF();
            layer.Path = FPath;
            layer.Open();
            return layer;
        }

        // Binary file: each group code in two bytes, a double in eight, any other value as a
        // zero-ended string.
        private TGIS_LayerDXF ReadBinary(params object[] _pairs)
        {
            // The 22-byte binary DXF sentinel: the ASCII text, CR LF, 0x1A and a zero byte.
            List<byte> bytes = new List<byte>(System.Text.Encoding.ASCII.GetBytes("AutoCAD Binary DXF\r\n\x1a\0"));
            // Only the section header is added, unlike Read: callers write ENDSEC and EOF
            // themselves, or leave them out, as the empty-text test does.
            object[] all = new object[] { 0, "SECTION", 2, "ENTITIES" }.Concat(_pairs).ToArray();
            for (int i = 0; i < all.Length; i += 2)
            {
                // The boxed code is unboxed as int and then narrowed to two bytes in machine byte
                // order; code 10 becomes 0A 00 on a little-endian machine.
                bytes.AddRange(BitConverter.GetBytes((short)(int)all[i]));
                // Only boxed doubles are written as eight-byte numbers. Any other value, ints
                // included, goes as its text plus a zero byte, so coordinates must be passed as
                // 3.0, not 3.
                bytes.AddRange(all[i + 1] is double ? BitConverter.GetBytes((double)all[i + 1])
                                                    : System.Text.Encoding.ASCII.GetBytes(all[i + 1] + "\0"));
            }
            File.WriteAllBytes(FPath, bytes.ToArray());
            TGIS_LayerDXF layer = new TGIS_LayerDXF();
            layer.Path = FPath;
            layer.Open();
            return layer;
        }

        [Fact]
        public void ReaderTurnsEntitiesIntoShapesWithCoordinatesAndAttributes()
        {
            // The POINT carries its layer in code 8 and, after the 1001 record, extended data as
            // 1000 pairs of name and value. The LINE runs from (0, 0) to (3, 4), and the
            // LWPOLYLINE has three vertices with flag 70 = 1.
            TGIS_LayerDXF layer = Read(
                "0", "POINT", "8", "roads", "10", "1.5", "20", "-2.25", "30", "3",
                "1001", S(98474), "1000", "NAME", "1000", "Bridge",
                "0", "LINE", "8", "roads", "10", "0", "20", "0", "30", "0", "11", "3", "21", "4", "31", "0",
                "0", "LWPOLYLINE", "8", "parcels", "90", "3", "70", "1",
                "10", "0", "20", "0", "10", "10", "20", "0", "10", "10", "20", "10");

            TGIS_Shape[] shapes = layer.Shapes().ToArray();
            // One shape per entity, in file order.
            Assert.Equal(3, shapes.Length);

            Assert.IsType<TGIS_ShapePoint>(shapes[0]);
            Assert.Equal(new[] { 1.5, -2.25, 3 }, Xyz(shapes[0].GetPoint3D(0, 0)));
            // The layer name lands in the field named by string id 98400, and the extended data
            // pair becomes the field NAME.
            Assert.Equal("roads", shapes[0].GetField(S(98400)));
            Assert.Equal("Bridge", shapes[0].GetField("NAME"));

            Assert.IsType<TGIS_ShapeArc>(shapes[1]);
            // The line's length is 5, the hypotenuse of its sides 3 and 4.
            Assert.Equal(5, ((TGIS_ShapeArc)shapes[1]).Length(), 9);

            // Flag 70 = 1 closes the outline: the first vertex is repeated at the end.
            Assert.IsType<TGIS_ShapeArc>(shapes[2]);
            Assert.Equal(4, shapes[2].GetPartSize(0));
            // Index 3 holds the repeated first vertex (0, 0), while index 2 is still the third
            // vertex given, (10, 10).
            Assert.Equal(new[] { 0.0, 0, 0 }, Xyz(shapes[2].GetPoint3D(0, 3)));
            Assert.Equal(new[] { 10.0, 10, 0 }, Xyz(shapes[2].GetPoint3D(0, 2)));
            Assert.Equal("parcels", shapes[2].GetField(S(102574)));
        }

        [Fact]
        public void BinaryFileGivesItsCoordinatesAsNumbers()
        {
            // Single() also asserts that the binary reader yields exactly one shape.
            TGIS_Shape point = ReadBinary(0, "POINT", 10, 1.5, 20, -2.25, 30, 3.0, 0, "ENDSEC", 0, "EOF").Shapes().Single();

            Assert.Equal(new[] { 1.5, -2.25, 3 }, Xyz(point.GetPoint3D(0, 0)));
        }

        [Fact]
        public void BinaryFileEndingInAnEmptyTextValueIsRead()
        {
            // The file stops right after the TEXT's code 1 and its empty value, a lone zero byte,
            // with no ENDSEC or EOF. Both the POINT and the TEXT must still come out.
            TGIS_LayerDXF layer = ReadBinary(0, "POINT", 10, 1.5, 20, 2.0, 30, 0.0, 0, "TEXT", 1, "");

            Assert.Equal(2, layer.Shapes().Count());
        }

        [Fact]
        public void CircleBecomesAClosedRingOfItsRadiusAroundItsCentre()
        {
            TGIS_Shape circle = Read("0", "CIRCLE", "8", "0", "10", "5", "20", "5", "30", "0", "40", "2").Shapes().Single();

            // Centre (5, 5), radius 2 from code 40. All 45 points lie 2 from the centre, and the
            // first and last coincide, closing the ring.
            Assert.Equal(45, circle.GetPartSize(0));
            for (int i = 0; i < 45; i++)
                Assert.Equal(2, GisDefs.GisPoint2Point(circle.GetPoint(0, i), GisDefs.GisPoint(5, 5)), 9);
            Assert.Equal(0, GisDefs.GisPoint2Point(circle.GetPoint(0, 0), circle.GetPoint(0, 44)), 9);
        }

        [Fact]
        public void ArcIsSplitByItsSweepNotByItsEndAngle()
        {
            // Start 80, end 170: a quarter of a circle of radius 40.
            TGIS_ShapeArc arc = (TGIS_ShapeArc)Read("0", "ARC", "10", "0", "20", "0", "30", "0", "40", "40", "50", "80", "51", "170").Shapes().Single();

            // The sweep is 170 - 80 = 90°, a quarter of the circumference 2π·40 = 80π, so the
            // length is 20π ≈ 62.83. Taking 170° itself as the sweep would give about 118.7.
            Assert.Equal(20 * Math.PI, arc.Length(), 1);
        }

        [Fact]
        public void LineTakesItsStyleFromTheLayerLinetypeAndItsWidthFromTheLayerLineweight()
        {
            // The first record defines linetype DASHED with a code 3 value starting with string
            // 99540 and one pattern element (73) of length 0.5 (49). The second gives layer roads
            // linetype DASHED (6) and lineweight 50 (370). The LINE names only its layer, so its
            // style and width can come only from there.
            TGIS_Shape line = Read("0", S(99512), "2", "DASHED", "3", S(99540) + " x", "73", "1", "49", "0.5",
                                   "0", S(99482), "2", "roads", "6", "DASHED", "370", "50", "0", S(99496),
                                   "0", "LINE", "8", "roads", "10", "0", "20", "0", "11", "3", "21", "4").Shapes().Single();

            Assert.Equal(TGIS_PenStyle.gisPsDash, line.Params.Line.Style);
            // The width is the lineweight value 50 as given.
            Assert.Equal(50, line.Params.Line.Width);
        }

        [Fact]
        public void SolidOfColourZeroIsReadWithoutAViewer()
        {
            // No colour code is given and no viewer is attached to the layer; the area colour must
            // come out black.
            TGIS_Shape solid = Read("0", "SOLID", "10", "0", "20", "0", "10", "4", "20", "0", "10", "4", "20", "3").Shapes().Single();

            Assert.Equal(System.Drawing.Color.Black.ToArgb(), solid.Params.Area.Color.ToArgb());
        }

        [Fact]
        public void SolidKeepsEveryCornerFromTheFirst()
        {
            // Three corners, (1, 2), (4, 0) and (4, 3), with no fourth: the part keeps all three,
            // starting from the first.
            TGIS_Shape solid = Read("0", "SOLID", "10", "1", "20", "2", "10", "4", "20", "0", "10", "4", "20", "3").Shapes().Single();

            Assert.Equal(3, solid.GetPartSize(0));
            Assert.Equal(GisDefs.GisPoint(1, 2), solid.GetPoint(0, 0));
        }

        [Fact]
        public void ExtrusionTurnsObjectCoordinatesIntoWorldCoordinates()
        {
            // Extrusion (0,0,-1): the object X axis is the world's -X.
            TGIS_Shape point = Read("0", "POINT", "10", "2", "20", "3", "30", "0", "210", "0", "220", "0", "230", "-1").Shapes().Single();

            // Under the extrusion (0, 0, -1) only x flips, so (2, 3, 0) becomes (-2, 3, 0).
            Assert.Equal(new[] { -2.0, 3, 0 }, Xyz(point.GetPoint3D(0, 0)));
        }

        [Fact]
        public void ExportWritesEveryVertexAfterItsCodesAndTheShapeAttributes()
        {
            // An in-memory source layer named roads.dxf, holding one 3D arc from (1, 2, 0) to
            // (3.5, -4, 0) with the field KIND = main. ExportLayer writes it to FPath.
            TGIS_LayerVector source = new TGIS_LayerVector();
            source.Name = "roads.dxf";
            TGIS_Shape arc = source.CreateShape(TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionTypeZ);
            arc.AddPart();
            arc.AddPoint3D(GisDefs.GisPoint3D(1, 2, 0));
            arc.AddPoint3D(GisDefs.GisPoint3D(3.5, -4, 0));
            arc.SetField("KIND", "main");

            TGIS_LayerDXF dxf = new TGIS_LayerDXF();
            dxf.Path = FPath;
            dxf.ExportLayer(source);
            List<string> lines = File.ReadAllLines(FPath).ToList();

            // Vertex records: the X, Y and Z codes of the arc writer, each followed by its value.
            int first = lines.IndexOf(S(100112));
            // Each vertex is written as the X code and value, the Y code and value, then the Z
            // code and value. Numbers take their shortest form: 1, 3.5, -4.
            Assert.Equal(new[] { S(100112), "1", S(100122), "2", S(100132), "0" }, lines.Skip(first).Take(6));
            // The second vertex is searched for starting just past the first.
            int second = lines.IndexOf(S(100112), first + 1);
            Assert.Equal(new[] { S(100112), "3.5", S(100122), "-4", S(100132), "0" }, lines.Skip(second).Take(6));
            // The label is the layer's file name; the attributes go as extended data.
            Assert.Equal("roads", lines[lines.IndexOf("8") + 1]);
            // The values start two lines after 1001, past that code and its application name.
            int xdata = lines.IndexOf("1001");
            Assert.Equal(new[] { "1000", "KIND", "1000", "main" }, lines.Skip(xdata + 2).Take(4));
            Assert.Equal(new[] { "0", "EOF" }, lines.Skip(lines.Count - 2));
        }

        // The driver hands no POLYLINE to its reader: the test reads one through the reader's own calls.
        [Fact]
        public void PolylineWithoutEndOfSequenceIsReadUpToTheFileEnd()
        {
            // A POLYLINE on roads with two vertex records (string id 98872) and no end-of-sequence
            // record; a LINE follows right after them.
            File.WriteAllText(FPath, string.Join("\r\n", "0", "POLYLINE", "8", "roads", "70", "0",
                "0", S(98872), "10", "1", "20", "2", "0", S(98872), "10", "3", "20", "4",
                "0", "LINE", "10", "0", "20", "0") + "\r\n");
            TGIS_LayerDXF layer = new TGIS_LayerDXF();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            using (TGIS_BufferedFileStream stream = new TGIS_BufferedFileStream(FPath, TGIS_StreamMode.gisStreamRead))
            {
                // With no driver call to do it, the test sets the private InputStream itself and
                // calls Restart(0) before BuildShapes.
                typeof(TGIS_LayerDXF).GetField("InputStream", flags).SetValue(layer, stream);
                typeof(TGIS_LayerDXF).GetMethod("Restart", flags).Invoke(layer, new object[] { 0L });
                // BuildShapes runs on a worker task. Wait(5000) returns false if it has not
                // finished within five seconds, so a reader that loops at the file end fails the
                // assert instead of blocking the run.
                Assert.True(System.Threading.Tasks.Task.Run(() => typeof(TGIS_LayerDXF).GetMethod("BuildShapes", flags).Invoke(layer, null)).Wait(5000));
            }

            // Exactly one shape comes out, with the two vertices in its first part; the LINE after
            // them yields nothing.
            Assert.Equal(2, layer.Shapes().Single().GetPartSize(0));
        }

        [Fact]
        public void HatchTakesBulgesOnlyFromItsOwnPolylineBoundaryVertices()
        {
            // Boundary 1: a spline edge, whose 42 values are weights. Boundary 2: a square with a
            // bulge on its first vertex. Boundary 3: a square with none.
            TGIS_Shape hatch = Read("0", "HATCH", "8", "0", "91", "3",
                "92", "1", "93", "1", "72", "4", "94", "3", "95", "4", "96", "2",
                "40", "0", "40", "0", "40", "1", "40", "1", "10", "0", "20", "0", "42", "1", "10", "4", "20", "0", "42", "1",
                "92", "2", "72", "1", "73", "1", "93", "4",
                "10", "0", "20", "0", "42", "1", "10", "4", "20", "0", "10", "4", "20", "4", "10", "0", "20", "4",
                "92", "2", "72", "0", "73", "1", "93", "4",
                "10", "10", "20", "10", "10", "14", "20", "10", "10", "14", "20", "14", "10", "10", "20", "14",
                "75", "0", "76", "1", "98", "0").Shapes().Single();

            // The bulge of boundary 2 is drawn as an arc; boundary 3 keeps its four corners.
            Assert.True(hatch.GetPartSize(1) > 4);
            // Part 1 is boundary 2, whose bulge adds arc points beyond its four corners. The last
            // part, boundary 3, keeps exactly its four vertices: neither the spline's 42 weights
            // nor boundary 2's bulge carried over into it.
            Assert.Equal(4, hatch.GetPartSize(hatch.GetNumParts() - 1));
        }

        [Fact]
        public void UnitRegistersTheLayerAsReadable()
        {
            // Registers the DXF layer class, then reads the private static FItems list of
            // GisRegistredLayers and finds the entry named by string id 97026.
            Unit_GisLayerDXF.SelfRegisterLayer(Unit_GisLayerDXF.GisLayerDxfClass.SharedInstance);
            TGIS_RegistredLayer reg = ((List<TGIS_RegistredLayer>)typeof(GisRegistredLayers)
                .GetField("FItems", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Find(l => l.Name == S(97026));

            // Masks Operations down to the Read flag, so any other flags set beside it do not
            // matter.
            Assert.Equal(TGIS_RegisteredOperations.Read, reg.Operations & TGIS_RegisteredOperations.Read);
        }

        /// <summary>
        /// Turns a point into an array, so Assert.Equal compares all three coordinates at once and
        /// shows them all on failure.
        /// </summary>
        private static double[] Xyz(TGIS_Point3D _ptg)
        {
            return new[] { _ptg.X, _ptg.Y, _ptg.Z };
        }
    }

    // The OSM reader's element and attribute names come from the string table as ids, which are
    // no valid XML names: its SAX handler (internal) gets the callbacks a parser would make.
    public class OsmFormatTests : SaxHandlerTests
    {
        private readonly TGIS_LayerOSM FLayer = new TGIS_LayerOSM();

        public OsmFormatTests()
        {
            // The handler type is internal, so it is looked up by name and built around the layer
            // with non-public binding flags. It fills the inherited FHandler that Start and End
            // call.
            Type type = typeof(TGIS_LayerOSM).Assembly.GetType("OsmImport.OsmSaxHandler");
            FHandler = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                                                null, new object[] { FLayer }, null);
        }

        /// <summary>
        /// Sends one node's callbacks: an outer start, then the node start with attribute ids
        /// 80770, 80780 and 80790 carrying _lat, _lon and the id as text. An optional tag follows,
        /// with key _tag[0] (an id or text) and value _tag[1]. End(80856) comes last.
        /// </summary>
        private void Node(long _id, string _lat, string _lon, params object[] _tag)
        {
            Start(80736);
            Start(80758, 80770, _lat, 80780, _lon, 80790, _id.ToString());
            if (_tag.Length > 0)
                Start(80834, 80844, _tag[0], 80850, _tag[1]);
            End(80856);
        }

        [Fact]
        public void WaysTakeTheirNodesCoordinatesAndTaggedNodesBecomePoints()
        {
            // Nodes 1 and 2 have no tag; node 3 has one.
            Node(1, "52.5", "13.4");
            Node(2, "52.6", "13.5");
            Node(3, "50", "20", 80868, "Bridge");
            // A way with id 10 that refers to nodes 1, 99 and 2 and carries one tag; End(80898)
            // closes it.
            Start(80748);
            Start(80798, 80808, "10");
            Start(80816, 80824, "1");
            Start(80816, 80824, "99"); // unknown node: skipped
            Start(80816, 80824, "2");
            Start(80834, 80844, "highway", 80850, "primary");
            End(80898);

            TGIS_Shape[] shapes = FLayer.Shapes().ToArray();
            // Two shapes: node 3 as a point, first, then the way. The untagged nodes 1 and 2 give
            // no shape of their own.
            Assert.Equal(2, shapes.Length);
            Assert.IsType<TGIS_ShapePoint>(shapes[0]);
            // Points take longitude as X and latitude as Y: lat 50, lon 20 gives (20, 50).
            Assert.Equal(GisDefs.GisPoint(20, 50), shapes[0].GetPoint(0, 0));
            Assert.Equal("Bridge", shapes[0].GetField(StringTable.StringLookup.Get(80868)));
            Assert.IsType<TGIS_ShapeArc>(shapes[1]);
            Assert.Equal(new[] { GisDefs.GisPoint(13.4, 52.5), GisDefs.GisPoint(13.5, 52.6) },
                         new[] { shapes[1].GetPoint(0, 0), shapes[1].GetPoint(0, 1) });
            // Two vertices, because the reference to 99 found no node.
            Assert.Equal(2, shapes[1].GetPartSize(0));
            Assert.Equal("primary", shapes[1].GetField("highway"));
        }

        [Fact]
        public void NodeIdsBeyondTheIntRangeAreReadAndReferenced()
        {
            // Present-day node ids pass 2^31.
            Node(5000000001L, "52.5", "13.4");
            // Both ids exceed 2147483647, the largest int. _id is a long and goes out through
            // ToString, and the way refers to the ids as text.
            Node(5000000002L, "52.6", "13.5");
            Start(80748);
            Start(80798, 80808, "10");
            Start(80816, 80824, "5000000001");
            Start(80816, 80824, "5000000002");
            End(80898);

            TGIS_Shape way = FLayer.Shapes().Single();
            Assert.Equal(new[] { GisDefs.GisPoint(13.4, 52.5), GisDefs.GisPoint(13.5, 52.6) },
                         new[] { way.GetPoint(0, 0), way.GetPoint(0, 1) });
        }
    }

    // A JPEG made by System.Drawing, placed by a world file (its extension comes from the string
    // table as an id), read back through the JPEG layer's own decoder.
    public class JpegFormatTests : IDisposable
    {
        private readonly string FPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");

        public void Dispose()
        {
            // Also removes the world file: the path without its extension plus the extension from
            // string id 394388.
            File.Delete(FPath);
            File.Delete(GisDefs.GetPathNoExt(FPath) + Resources2.Messages.GetString(394388));
        }

        [Fact]
        public void LayerDecodesThePixelsAtTheirWorldFilePlaces()
        {
            // Four 16-pixel quadrants picked by (y / 16) * 2 + x / 16: red upper left, lime upper
            // right, blue lower left, white lower right.
            System.Drawing.Color[] quadrants = { System.Drawing.Color.Red, System.Drawing.Color.Lime, System.Drawing.Color.Blue, System.Drawing.Color.White };
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(32, 32))
            {
                for (int y = 0; y < 32; y++)
                    for (int x = 0; x < 32; x++)
                        bmp.SetPixel(x, y, quadrants[(y / 16) * 2 + x / 16]);
                bmp.Save(FPath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // 1 map unit a pixel, the upper left pixel's centre at (100.5, 199.5).
            File.WriteAllText(GisDefs.GetPathNoExt(FPath) + Resources2.Messages.GetString(394388), "1\n0\n0\n-1\n100.5\n199.5\n");

            TGIS_LayerJPG layer = new TGIS_LayerJPG();
            layer.Path = FPath;
            layer.Open();

            // At 1 unit a pixel, with the upper left pixel centred at (100.5, 199.5), the left
            // edge is 100 and the top 200. Thirty-two pixels later come 132 and 168.
            Assert.Equal(GisDefs.GisExtent(100, 168, 132, 200), layer.Extent);
            // Quadrant centres lie 8 pixels in from the edges: x 108 and 124, y 192 and 176, in
            // the same order as quadrants.
            TGIS_Point[] centres = { GisDefs.GisPoint(108, 192), GisDefs.GisPoint(124, 192), GisDefs.GisPoint(108, 176), GisDefs.GisPoint(124, 176) };
            TGIS_RGBTriple rgb = new TGIS_RGBTriple();
            double[] elev = null;
            bool local = false;
            for (int i = 0; i < 4; i++)
            {
                Assert.True(layer.Locate(centres[i], ref rgb, ref elev, ref local));
                // Each channel may be 12 off the saved colour, since JPEG compression is lossy.
                Assert.InRange(rgb.rgbtRed, quadrants[i].R - 12, quadrants[i].R + 12);
                Assert.InRange(rgb.rgbtGreen, quadrants[i].G - 12, quadrants[i].G + 12);
                Assert.InRange(rgb.rgbtBlue, quadrants[i].B - 12, quadrants[i].B + 12);
            }
            // x = 99 lies left of the extent, so Locate returns false.
            Assert.False(layer.Locate(GisDefs.GisPoint(99, 192), ref rgb, ref elev, ref local));
        }

        [Fact]
        public void QuarterScaleTakesTheLowerRightPixelsFromTheLowerRightLumaBlock()
        {
            // One 16 x 16 unit of 4:2:0 (four luma blocks): only the lower right block is white.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(16, 16))
            {
                // The white part is exactly the lower right 8 × 8 block, where x and y both run
                // from 8 to 15.
                for (int y = 0; y < 16; y++)
                    for (int x = 0; x < 16; x++)
                        bmp.SetPixel(x, y, x >= 8 && y >= 8 ? System.Drawing.Color.White : System.Drawing.Color.Black);
                bmp.Save(FPath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            TGIS_LayerJPG layer = new TGIS_LayerJPG();
            layer.Path = FPath;
            layer.Open();
            BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
            // setFileScale is private. After this call the decoder gives the 4 × 4 image, 12 bytes
            // a line at 3 bytes a pixel.
            typeof(TGIS_LayerJPG).GetMethod("setFileScale", any).Invoke(layer, new object[] { 0.2, 1.0 });

            // Line 2 of the 4 x 4 image at a quarter of the size: two black pixels, two white.
            object[] args = { new byte[12], 0, 2, 0, 12 };
            typeof(TGIS_LayerJPG).GetMethod("DecodeScanLine", any).Invoke(layer, args);
            Assert.All(((byte[])args[0]).Take(6), v => Assert.InRange(v, 0, 40));
            Assert.All(((byte[])args[0]).Skip(6), v => Assert.InRange(v, 215, 255));

            // The same line asked for behind six bytes already in the buffer goes after them.
            object[] behind = { Enumerable.Repeat((byte)119, 18).ToArray(), 6, 2, 0, 12 };
            // The call returns 12 here. The 119 bytes before offset 6 stay untouched, and the
            // decoded line fills bytes 6 to 17.
            Assert.Equal(12, typeof(TGIS_LayerJPG).GetMethod("DecodeScanLine", any).Invoke(layer, behind));
            Assert.All(((byte[])behind[0]).Take(6), v => Assert.Equal(119, v));
            Assert.All(((byte[])behind[0]).Skip(6).Take(6), v => Assert.InRange(v, 0, 40));
            Assert.All(((byte[])behind[0]).Skip(12), v => Assert.InRange(v, 215, 255));
        }
    }

    // TIGER/Line files in their fixed columns: entity names (.RT1), ZIP+4 codes (.RT2), lines
    // (.RT3) and their shape points (.RT5).
    public class TigerFormatTests : IDisposable
    {
        /// <summary>
        /// A base path without extension; each test writes its .RT1, .RT2, .RT3 and .RT5 files
        /// beside it.
        /// </summary>
        private readonly string FBase = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            foreach (string ext in new[] { ".RT1", ".RT2", ".RT3", ".RT5" })
                File.Delete(FBase + ext);
        }

        // A record: each value put at its 1-based column.
        private static string Line(params object[] _columnsAndValues)
        {
            // 228 spaces, with each value copied in at its column minus one and trailing spaces
            // trimmed. Line(1, "C0000", 11, "2000") puts C0000 in columns 1 to 5 and 2000 in 11 to
            // 14. A later value that overlaps an earlier one overwrites it.
            char[] line = new string(' ', 228).ToCharArray();
            for (int i = 0; i < _columnsAndValues.Length; i += 2)
                ((string)_columnsAndValues[i + 1]).CopyTo(0, line, (int)_columnsAndValues[i] - 1, ((string)_columnsAndValues[i + 1]).Length);
            return new string(line).TrimEnd();
        }

        [Fact]
        public void LinesGetTheirShapePointsPlaceNamesAndZipCodes()
        {
            // Place 12345 has two versions, 2000 (Oldtown) and 2002 (Newtown); place 54321 has one
            // (Riverside).
            File.WriteAllLines(FBase + ".RT1", new[] {
                Line(1, "C0000", 11, "2000", 15, "12345", 25, "P", 53, "Oldtown"),
                Line(1, "C0000", 11, "2002", 15, "12345", 25, "P", 53, "Newtown"),
                Line(1, "C0000", 11, "2002", 15, "54321", 25, "P", 53, "Riverside") });
            File.WriteAllLines(FBase + ".RT2", new[] { Line(1, "Z0000", 6, "1001", 19, "12345678") });
            File.WriteAllLines(FBase + ".RT3", new[] {
                Line(1, "10000", 6, "1001", 20, "Main", 56, "A41", 161, "1234554321", 191, "-122000000+37000000-121000000+38000000") });
            File.WriteAllLines(FBase + ".RT5", new[] { Line(1, "20000", 6, "1001", 16, "  1", 19, "-121500000+37500000-121250000+37750000") });

            TGIS_LayerTiger layer = new TGIS_LayerTiger();
            layer.Path = FBase + ".RT1";
            layer.Open();

            TGIS_Shape line = layer.Shapes().Single();
            // The start, the two shape points, then the end: four points.
            Assert.Equal(new[] { GisDefs.GisPoint(-122, 37), GisDefs.GisPoint(-121.5, 37.5), GisDefs.GisPoint(-121.25, 37.75), GisDefs.GisPoint(-121, 38) },
                         Enumerable.Range(0, line.GetPartSize(0)).Select(i => line.GetPoint(0, i)));
            // PLACEL takes Newtown, the 2002 version of place 12345, over Oldtown. ZIP4L and ZIP4R
            // are the halves 1234 and 5678 of the RT2 value.
            Assert.Equal(new object[] { "Main", "A41", "Newtown", "Riverside", "1234", "5678" },
                         new[] { "FENAME", "CFCC", "PLACEL", "PLACER", "ZIP4L", "ZIP4R" }.Select(line.GetField));
        }

        [Fact]
        public void LaterPlaceVersionAndFirstZipRecordWinInAnyRecordOrder()
        {
            // Place 30000 appears as Oldtown (2000) first and Newtown (2002) last, with other
            // places in between.
            File.WriteAllLines(FBase + ".RT1", new[] {
                Line(1, "C0000", 11, "2000", 15, "30000", 25, "P", 53, "Oldtown"),
                Line(1, "C0000", 11, "2000", 15, "20000", 25, "P", 53, "Hill"),
                Line(1, "C0000", 11, "2000", 15, "10000", 25, "P", 53, "Lake"),
                Line(1, "C0000", 11, "2002", 15, "30000", 25, "P", 53, "Newtown") });
            File.WriteAllLines(FBase + ".RT2", new[] {
                Line(1, "Z0000", 6, "9001", 19, "11112222"),
                Line(1, "Z0000", 6, "1001", 19, "12345678"),
                Line(1, "Z0000", 6, "1001", 19, "87654321") });
            // Left place 30000, right place 10000. With an empty .RT5 the line has only its start
            // and end.
            File.WriteAllLines(FBase + ".RT3", new[] { Line(1, "10000", 6, "1001", 161, "3000010000", 191, "-122000000+37000000-121000000+38000000") });
            File.WriteAllLines(FBase + ".RT5", new string[0]);

            TGIS_LayerTiger layer = new TGIS_LayerTiger();
            layer.Path = FBase + ".RT1";
            layer.Open();

            TGIS_Shape line = layer.Shapes().Single();
            Assert.Equal(new object[] { "Newtown", "Lake", "1234", "5678" },
                         new[] { "PLACEL", "PLACER", "ZIP4L", "ZIP4R" }.Select(line.GetField));
        }
    }

    // The XML document over System.Xml, as the stream loader (internal) reads it and as the
    // extent reader walks a section of it.
    public class XmlDocumentTests
    {
        /// <summary>
        /// Creates an internal type by name through its parameterless constructor, public or not.
        /// </summary>
        private static object Internal(string _type)
        {
            return Activator.CreateInstance(typeof(TGIS_LayerVector).Assembly.GetType(_type), true);
        }

        [Fact]
        public void LoaderReadsItsStreamIntoNodesWithTextAndAttributes()
        {
            Borland.Vcl.TXMLDocument doc = (Borland.Vcl.TXMLDocument)Internal("XmlDocuments.XmlDocumentLoader");
            Borland.Vcl.TMemoryStream stream = new Borland.Vcl.TMemoryStream();
            stream.Write(System.Text.Encoding.UTF8.GetBytes("<a>\n  <b x=\"1.5\">text</b>\n  <c/>\n</a>"));
            // The private documentStream field is given the same stream before LoadFromStream is
            // called.
            doc.GetType().GetField("documentStream", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(doc, stream);

            doc.LoadFromStream(stream, Borland.Vcl.TXMLEncodingType.xetUnknown);

            Borland.Vcl.IXMLNode root = doc.DocumentElement;
            Assert.Equal("a", root.NodeName);
            // Only b and c are children: the whitespace between elements gives no nodes.
            Assert.Equal(new[] { "b", "c" }, Enumerable.Range(0, root.ChildNodes.Count).Select(i => root.ChildNodes[i].NodeName));
            Assert.Equal("text", root.ChildNodes.FindNode("b").Text);
            // ChildNodes indexed by name gives the b element, whose attribute x reads back as the
            // text 1.5.
            Assert.Equal("1.5", root.ChildNodes["b"].AttributeNodes.FindNode("x").Text);
            // FindNode gives null for a name that no child has.
            Assert.Null(root.ChildNodes.FindNode("d"));
        }

        [Fact]
        public void ExtentReaderTakesTheCornersFromTheTextOfTheBoxChildren()
        {
            // Element names come from the string table as ids, which a parser refuses: the section
            // is built through the DOM.
            Func<int, string> s = StringTable.StringLookup.GetString;
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            // A section element holding a box element (id 528004) with two children, whose texts
            // are "10.5 20.25" and "30 40.5 7".
            System.Xml.XmlElement box = (System.Xml.XmlElement)xml.AppendChild(xml.CreateElement("section")).AppendChild(xml.CreateElement(s(528004)));
            box.AppendChild(xml.CreateElement(s(528048))).InnerText = "10.5 20.25";
            box.AppendChild(xml.CreateElement(s(528082))).InnerText = "30 40.5 7";
            object parser = Internal("ExtentParsing.ExtentXmlParser");

            // ReadExtent gets the section, not the box, wrapped in a TXMLNode, and leaves its
            // result in the public Extent field.
            parser.GetType().GetMethod("ReadExtent").Invoke(parser, new object[] { new Borland.Vcl.TXMLNode(xml.DocumentElement) });

            // The first two numbers of each child give a corner; the third number, 7, is ignored.
            Assert.Equal(GisDefs.GisExtent(10.5, 20.25, 30, 40.5), parser.GetType().GetField("Extent").GetValue(parser));
        }
    }

    // The GML reader's element names come from the string table as ids (no valid XML names): its
    // SAX handler (internal) gets the callbacks a parser would make.
    public class GmlFormatTests
    {
        private readonly TGIS_LayerGML FLayer = new TGIS_LayerGML();
        private readonly object FHandler;

        public GmlFormatTests()
        {
            // Built like the OSM handler: found by name and constructed around the layer with
            // non-public binding flags.
            Type type = typeof(TGIS_LayerGML).Assembly.GetType("GmlLayerLoading.GmlSaxHandler");
            FHandler = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                                                null, new object[] { FLayer }, null);
        }

        /// <summary>
        /// A flat array of alternating names and values. length is half the array, because a SAX
        /// attribute list counts pairs.
        /// </summary>
        private class Attributes : IVBSAXAttributes
        {
            public string[] Items;
            public int length { get { return Items.Length / 2; } }
            public string getLocalName(int nIndex) { return Items[2 * nIndex]; }
            public string getValue(int nIndex) { return Items[2 * nIndex + 1]; }
        }

        private static string Name(object _name)
        {
            return _name is int ? StringTable.StringLookup.GetString((int)_name) : (string)_name;
        }

        private static string Local(string _qName)
        {
            // The part after the first colon. A name without a colon is kept whole, since IndexOf
            // gives -1: "wfs:FeatureCollection" gives "FeatureCollection".
            return _qName.Substring(_qName.IndexOf(':') + 1);
        }

        /// <summary>
        /// Makes the calls a SAX parser would for one element. First startElement, with an empty
        /// namespace, the local and qualified names and the attributes. Then characters for any
        /// text, then every child in order, then endElement. Names given as ints are looked up in
        /// the string table.
        /// </summary>
        private void Element(object _name, string _text, object[] _attributes, params Action[] _children)
        {
            string q = Name(_name);
            FHandler.GetType().GetMethod("startElement").Invoke(FHandler, new object[] { "", Local(q), q,
                new Attributes { Items = (_attributes ?? new object[0]).Select(Name).ToArray() } });
            if (_text != null)
                FHandler.GetType().GetMethod("characters").Invoke(FHandler, new object[] { _text });
            foreach (Action child in _children)
                child();
            FHandler.GetType().GetMethod("endElement").Invoke(FHandler, new object[] { "", Local(q), q });
        }

        /// <summary>
        /// Wraps Element in an Action, so nested elements can be written as nested calls and run as
        /// the children of the outer element.
        /// </summary>
        private Action E(object _name, string _text, params Action[] _children)
        {
            return () => Element(_name, _text, null, _children);
        }

        [Fact]
        public void FeaturesBecomeShapesWithTheirCoordinatesFieldsAndCoordinateSystem()
        {
            string member = Name(71570) + ":featureMember";
            List<Tuple<string, TGIS_Shape>> members = new List<Tuple<string, TGIS_Shape>>();
            // The event reports each member's name and shape as the member is added.
            FLayer.OnAfterAddingMember += (sender, name, shape) => members.Add(Tuple.Create(name, shape));

            // The collection's first child carries attribute 71628, set to the WKT of a WGS 84
            // system. A Road member follows, with a name and a geometry whose innermost text lists
            // "x,y" pairs separated by a space or a newline. Last comes a Stop member whose
            // geometry has attribute 71674 = "3" and the text "5 6 7".
            Element("wfs:FeatureCollection", null, null,
                () => Element(71582, null, new object[] { 71628, "GEOGCS[\"WGS 84\",DATUM[\"WGS_1984\"],PRIMEM[\"Greenwich\",0]," +
                                                                  "UNIT[\"degree\",0.0174532925199433],AUTHORITY[\"EPSG\",\"4326\"]]" }),
                E(member, null,
                  E("app:Road", null,
                    E("app:name", "Main Street"),
                    E("app:geom", null, E(72018, null, E(71880, null, E(71802, "0,0 10,0\n10,10 0,0")))))),
                E(member, null,
                  E("app:Stop", null,
                    E("app:geom", null, () => Element(71964, null, new object[] { 71674, "3" }, E(71836, "5 6 7"))))));

            TGIS_Shape[] shapes = FLayer.Shapes().ToArray();
            Assert.Equal(2, shapes.Length);
            // The first geometry becomes a polygon of its four pairs, closing back at (0, 0).
            Assert.IsType<TGIS_ShapePolygon>(shapes[0]);
            Assert.Equal(new[] { GisDefs.GisPoint(0, 0), GisDefs.GisPoint(10, 0), GisDefs.GisPoint(10, 10), GisDefs.GisPoint(0, 0) },
                         Enumerable.Range(0, shapes[0].GetPartSize(0)).Select(i => shapes[0].GetPoint(0, i)));
            // The field is named by the local name, without the app: prefix.
            Assert.Equal("Main Street", shapes[0].GetField("name"));
            Assert.IsType<TGIS_ShapePoint>(shapes[1]);
            // The third number of "5 6 7" becomes the point's Z.
            Assert.Equal(7, shapes[1].GetPoint3D(0, 0).Z);
            Assert.Equal(GisDefs.GisPoint(5, 6), shapes[1].GetPoint(0, 0));
            // The event names each member by its local name, featureMember, in document order.
            Assert.Equal(new[] { Tuple.Create("featureMember", shapes[0]), Tuple.Create("featureMember", shapes[1]) }, members);
            // The layer's coordinate system comes from the WKT in that first attribute.
            Assert.Equal(4326, FLayer.CS.EPSG);
        }
    }

    // The pixel layers: a GIF made by System.Drawing, a BIL written byte by byte with its header,
    // and a BMP written through the BMP writer and read back by System.Drawing.
    public class PixelFormatTests : IDisposable
    {
        private readonly string FBase = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Deletes every temp file whose name starts with the base, including the world file
            // the BMP writer names itself.
            foreach (string file in Directory.GetFiles(System.IO.Path.GetDirectoryName(FBase), System.IO.Path.GetFileName(FBase) + "*"))
                File.Delete(file);
        }

        private static TGIS_RGBTriple Colour(TGIS_LayerPixel _layer, double _x, double _y)
        {
            TGIS_RGBTriple rgb = new TGIS_RGBTriple();
            double[] elev = null;
            bool local = false;
            Assert.True(_layer.Locate(GisDefs.GisPoint(_x, _y), ref rgb, ref elev, ref local));
            return rgb;
        }

        [Fact]
        public void GifLayerGivesThePixelsAtTheirWorldFilePlaces()
        {
            // Row 0 is black, black, white, white; row 1 is the reverse.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(4, 2))
            {
                for (int x = 0; x < 4; x++)
                {
                    bmp.SetPixel(x, 0, x < 2 ? System.Drawing.Color.Black : System.Drawing.Color.White);
                    bmp.SetPixel(x, 1, x < 2 ? System.Drawing.Color.White : System.Drawing.Color.Black);
                }
                bmp.Save(FBase + ".gif", System.Drawing.Imaging.ImageFormat.Gif);
            }
            // 10 units a pixel, y growing upward, with the upper left pixel centred at (5, 15):
            // the image spans x 0 to 40 and y 20 down to 0.
            File.WriteAllText(FBase + ".gfw", "10\n0\n0\n-10\n5\n15\n");

            TGIS_LayerGIF layer = new TGIS_LayerGIF();
            layer.Path = FBase + ".gif";
            layer.Open();

            Assert.Equal(GisDefs.GisExtent(0, 0, 40, 20), layer.Extent);
            // The GIF encoder's palette may take a few steps off the colours.
            Assert.All(Rgb(Colour(layer, 15, 15)), v => Assert.InRange(v, 0, 8));
            Assert.All(Rgb(Colour(layer, 25, 15)), v => Assert.InRange(v, 247, 255));
            Assert.All(Rgb(Colour(layer, 35, 5)), v => Assert.InRange(v, 0, 8));
        }

        private static byte[] Rgb(TGIS_RGBTriple _rgb)
        {
            return new[] { _rgb.rgbtRed, _rgb.rgbtGreen, _rgb.rgbtBlue };
        }

        [Fact]
        public void BilLayerTakesEachBandOfALineAndItsHeaderPlacement()
        {
            // Two lines of three pixels; each line holds its red, then green, then blue samples.
            File.WriteAllBytes(FBase + ".bil", new byte[] { 9, 9, 9, 10, 20, 30, 40, 50, 60, 70, 80, 90, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
            // The header skips 3 bytes and centres the upper left pixel at (100.5, 51), with
            // pixels 1 wide and 2 high. So x runs from 100 to 103 and y from 52 down to 48.
            File.WriteAllText(FBase + ".hdr", "NROWS 2\nNCOLS 3\nNBANDS 3\nNBITS 8\nLAYOUT BIL\nSKIPBYTES 3\nULXMAP 100.5\nULYMAP 51\nXDIM 1\nYDIM 2\n");

            TGIS_LayerBIL layer = new TGIS_LayerBIL();
            layer.Path = FBase + ".bil";
            layer.Open();

            Assert.Equal(GisDefs.GisExtent(100, 48, 103, 52), layer.Extent);
            Assert.Equal(new byte[] { 20, 50, 80 }, Rgb(Colour(layer, 101.5, 51)));
            Assert.Equal(new byte[] { 3, 6, 9 }, Rgb(Colour(layer, 102.5, 49)));
        }

        [Fact]
        public void BmpWriterWritesLinesFromTheTopAndItsWorldFile()
        {
            string path = FBase + ".bmp";
            // A 3 × 2 image over the extent (0, 0) to (30, 20): 10 units a pixel each way.
            TGIS_FileBMP file = new TGIS_FileBMP(path, GisDefs.GisExtent(0, 0, 30, 20), 3, 2, 0, 0, 96, null);
            MethodInfo writeLine = typeof(TGIS_FileBMP).GetMethod("writeLine", BindingFlags.NonPublic | BindingFlags.Instance);
            writeLine.Invoke(file, new object[] { new byte[] { 0, 0, 255, 0, 255, 0, 255, 0, 0, 0, 0, 0 }, 0, 0, 12 });
            writeLine.Invoke(file, new object[] { new byte[] { 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, 1, 0, 12 });
            file.Dispose();

            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(path))
            {
                Assert.Equal(3, bmp.Width);
                Assert.Equal(2, bmp.Height);
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), bmp.GetPixel(2, 0).ToArgb());
                Assert.Equal(System.Drawing.Color.White.ToArgb(), bmp.GetPixel(0, 1).ToArgb());
            }
            // The one other file under the base name is the world file, whatever its extension.
            string world = Directory.GetFiles(System.IO.Path.GetDirectoryName(FBase), System.IO.Path.GetFileName(FBase) + "*").Single(f => f != path);
            // Pixel sizes 10 and -10, and the upper left pixel centre (5, 15), half a pixel in
            // from the extent's corner (0, 20).
            Assert.Equal(new[] { 10.0, 0, 0, -10, 5, 15 }, File.ReadAllLines(world).Select(GisDefs.DotStrToFloat));
        }
    }

    // The SVG reader's element, attribute and colour names come from the string table as ids, which
    // are no valid XML names: its SAX handler (internal) gets the callbacks a parser would make for
    // a symbol, which then draws what it read.
    // Start and end callbacks to an internal SAX handler, with names and attributes given by their
    // string table ids (or as text).
    public abstract class SaxHandlerTests
    {
        /// <summary>
        /// Set by each derived constructor before any Start or End call.
        /// </summary>
        protected object FHandler;

        private class Attributes : IVBSAXAttributes
        {
            public string[] Items;
            public int length { get { return Items.Length / 2; } }
            public string getLocalName(int nIndex) { return Items[2 * nIndex]; }
            public string getValue(int nIndex) { return Items[2 * nIndex + 1]; }
        }

        protected void Start(int _name, params object[] _attributes)
        {
            // Int attributes are string table ids and the rest pass as text; names and values
            // alternate.
            string[] items = _attributes.Select(a => a is int ? StringTable.StringLookup.Get((int)a) : (string)a).ToArray();
            // The element name is always an id; the namespace and qualified name are sent empty.
            FHandler.GetType().GetMethod("startElement").Invoke(FHandler, new object[] { "", StringTable.StringLookup.Get(_name), "", new Attributes { Items = items } });
        }

        protected void End(int _name)
        {
            FHandler.GetType().GetMethod("endElement").Invoke(FHandler, new object[] { "", StringTable.StringLookup.Get(_name), "" });
        }
    }

    public class SvgFormatTests : SaxHandlerTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private readonly TGIS_SymbolSVG FSymbol = new TGIS_SymbolSVG();

        public SvgFormatTests()
        {
            // Reaches the symbol's private SvgFile and that file's pages field, and hands pages to
            // the internal SAX handler, so the callbacks fill the symbol's own file.
            object file = typeof(TGIS_SymbolSVG).GetField("SvgFile", Any).GetValue(FSymbol);
            object renderer = typeof(TGIS_FileSVG).GetField("pages", Any).GetValue(file);
            Type type = typeof(TGIS_FileSVG).Assembly.GetType("XmlImport.SaxImportHandler");
            FHandler = Activator.CreateInstance(type, Any, null, new[] { renderer }, null);
            // Every test starts inside this element, with attribute 36020 = "0 0 20 20"; Draw
            // closes it.
            Start(37416, 36020, "0 0 20 20");
        }

        // Ends the drawing, sizes the symbol by the "0 0 20 20" it started with and draws it centred
        // in a 40 pixel bitmap: twice the size of those 20 units, so pixel (2x, 2y) shows point (x, y).
        private System.Drawing.Bitmap Draw(Borland.Vcl.TColor _color)
        {
            End(37570);
            typeof(TGIS_SymbolSVG).GetMethod("Reload", Any).Invoke(FSymbol, null);
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(40, 40);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
                g.Clear(System.Drawing.Color.White);
            using (TGIS_GDI gdi = new TGIS_GDI(bmp))
            {
                // Size 40, with the same colour for both colour arguments. Draw(20, 20) puts the
                // symbol's centre at the bitmap's centre.
                FSymbol.Prepare(gdi, 40, _color, _color, 0, true, TGIS_LabelPositions.gisLabelPositionMiddleCenter);
                FSymbol.Draw(20, 20);
            }
            return bmp;
        }

        private static int Rgb(System.Drawing.Bitmap _bmp, int _x, int _y)
        {
            // Drops the alpha byte so results compare with 0xRRGGBB numbers.
            return _bmp.GetPixel(_x, _y).ToArgb() & 0xFFFFFF;
        }

        [Fact]
        public void SymbolDrawsItsShapesInTheirColoursAndTheSymbolColourForTheDefaultOne()
        {
            // Three shapes. Element 37432 has the values 1, 1, 8 and 8 and no colour of its own. A
            // path square runs from (12, 12) to (18, 18) in colour id 32668. Element 37444 has the
            // values 5, 15 and 3, in colour id 35174.
            Start(37432, 36038, "1", 36044, "1", 36050, "8", 36064, "8");
            Start(37528, "d", "M12 12 h6 v6 h-6 z", 35756, 32668);
            Start(37444, 36112, "5", 36120, "15", 36128, "3", 35756, 35174);

            System.Drawing.Bitmap bmp = Draw((Borland.Vcl.TColor)0x008000);

            // (10, 10) is point (5, 5), inside the first shape, so it shows the symbol colour.
            // (30, 30) is (15, 15), inside the square. (10, 30) is (5, 15), the third shape's
            // centre. (30, 10) is (15, 5), where nothing is drawn.
            Assert.Equal(0x008000, Rgb(bmp, 10, 10));
            Assert.Equal(0x0000FF, Rgb(bmp, 30, 30));
            Assert.Equal(0xFF0000, Rgb(bmp, 10, 30));
            Assert.Equal(0xFFFFFF, Rgb(bmp, 30, 10));
            // (10, 22) is point (5, 11), 4 away from (5, 15), beyond the radius 3.
            Assert.Equal(0xFFFFFF, Rgb(bmp, 10, 22)); // outside the third shape
        }

        [Theory]
        [InlineData("M12 12 H18 V18 H12 Z")]
        [InlineData("m12,12 6,0 0,6 -6,0z")]
        [InlineData("M12 12L18 12 18 18 12 18Z")]
        [InlineData("M12 15 A3 3 0 0 1 18 15 A3 3 0 0 1 12 15 Z")]
        [InlineData("M12 15 C12 11 18 11 18 15 S12 19 12 15Z")]
        public void PathCommandsOutlineTheArea(string _data)
        {
            // Each path outlines an area around (15, 15) lying between 12 and 18 in x. The square
            // is drawn by absolute, relative and line commands, a circle of radius 3 by two arcs,
            // and a rounded outline by C and S.
            Start(37528, "d", _data, 35756, 32668);

            // The symbol colour 0xF9F9F9 differs from the white background.
            System.Drawing.Bitmap bmp = Draw((Borland.Vcl.TColor)0xF9F9F9);

            // (30, 30) is point (15, 15), inside the area. (22, 22) is (11, 11) and (38, 38) is
            // (19, 19), both outside.
            Assert.Equal(0x0000FF, Rgb(bmp, 30, 30));
            Assert.Equal(0xFFFFFF, Rgb(bmp, 22, 22));
            Assert.Equal(0xFFFFFF, Rgb(bmp, 38, 38));
        }

        // The curve ends at the upper right corner (18, 12), shown by pixel (35, 25).
        [Theory]
        [InlineData("M12 12 Q15 12 18 12 V18 H12 Z")]
        [InlineData("M12 12 Q13.5 12 15 12 T18 12 V18 H12 Z")]
        public void QuadraticCurvesEndAtTheirEndPoint(string _data)
        {
            // In the second path, T reflects the control point (13.5, 12) about (15, 12) to (16.5,
            // 12). So both curves run straight along y = 12 to (18, 12).
            Start(37528, "d", _data, 35756, 32668);

            System.Drawing.Bitmap bmp = Draw((Borland.Vcl.TColor)0xF9F9F9);

            // (35, 25) is point (17.5, 12.5), just inside that corner.
            Assert.Equal(0x0000FF, Rgb(bmp, 35, 25));
        }

        // A translation given by one number moves along x only.
        [Theory]
        [InlineData("(10,0)")]
        [InlineData("(10)")]
        public void GroupTransformMovesOnlyTheShapesInsideTheGroup(string _translation)
        {
            // A group whose attribute 35872 is string 35910 followed by the translation. Inside
            // it, a 4 × 4 square at (0, 0) in colour 32668, after which End(37564) closes the
            // group. A second such square, in colour 35174, follows outside the group.
            Start(37426, 35872, StringTable.StringLookup.Get(35910) + _translation);
            Start(37432, 36038, "0", 36044, "0", 36050, "4", 36064, "4", 35756, 32668);
            End(37564);
            Start(37432, 36038, "0", 36044, "0", 36050, "4", 36064, "4", 35756, 35174);

            System.Drawing.Bitmap bmp = Draw((Borland.Vcl.TColor)0xF9F9F9);

            // The grouped square moves 10 in x to cover 10 to 14, so (24, 4) is point (12, 2). The
            // other square stays at 0 to 4: (4, 4) is point (2, 2).
            Assert.Equal(0x0000FF, Rgb(bmp, 24, 4));
            Assert.Equal(0xFF0000, Rgb(bmp, 4, 4));
        }

        [Fact]
        public void GroupsAndDrawingsInsideTheDefinitionsLeaveTheDrawingAsItIs()
        {
            // The outer group with the (10, 0) translation opens first. Inside it, the pair 37552
            // and 37580 encloses a group and a drawing, each opened and closed. The square that
            // follows is still inside the outer group, which the last End(37564) closes.
            Start(37426, 35872, StringTable.StringLookup.Get(35910) + "(10,0)");
            Start(37552);
            Start(37426);
            End(37564);
            Start(37416);
            End(37570);
            End(37580);
            Start(37432, 36038, "0", 36044, "0", 36050, "4", 36064, "4", 35756, 35174);
            End(37564);

            System.Drawing.Bitmap bmp = Draw((Borland.Vcl.TColor)0xF9F9F9);

            // The square is moved by the outer group: (24, 4) is point (12, 2), while (4, 4),
            // point (2, 2), stays white. So closing the inner group and drawing ended neither the
            // outer group nor the drawing.
            Assert.Equal(0xFF0000, Rgb(bmp, 24, 4));
            Assert.Equal(0xFFFFFF, Rgb(bmp, 4, 4));
        }
    }
}
