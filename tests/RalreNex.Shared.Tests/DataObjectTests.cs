/*
 * Round-trips the shared data objects through every form they offer and compares their fields:
 * binary streams, copy constructors, XML elements, and database command parameters read back as a
 * data record. Each test fills an object, serializes it, rebuilds it through the matching
 * constructor or Deserialize call, and checks the copy. Some tests also pin default names,
 * captions and computed properties. RoundTrip is the common binary path, and it also proves that
 * the reader consumes exactly the bytes the writer produced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Xml;
using RalreNex.Shared.Common;
using RalreNex.Shared.CrossPatch;
using RalreNex.Shared.Database;
using RalreNex.Shared.LicenseInformation;
using RalreNex.Shared.Policies;
using RalreNex.Shared.Policies.ExportData;
using RalreNex.Shared.Policies.UserActivity;
using RalreNex.Shared.Statistics;
using RalreNex.Shared.Status;
using SqlServerDatabase;
using Xunit;

namespace RalreNex.Shared.Tests
{
    public class DataObjectTests
    {
        /// <summary>
        /// The reading side is a delegate because the types rebuild differently: most through a
        /// BinaryReader constructor, and a few through Deserialize on a fresh instance.
        /// </summary>
        static T RoundTrip<T>(ISerializableObject source, Func<BinaryReader, T> read)
        {
            var stream = new MemoryStream();
            source.Serialize(new BinaryWriter(stream));
            stream.Position = 0;
            T result = read(new BinaryReader(stream));
            // Position equal to Length means reader and writer agree on the layout; a field the
            // reader skipped would leave the position short, and an extra read would run past the
            // end of the stream.
            Assert.Equal(stream.Length, stream.Position);
            return result;
        }

        /// <summary>
        /// Builds a descriptor with two members, each keyed by its own Id, so the comparisons can
        /// check that keys and member ids still line up.
        /// </summary>
        static CrossPatchDescriptor Descriptor()
        {
            var descriptor = new CrossPatchDescriptor { Id = 5, Active = true, Name = "Fire + police", Mode = CrossPatchMode.OneToMany };
            descriptor.Station.Id = Guid.NewGuid();
            for (int i = 0; i < 2; i++)
            {
                var member = new CrossPatchStationDescriptor { Id = Guid.NewGuid() };
                descriptor.Members.Add(member.Id, member);
            }
            return descriptor;
        }

        static void AssertSame(CrossPatchDescriptor e, CrossPatchDescriptor a)
        {
            Assert.Equal(new object[] { e.Id, e.Active, e.Name, e.Mode, e.Station.Id }, new object[] { a.Id, a.Active, a.Name, a.Mode, a.Station.Id });
            // Comparing key sequences also compares their order, so a form that reorders members
            // fails here.
            Assert.Equal(e.Members.Keys, a.Members.Keys);
            // Each member's Id must equal its key, so a rebuilt dictionary that pairs keys with
            // the wrong members fails.
            Assert.Equal(e.Members.Keys, a.Members.Values.Select(m => m.Id));
        }

        [Fact]
        public void CrossPatchDescriptorKeepsItsValuesInEveryForm()
        {
            CrossPatchDescriptor descriptor = Descriptor();
            // A descriptor made without a name is expected to default to "CrossPatch".
            Assert.Equal("CrossPatch", new CrossPatchDescriptor().Name);

            AssertSame(descriptor, RoundTrip(descriptor, r => new CrossPatchDescriptor(r)));
            AssertSame(descriptor, new CrossPatchDescriptor(descriptor));

            var doc = new XmlDocument();
            XmlElement node = doc.CreateElement("CrossPatch");
            descriptor.Serialize(node);
            AssertSame(descriptor, new CrossPatchDescriptor(node));

            // The same object serves as both DbManager arguments, and its Commands list records
            // each command created, so Commands[0] holds the parameters that Serialize added.
            var db = new SqlServerStandIn();
            descriptor.Serialize(new DbManager(db, db).CreateCommand());
            var row = new DataTable();
            // Each parameter becomes a column named without its leading '@' and typed by its
            // value, so the reader constructor sees matching names and types; a null parameter
            // value would throw at GetType here.
            foreach (DbParameter p in db.Commands[0].Parameters) row.Columns.Add(p.ParameterName.TrimStart('@'), p.Value.GetType());
            // The single row holds the parameter values in column order, which gives a one-record
            // reader to rebuild from.
            row.Rows.Add(db.Commands[0].Parameters.Cast<DbParameter>().Select(p => p.Value).ToArray());
            DbDataReader reader = row.CreateDataReader();
            // Read moves onto that one record, which the constructor then reads from.
            reader.Read();
            AssertSame(descriptor, new CrossPatchDescriptor(reader));
        }

        [Fact]
        public void CrossPatchSessionKeepsItsValues()
        {
            // TransmitMaster and two receive masters give every id and list field a non-default
            // value that a faulty round trip would lose.
            var session = new CrossPatchSession(Descriptor()) { Active = true, TransmitMaster = Guid.NewGuid() };
            session.ReceiveMasters.AddRange(new[] { Guid.NewGuid(), Guid.NewGuid() });

            CrossPatchSession copy = RoundTrip(session, r => new CrossPatchSession(r));

            Assert.Equal(new object[] { session.Id, session.Active, session.TransmitMaster }, new object[] { copy.Id, copy.Active, copy.TransmitMaster });
            Assert.Equal(session.ReceiveMasters, copy.ReceiveMasters);
            // The nested descriptor is checked with the same helper, so session serialization must
            // carry the whole descriptor.
            AssertSame(session.Descriptor, copy.Descriptor);
        }

        static void AssertSame(PolicyCondition e, PolicyCondition a)
        {
            Assert.Equal(new object[] { e.AllowRegistration, e.AllowOperatorCommand, e.AllowTextMessage, e.AllowTelemetry, e.TextMessageValue },
                new object[] { a.AllowRegistration, a.AllowOperatorCommand, a.AllowTextMessage, a.AllowTelemetry, a.TextMessageValue });
        }

        [Fact]
        public void PolicyDescriptorsKeepTheirValues()
        {
            var export = new PolicyDescriptorExportData { ID = 3, DataType = ExportDataTypes.DeviceState, ExportMode = ExportDataModes.Update };
            export.StartCondition.AllowTelemetry = true;
            export.Scheduler.TimeInterval = 15;
            PolicyDescriptorExportData exportCopy = RoundTrip(export, r => new PolicyDescriptorExportData(r));
            // Besides the fields set above, the copy is expected to carry defaults that are never
            // set here: the policy name, ExportToDatabase as the method, and an
            // ExportDataParamsTable as the parameters object.
            Assert.Equal(new object[] { 3, "Export data", ExportDataTypes.DeviceState, ExportDataMethods.ExportToDatabase, ExportDataModes.Update, 15, typeof(ExportDataParamsTable) },
                new object[] { exportCopy.ID, exportCopy.PolicyName, exportCopy.DataType, exportCopy.ExportMethod, exportCopy.ExportMode, exportCopy.Scheduler.TimeInterval, exportCopy.ExportParams.GetType() });
            AssertSame(export.StartCondition, exportCopy.StartCondition);
            // CreatePolicyInfo is expected to take its PolicyId from ID.
            Assert.Equal(3, exportCopy.CreatePolicyInfo().PolicyId);

            var activity = new PolicyDescriptorUserActivity { ID = 4, InactivityTimeout = 25, MoveToDefaultListAfterInactivityTimeout = true };
            activity.UserActivityLists[1].Description = "on shift";
            PolicyDescriptorUserActivity activityCopy = RoundTrip(activity, r => new PolicyDescriptorUserActivity(r));
            Assert.Equal(new object[] { 4, "User activity", 25, true }, new object[] { activityCopy.ID, activityCopy.PolicyName, activityCopy.InactivityTimeout, activityCopy.MoveToDefaultListAfterInactivityTimeout });
            // A new activity policy starts with two lists, off duty first, and only the first is
            // marked default.
            Assert.Equal(new[] { "Is off duty", "Is on duty" }, activityCopy.UserActivityLists.Select(l => l.Caption));
            Assert.Equal(new[] { true, false }, activityCopy.UserActivityLists.Select(l => l.Default));
            Assert.Equal("on shift", activityCopy.UserActivityLists[1].Description);
            AssertSame(activity.UserActivityLists[0].Conditions, activityCopy.UserActivityLists[0].Conditions);
            AssertSame(activity.StopCondition, activityCopy.StopCondition);

            // A list made after loading gets an ID that no loaded list has.
            var list = new PolicyDevicesListUserActivity();
            // Without the increment, the saved ID would be the one just handed out; with it, a
            // plain counter would hand out exactly that value next, so the inequality holds only
            // if a loaded ID keeps new lists from reusing it.
            list.ID++;
            Assert.NotEqual(RoundTrip(list, r => new PolicyDevicesListUserActivity(r)).ID, new PolicyDevicesListUserActivity().ID);
        }

        [Fact]
        public void RadioModeKeepsItsValuesAndNamesUnconfiguredChannels()
        {
            // The counts exceed what is configured: two zones with only zone 2 configured, three
            // channels with only channel 1 configured in zone 2, and no active channel (-1).
            var mode = new RadioModeInfo { StationMode = StationMode.IPSite, ActiveMode = RadioModes.Digital, ActiveZoneId = 2, ZoneCount = 2, ActiveChannelId = -1, ChannelCount = 3 };
            var zone = new RadioZone(2) { Name = "North" };
            zone.Channels.Add(1, new RadioChannel(1) { Name = "Dispatch" });
            mode.Config.Zones.Add(2, zone);

            RadioModeInfo copy = RoundTrip(mode, r => { var m = new RadioModeInfo(); m.Deserialize(r); return m; });

            Assert.True(mode.Equals(copy));
            Assert.Equal("North", copy.ActiveZoneName);
            // An unconfigured zone is expected to get a name from its number, so zone 1 becomes
            // "Zone 1" while zone 2 keeps "North".
            Assert.Equal(new[] { "Zone 1", "North" }, copy.EnumZones().Select(z => z.Name));
            // The channel list has ChannelCount entries: channel 1 keeps "Dispatch", and 2 and 3
            // are named from their numbers.
            Assert.Equal(new[] { "Dispatch", "Channel 2", "Channel 3" }, copy.EnumChannels().Select(c => c.Name));
            copy.Config.Zones[2].Channels[1].Name = "Other";
            // Equals is expected to reach into zone channel names, so renaming one channel in the
            // copy breaks equality; Update then brings mode back in line with the copy.
            Assert.False(mode.Equals(copy));
            mode.Update(copy);
            Assert.True(mode.Equals(copy));
        }

        [Fact]
        public void StateTransmitAndStatisticsInfoKeepTheirValues()
        {
            var state = new StateInfo { Active = true, Message = "Running", SerialNumber = "SN-1", Version = new Version(2, 5, 6, 1) };
            // A Version with all four parts set checks that the full version survives, since
            // Equals compares the rebuilt StateInfo.
            Assert.True(state.Equals(RoundTrip(state, r => { var s = new StateInfo(); s.Deserialize(r); return s; })));

            var transmit = new InitTransmitInfo(Guid.NewGuid(), 7, 9);
            InitTransmitInfo transmitCopy = RoundTrip(transmit, r => new InitTransmitInfo(r));
            Assert.Equal(new object[] { transmit.MasterId, 7, 9 }, new object[] { transmitCopy.MasterId, transmitCopy.GroupId, transmitCopy.DeviceId });

            var statistics = new ServiceStatisticInfo(Guid.NewGuid());
            // Counters are registered as 2 and then 1, yet the copy's keys are expected in
            // ascending order.
            statistics.RegisterCounter(2);
            statistics.RegisterCounter(1);
            statistics.IncrementIPPacketCounter(2, true, false, true);
            statistics.IncrementIPPacketCounter(2, true, true, false);
            // Device 3 was never registered, so this increment is expected to leave no counter for
            // it.
            statistics.IncrementIPPacketCounter(3, true, true, true);
            ServiceStatisticInfo copy = RoundTrip(statistics, r => new ServiceStatisticInfo(r));
            Assert.Equal(new object[] { statistics.MasterId, statistics.StartTime }, new object[] { copy.MasterId, copy.StartTime });
            Assert.Equal(new[] { 1, 2 }, copy.IPPacketCounters.Keys);
            IPPacketCounter counter = copy.IPPacketCounters[2];
            // The three flags add to Received, Sent and Rejected in that order: (true, false,
            // true) and (true, true, false) give Received 2, Sent 1 and Rejected 1.
            Assert.Equal(new[] { 2L, 1L, 1L }, new[] { counter.Received, counter.Sent, counter.Rejected });

            // Reset is expected to zero the counts but keep the registered keys, since the counter
            // for 2 is still found afterwards.
            copy.Reset();
            Assert.Equal(0L, copy.IPPacketCounters[2].Received);
        }

        [Theory]
        [InlineData(1, 1, 1, true)]
        [InlineData(2020, 1, 1, false)]
        [InlineData(2021, 3, 1, true)]
        public void LicenseInfoKeepsItsValuesAndRule(int year, int month, int day, bool licensed)
        {
            var license = new LicenseInfo { LicenseFileExists = true, LicenseOwner = "Dispatch Ltd", ExpirationDate = new DateTime(year, month, day) };

            // Clone must give a LicenseInfo with the same fields, and Licensed on the copy must
            // match the inline data for each expiration date, such as true for DateTime(1, 1, 1),
            // the minimum date.
            var copy = (LicenseInfo)license.Clone();

            Assert.Equal(new object[] { true, "Dispatch Ltd", license.ExpirationDate, licensed },
                new object[] { copy.LicenseFileExists, copy.LicenseOwner, copy.ExpirationDate, copy.Licensed });
        }
    }
}
