using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    public class DatabaseTests : IDisposable
    {
        private readonly string FDir = Path.Combine(Path.GetTempPath(), "lorlarel-db-" + Guid.NewGuid().ToString("N"));

        public DatabaseTests()
        {
            Directory.CreateDirectory(FDir);
        }

        public void Dispose()
        {
            Directory.Delete(FDir, true);
        }

        // Builds a layer with two roads, saves it and opens it again in a new layer object.
        private static void fillRoads(TGIS_LayerSqlAbstract _lyr, string _path)
        {
            _lyr.Name = "roads";
            _lyr.Build(_path, GisDefs.GisExtent(0, 0, 100, 100), TGIS_ShapeType.gisShapeTypeArc,
                       TGIS_DimensionType.gisDimensionType2D);
            _lyr.AddField("NAME", TGIS_FieldType.gisFieldTypeString, 20, 0);
            _lyr.AddField("LANES", TGIS_FieldType.gisFieldTypeNumber, 5, 0);
            double[][] roads = { new double[] { 0, 0, 10, 10 }, new double[] { 50, 50, 60, 70 } };
            for (int i = 0; i < roads.Length; i++)
            {
                TGIS_Shape shp = _lyr.CreateShape(TGIS_ShapeType.gisShapeTypeArc, TGIS_DimensionType.gisDimensionType2D);
                shp.AddPart();
                shp.AddPoint(GisDefs.GisPoint(roads[i][0], roads[i][1]));
                shp.AddPoint(GisDefs.GisPoint(roads[i][2], roads[i][3]));
                shp.SetField("NAME", i == 0 ? "Main" : "Ring");
                shp.SetField("LANES", i == 0 ? 2 : 4);
            }
            _lyr.SaveData();
        }

        private static List<string> names(TGIS_LayerSqlAbstract _lyr, TGIS_Extent _extent, string _query)
        {
            List<string> result = new List<string>();
            for (TGIS_Shape shp = _lyr.FindFirst(_extent, _query); shp != null; shp = _lyr.FindNext())
                result.Add(GisDefs.VarToString(shp.GetField("NAME")) + "@" + shp.GetPoint(0, 1).X + "," + shp.GetPoint(0, 1).Y);
            return result;
        }

        [Theory]
        [InlineData(typeof(TGIS_LayerSqlSqlite))]
        [InlineData(typeof(TGIS_LayerSqlOgisSqlite))]
        public void SqliteLayerSavesShapesAndReadsThemByExtentAndQuery(Type _layerType)
        {
            string path = Path.Combine(FDir, "roads.ttkls");
            using (TGIS_LayerSqlAbstract lyr = (TGIS_LayerSqlAbstract)Activator.CreateInstance(_layerType))
                fillRoads(lyr, path);

            Assert.True(File.Exists(Path.Combine(FDir, "sqlitecontrol")));
            using (TGIS_LayerSqlAbstract lyr = (TGIS_LayerSqlAbstract)Activator.CreateInstance(_layerType))
            {
                lyr.Path = path;
                lyr.Open();
                Assert.Equal(new[] { "NAME", "LANES" }, lyr.Fields.ConvertAll(f => f.Name));
                Assert.Equal(new[] { "Main@10,10" }, names(lyr, GisDefs.GisExtent(0, 0, 20, 20), ""));
                Assert.Equal(new[] { "Ring@60,70" }, names(lyr, GisDefs.GisNoWorld(), "LANES > 3"));
                Assert.Equal(new[] { "Main@10,10", "Ring@60,70" }, names(lyr, GisDefs.GisNoWorld(), ""));
            }
        }

        // A column declared INTEGER, as other tools make it, is a number field of the layer and its
        // values are read as numbers.
        [Fact]
        public void SqliteLayerReadsAnIntegerColumnAsANumberField()
        {
            string path = Path.Combine(FDir, "roads.ttkls");
            using (TGIS_LayerSqlSqlite lyr = new TGIS_LayerSqlSqlite())
                fillRoads(lyr, path);
            runSql(Path.Combine(FDir, "sqlitecontrol"), "ALTER TABLE roads ADD FLOORS INTEGER; UPDATE roads SET FLOORS = 12");

            using (TGIS_LayerSqlSqlite lyr = new TGIS_LayerSqlSqlite())
            {
                lyr.Path = path;
                lyr.Open();
                Assert.Equal(TGIS_FieldType.gisFieldTypeNumber, lyr.Fields.Find(f => f.Name == "FLOORS").FieldType);
                Assert.Equal(12L, lyr.FindFirst(GisDefs.GisNoWorld(), "").GetField("FLOORS"));
            }
        }

        // A cursor closed below an open one leaves a gap, which closing all cursors at the end
        // passes over.
        [Fact]
        public void SqliteDbWithAClosedCursorBelowAnOpenOneIsFreed()
        {
            using (TGIS_DbSqlite db = new TGIS_DbSqlite())
            {
                db.cursorOpen(1);
                db.cursorOpen(2);
                db.cursorClose(1);
            }
        }

        // Opening a lower cursor number keeps the higher cursors, which can still be closed.
        [Fact]
        public void SqliteCursorOpenedBelowAnOpenOneKeepsIt()
        {
            using (TGIS_DbSqlite db = new TGIS_DbSqlite())
            {
                db.cursorOpen(2);
                db.cursorOpen(1);
                db.cursorClose(2);
            }
        }

        // Runs one statement on a SQLite file through Mono's provider, beside the layer under test.
        static object runSql(string _db, string _sql)
        {
            using (var conn = System.Data.Common.DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                conn.ConnectionString = "Data Source=" + _db;
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = _sql;
                return cmd.ExecuteScalar();
            }
        }

        // Saves one shape of one part per list of x,y pairs to a new SQLite layer and opens it anew.
        private TGIS_LayerSqlOgisSqlite savedLayer(TGIS_ShapeType _type, params double[][] _shapes)
        {
            string path = Path.Combine(FDir, "shapes.ttkls");
            using (TGIS_LayerSqlOgisSqlite lyr = new TGIS_LayerSqlOgisSqlite())
            {
                lyr.Build(path, GisDefs.GisExtent(0, 0, 100, 100), _type, TGIS_DimensionType.gisDimensionType2D);
                foreach (double[] xy in _shapes)
                {
                    TGIS_Shape shp = lyr.CreateShape(_type, TGIS_DimensionType.gisDimensionType2D);
                    shp.AddPart();
                    for (int i = 0; i < xy.Length; i += 2)
                        shp.AddPoint(GisDefs.GisPoint(xy[i], xy[i + 1]));
                }
                lyr.SaveData();
            }
            TGIS_LayerSqlOgisSqlite result = new TGIS_LayerSqlOgisSqlite();
            result.Path = path;
            result.Open();
            return result;
        }

        private static List<string> points(TGIS_LayerSqlAbstract _lyr, TGIS_Extent _extent)
        {
            List<string> result = new List<string>();
            for (TGIS_Shape shp = _lyr.FindFirst(_extent, ""); shp != null; shp = _lyr.FindNext())
                for (int i = 0; i < shp.GetPartSize(0); i++)
                    result.Add(shp.GetPoint(0, i).X + "," + shp.GetPoint(0, i).Y);
            return result;
        }

        [Fact]
        public void ExtentQueryFindsThePointsOfAPointLayer()
        {
            using (TGIS_LayerSqlOgisSqlite lyr = savedLayer(TGIS_ShapeType.gisShapeTypePoint, new double[] { 5, 5 },
                                                            new double[] { 12, 20 }, new double[] { 40, 40 }))
                Assert.Equal(new[] { "5,5", "12,20" }, points(lyr, GisDefs.GisExtent(0, 0, 25, 25)));
        }

        // WKB rings repeat their first point at the end; the shape read back has it once (found by
        // an extent that only touches its corner).
        [Fact]
        public void PolygonIsStoredWithAClosedRingAndReadBackAsItWas()
        {
            double[] square = { 0, 0, 0, 10, 10, 10, 10, 0 };
            using (TGIS_LayerSqlOgisSqlite lyr = savedLayer(TGIS_ShapeType.gisShapeTypePolygon, square))
            {
                TGIS_Shape shp = lyr.FindFirst(GisDefs.GisNoWorld(), "");
                byte[] wkb = shp.ExportToWKB();
                Assert.Equal(5, BitConverter.ToInt32(wkb, 9));
                Assert.Equal(BitConverter.ToString(wkb, 13, 16), BitConverter.ToString(wkb, 13 + 4 * 16, 16));
                Assert.Equal(new[] { "0,0", "0,10", "10,10", "10,0" }, points(lyr, GisDefs.GisExtent(10, 10, 20, 20)));
            }
        }

        // The ADO.NET layer over the SQLite provider of Mono: the table and the inserts the layer
        // builds follow the dialect (Oracle names its types and binds by ':'), run on the
        // connection and read back.
        [Theory]
        [InlineData(false, "VARCHAR(20)")]
        [InlineData(true, "VARCHAR2(20)")]
        public void AdoNetLayerBuildsTheDialectsSqlAndRunsItOnTheConnection(bool _oracle, string _nameType)
        {
            string db = Path.Combine(FDir, "roads.db");
            string path = Path.Combine(FDir, "roads.ttkls");
            File.WriteAllText(path, "[GENERAL]\r\nDB_RESOURCE=roads\r\nDRIVER=Mono.Data.Sqlite\r\nPATH=Data Source=" + db +
                                    "\r\nDIALECT=" + (_oracle ? Resources2.Messages.GetString(111420) : "") + "\r\n");
            using (TGIS_LayerSqlAdoNet lyr = new TGIS_LayerSqlAdoNet())
                fillRoads(lyr, path);

            using (TGIS_LayerSqlAdoNet lyr = new TGIS_LayerSqlAdoNet())
            {
                lyr.Path = path;
                lyr.Open();
                Assert.Equal(new[] { "Ring@60,70" }, names(lyr, GisDefs.GisExtent(55, 55, 80, 80), "NAME = 'Ring'"));
            }
            Assert.Equal(_nameType, runSql(db, "SELECT type FROM pragma_table_info('roads') WHERE name = 'NAME'"));
        }

        // With update transactions on (engine option 1), a query after the commit runs on the
        // connection without the committed transaction.
        [Fact]
        public void AdoNetQueryAfterACommittedUpdateReadsTheRow()
        {
            using (TGIS_DbAdoNet db = new TGIS_DbAdoNet())
            {
                Borland.Vcl.TStringList prm = new Borland.Vcl.TStringList();
                prm.set_Values("DRIVER", "Mono.Data.Sqlite");
                prm.set_Values("PATH", "Data Source=" + Path.Combine(FDir, "roads.db"));
                db.sqlConnect(prm);
                db.EngineOptions = 1;
                db.sqlTransactUpdateStart();
                db.sqlExec("CREATE TABLE roads (LANES INTEGER)");
                db.sqlExec("INSERT INTO roads VALUES (4)");
                db.sqlTransactUpdateCommit();
                db.sqlQueryOpen("SELECT LANES FROM roads", 0);
                Assert.Equal(4L, Convert.ToInt64(db.sqlQueryGetField("LANES", 0)));
            }
        }

        // Opening a lower cursor number keeps the higher cursors, which can still be closed.
        [Fact]
        public void AdoNetCursorOpenedBelowAnOpenOneKeepsIt()
        {
            using (TGIS_DbAdoNet db = new TGIS_DbAdoNet())
            {
                db.cursorOpen(2);
                db.cursorOpen(1);
                db.cursorClose(2);
            }
        }

        // The OGIS layer over ADO.NET as its unit registers it, on the SQLite provider of Mono:
        // shapes saved as WKB and read back.
        [Fact]
        public void OgisAdoNetLayerRegisteredByItsUnitSavesShapesAndReadsThemBack()
        {
            RuntimeHelpers.RunClassConstructor(typeof(GisLayerSqlOgisAdoNet).TypeHandle);
            TGIS_RegistredLayer reg = ((List<TGIS_RegistredLayer>)typeof(GisRegistredLayers)
                .GetField("FItems", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Find(l => l.Name == "SqliteAdoNet");
            string path = Path.Combine(FDir, "roads.ttkls");
            File.WriteAllText(path, "[GENERAL]\r\nDRIVER=Mono.Data.Sqlite\r\nPATH=Data Source=" + Path.Combine(FDir, "roads.db") + "\r\n");
            using (TGIS_LayerSqlAbstract lyr = (TGIS_LayerSqlAbstract)((TGIS_LayerSqlOgisAbstract.AbstractLayerMetaClass)reg.LayerClass).CreateAdoNetLayer())
                fillRoads(lyr, path);

            using (TGIS_LayerSqlOgisAdoNet lyr = new TGIS_LayerSqlOgisAdoNet())
            {
                lyr.Path = path;
                lyr.Open();
                Assert.Equal(new[] { "Main@10,10", "Ring@60,70" }, names(lyr, GisDefs.GisNoWorld(), ""));
            }
        }

        // dbExpress and Oracle OCI: connecting takes the settings from the parameters through the
        // shared pool to the driver's connection, which fails to open (no vendor driver, no
        // oci.dll here); the failed connection is not pooled.
        [Theory]
        [InlineData(typeof(TGIS_DbDbx), new[] { 509006, 509060, 509082 }, new[] { "Oracle", "oci.dll", "dbxora.dll" },
                    typeof(Borland.Vcl.EDatabaseError), "dbxora.dll (dbExpress driver Oracle, vendor library oci.dll)")]
        [InlineData(typeof(TGIS_DbOci), new[] { 581390, 581412 }, new[] { "orcl", "scott" },
                    typeof(DllNotFoundException), "oci")]
        public void DriverLayerHandsItsSettingsToTheDriverConnection(Type _dbType, int[] _names, string[] _values,
                                                                    Type _error, string _text)
        {
            using (TGIS_DbAbstract db = (TGIS_DbAbstract)Activator.CreateInstance(_dbType))
            {
                Borland.Vcl.TStringList prm = new Borland.Vcl.TStringList();
                for (int i = 0; i < _names.Length; i++)
                    prm.set_Values(Resources2.Messages.GetString(_names[i]), _values[i]);
                Exception e = Assert.Throws(_error, () => db.sqlConnect(prm));
                Assert.Contains(_text, e.Message);
                Assert.Equal(0, GisSharedConnections.SharedConnections().Count);
            }
        }
    }
}
