/*
 * Tests the report server classes. Each report reads its parameters from a BinaryReader and runs
 * stored procedures through DbManager over m_db. It streams the results to a client as a header
 * per result table, one message per record, and a closing result. Run captures that stream from a
 * NetworkEmulator and decodes it back into tables, so tests check the streamed data, the commands
 * recorded in m_db.Commands, and each command's parameters. m_db answers a procedure with the
 * tables stored in Results under its name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using RalreNex.Network;
using RalreNex.Network.Client;
using RalreNex.Shared.Database;
using RalreNex.Shared.Reporting;
using RalreNex.Shared.Reporting.Reports;
using SqlServerDatabase;
using Xunit;

namespace RalreNex.Shared.Tests
{
    public class ReportTests
    {
        static readonly DateTime T0 = new DateTime(2024, 1, 1, 10, 0, 0);

        /// <summary>
        /// xUnit creates a new test class instance for each test, so every test starts with an
        /// empty m_db.
        /// </summary>
        SqlServerStandIn m_db = new SqlServerStandIn();
        /// <summary>
        /// Each access makes a new DbManager, but all of them share m_db and so share its results
        /// and recorded commands.
        /// </summary>
        DbManager Manager { get { return new DbManager(m_db, m_db); } }

        // What the client receives for one report: each recordset with its records, and the result.
        class ReportResult
        {
            /// <summary>
            /// Each pair keeps a recordset with its records, in the order the recordsets were
            /// announced.
            /// </summary>
            public List<KeyValuePair<ReportRecordset, List<object[]>>> Tables = new List<KeyValuePair<ReportRecordset, List<object[]>>>();
            public bool Ok;
            public string Message;
        }

        static ReportResult Run(ReportServer report)
        {
            var emulator = new NetworkEmulator();
            INetworkClient client = emulator;
            var received = new List<NetworkCommand>();
            var done = new ManualResetEventSlim();
            client.ClientDataRecieved += (s, e) =>
            {
                received.Add(e.Command);
                // The end message releases the wait below, after which the collected list is
                // decoded.
                if (e.Command.Command == CommandEnum.Report_ResultEnd) done.Set();
            };
            client.Connect(null);
            // The report is expected to put 7 in front of every message it sends, and the decoding
            // below checks it on each one.
            report.Execute(emulator, 7, 1);
            Assert.True(done.Wait(5000));
            client.Disconnect();

            var result = new ReportResult();
            foreach (NetworkCommand command in received)
            {
                var reader = new BinaryReader(new MemoryStream(command.Data));
                Assert.Equal(7, reader.ReadInt32());
                switch (command.Command)
                {
                    case CommandEnum.Report_ResultRecordset:
                        // A recordset message carries the name, a column count, and that many
                        // column definitions.
                        string name = reader.ReadString();
                        var columns = new ReportDataColumn[reader.ReadInt32()];
                        for (int i = 0; i < columns.Length; i++) columns[i] = new ReportDataColumn(reader);
                        result.Tables.Add(new KeyValuePair<ReportRecordset, List<object[]>>(new ReportRecordset(name, columns), new List<object[]>()));
                        break;
                    case CommandEnum.Report_ResultRecord:
                        // A record belongs to the last recordset announced, so records must follow
                        // their recordset's header.
                        var table = result.Tables.Last();
                        table.Value.Add(new ReportDataRecord(table.Key, reader).Values);
                        break;
                    case CommandEnum.Report_ResultEnd:
                        // The end message holds a success flag and a message string.
                        result.Ok = reader.ReadBoolean();
                        result.Message = reader.ReadString();
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// columns is a comma-separated list of name:Type pairs with the type named without its
        /// System prefix; for example, "id:Int32" gives an Int32 column named "id".
        /// </summary>
        static DataTable Table(string columns, params object[][] rows)
        {
            var table = new DataTable();
            foreach (string column in columns.Split(','))
            {
                string[] nameType = column.Split(':');
                table.Columns.Add(nameType[0], Type.GetType("System." + nameType[1]));
            }
            foreach (object[] row in rows) table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Writes report parameters in the order Initialize reads them, then rewinds the stream for
        /// reading.
        /// </summary>
        static BinaryReader Params(Action<BinaryWriter> write)
        {
            var stream = new MemoryStream();
            write(new BinaryWriter(stream));
            stream.Position = 0;
            return new BinaryReader(stream);
        }

        /// <summary>
        /// Turns a command's parameters into a name-to-value map so a whole parameter set can be
        /// compared at once.
        /// </summary>
        static Dictionary<string, object> ParamsOf(DbCommand command)
        {
            return command.Parameters.Cast<DbParameter>().ToDictionary(p => p.ParameterName, p => p.Value);
        }

        [Fact]
        public void ExecuteStreamsEachResultSetWithItsRecordsAndOneResult()
        {
            // Two tables for one procedure make two result sets, which are expected to stream as
            // DATA0 and DATA1.
            m_db.Results["QueryNotifyMessages"] = new[]
            {
                Table("id:Int32,text:String,date:DateTime", new object[] { 1, "first", T0 }, new object[] { 2, DBNull.Value, T0.AddMinutes(1) }),
                Table("total:Int64", new object[] { 2L }),
            };
            var report = new QueryNotifyMessages(Manager);
            // Parameters in order: start and end ticks, protocol 2, and a filter with spaces
            // around it.
            report.Initialize(Params(w => { w.Write(T0.Ticks); w.Write(T0.AddDays(1).Ticks); w.Write(2); w.Write(" fire "); }));

            ReportResult result = Run(report);

            Assert.True(result.Ok);
            Assert.Equal("", result.Message);
            Assert.Equal(new[] { "DATA0", "DATA1" }, result.Tables.Select(t => t.Key.Name));
            Assert.Equal(new[] { "id", "text", "date" }, result.Tables[0].Key.Columns.Select(c => c.Name));
            Assert.Equal(new object[] { 1, "first", T0 }, result.Tables[0].Value[0]);
            // A DBNull value is expected to reach the client as DBNull, neither dropped nor turned
            // into a default.
            Assert.Equal(new object[] { 2, DBNull.Value, T0.AddMinutes(1) }, result.Tables[0].Value[1]);
            Assert.Equal(new object[] { 2L }, result.Tables[1].Value.Single());
            Assert.Equal(CommandType.StoredProcedure, m_db.Commands.Single().CommandType);
            // The filter is trimmed and wrapped in %, so " fire " is sent as "%fire%", and the
            // ticks come back as the DateTime values they encode.
            Assert.Equal(new Dictionary<string, object> { { "date_beg", T0 }, { "date_end", T0.AddDays(1) }, { "protocol", 2 }, { "filter", "%fire%" } },
                ParamsOf(m_db.Commands.Single()));
        }

        [Fact]
        public void RecordGivesItsColumnsToBindingThatAsksWithAttributes()
        {
            var record = new ReportDataRecord(new ReportRecordset("DATA", new[] { new ReportDataColumn("id", ReportColumnTypes.Integer) }), 5);
            // Filtering by BrowsableAttribute.Yes must still find the "id" column, as data binding
            // that asks with attributes would.
            PropertyDescriptor column = TypeDescriptor.GetProperties(record, new Attribute[] { BrowsableAttribute.Yes })["id"];
            Assert.Equal(5, column.GetValue(record));
        }

        [Fact]
        public void FailingQueryGivesFalseResultWithItsMessage()
        {
            var report = new QueryNotifyMessages(Manager);
            // The dates and protocol are zero and the filter is empty, and the command is expected
            // to carry no parameters at all for them.
            report.Initialize(Params(w => { w.Write(0L); w.Write(0L); w.Write(0); w.Write(""); }));

            ReportResult result = Run(report);

            Assert.False(result.Ok);
            // No result is stored for this procedure, so the call fails; the report is expected to
            // pass the error text on as its message, with a false result.
            Assert.Equal("Could not find stored procedure 'QueryNotifyMessages'.", result.Message);
            Assert.Empty(result.Tables);
            Assert.Empty(ParamsOf(m_db.Commands.Single()));
        }

        [Theory]
        [InlineData(" abc ", "%abc%")]
        [InlineData("a%c", "a%c")]
        [InlineData("", null)]
        public void UserMessagesReportSendsFlagsAlwaysAndFilterWhenGiven(string filter, string sent)
        {
            var report = new ReportUserMessagesByFilter(Manager);
            // Parameters in order: zero start and end ticks, the two flags, then the filter.
            report.Initialize(Params(w => { w.Write(0L); w.Write(0L); w.Write(true); w.Write(false); w.Write(filter); }));

            // Only the query list is built here, and Single requires that it holds exactly one
            // query.
            report.CreateQueries(Manager).Single();

            var expected = new Dictionary<string, object> { { "ignore_nouser", true }, { "ignore_nocomment", false } };
            // Zero dates add no parameter, and both flags are always sent; the filter is sent only
            // when non-empty, unchanged if it already holds %, otherwise trimmed and wrapped, so "
            // abc " becomes "%abc%".
            if (sent != null) expected["filter"] = sent;
            Assert.Equal("ReportUserMessagesByFilter", m_db.Commands.Single().CommandText);
            Assert.Equal(expected, ParamsOf(m_db.Commands.Single()));
        }

        [Fact]
        public void GpsTraceDetailTurnsFixesIntoStopAndDriveSegmentsAndStates()
        {
            const string gps = "device_id:Int32,name:String,date:DateTime,latitude:Double,longitude:Double,active:Boolean";
            // Device 1 stands still for five minutes, moves 0.01 degrees of latitude twice, waits
            // five minutes at the new spot, and ends with an inactive fix; device 2 has a single
            // fix.
            m_db.Results["ReportGpsByFilter"] = new[]
            {
                Table(gps,
                    new object[] { 1, "Car", T0, 55.0, 37.0, true },
                    new object[] { 2, "Van", T0, 50.0, 30.0, true },
                    new object[] { 1, "Car", T0.AddMinutes(5), 55.0, 37.0, true },
                    new object[] { 1, "Car", T0.AddMinutes(10), 55.01, 37.0, true },
                    new object[] { 1, "Car", T0.AddMinutes(15), 55.02, 37.0, true },
                    new object[] { 1, "Car", T0.AddMinutes(20), 55.02, 37.0, true },
                    new object[] { 1, "Car", T0.AddMinutes(25), 0.0, 0.0, false })
            };
            // The status table has one state for device 1 at minute 12, during the drive.
            m_db.Results["ReportDeviceStatusByFilter"] = new[]
            {
                Table("device_id:Int32,device_name:String,text:String,severity:Int32,date:DateTime", new object[] { 1, "Car", "Emergency", 3, T0.AddMinutes(12) })
            };
            var report = new ReportGPSTraceDetail(Manager);
            report.Initialize(Params(w => { w.Write(T0.Ticks); w.Write(T0.AddHours(1).Ticks); w.Write(1); }));

            ReportResult result = Run(report);

            Assert.True(result.Ok, result.Message);
            Assert.Equal(new[] { "DATA", "STATES" }, result.Tables.Select(t => t.Key.Name));
            List<object[]> segments = result.Tables[0].Value;
            Assert.Equal(3, segments.Count);
            // Segment kind 1 carries no distance: the car stays put from minute 0 to minute 5.
            Assert.Equal(new object[] { 1, "Car", (byte)1, T0, T0.AddMinutes(5), TimeSpan.FromMinutes(5), DBNull.Value }, segments[0]);
            Assert.Equal(new object[] { 1, "Car", (byte)2, T0.AddMinutes(5), T0.AddMinutes(15), TimeSpan.FromMinutes(10) }, segments[1].Take(6));
            // Kind 2 carries the distance: two steps of 0.01 degrees of latitude at 111.12 km per
            // degree give 2.2224 km.
            Assert.Equal(2 * 111.12 * 0.01, (double)segments[1][6], 6);
            // The last stop runs until the inactive fix at minute 25, even though that fix has no
            // real position.
            Assert.Equal(new object[] { 1, "Car", (byte)1, T0.AddMinutes(15), T0.AddMinutes(25), TimeSpan.FromMinutes(10), DBNull.Value }, segments[2]);
            Assert.Equal(new object[] { 1, "Car", "Emergency", 3, T0.AddMinutes(12) }, result.Tables[1].Value.Single());
            // Both procedures are expected to receive the same three parameters: the start, the
            // end and the device id.
            foreach (DbCommand command in m_db.Commands)
                Assert.Equal(new Dictionary<string, object> { { "date_beg", T0 }, { "date_end", T0.AddHours(1) }, { "device_id", 1 } }, ParamsOf(command));
        }

        [Fact]
        public void GpsTraceDetailWithoutStatesRunsOnlyTheGpsQuery()
        {
            m_db.Results["ReportGpsByFilter"] = new[] { Table("device_id:Int32,name:String,date:DateTime,latitude:Double,longitude:Double,active:Boolean") };
            // Initialize is never called, so the report has no parameter values and its command
            // carries none.
            var report = new ReportGPSTraceDetail(Manager) { IncludeStates = false };

            ReportResult result = Run(report);

            Assert.True(result.Ok, result.Message);
            // An empty GPS table still yields a DATA recordset with no records; with states off
            // there is no STATES recordset and no second procedure call.
            Assert.Equal("DATA", result.Tables.Single().Key.Name);
            Assert.Equal("ReportGpsByFilter", m_db.Commands.Single().CommandText);
            Assert.Empty(ParamsOf(m_db.Commands.Single()));
        }
    }
}
