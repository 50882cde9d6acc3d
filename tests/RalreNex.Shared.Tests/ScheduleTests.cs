/*
 * Checks how ScheduleInfo picks a next run time, and that ScheduledTaskInfo keeps every field
 * through binary, XML, database-row, Clone and Update copies. It also checks when a SchedulerTask
 * runs and how Reset, Now and Enabled move its time. Task builds one fully filled task, and
 * AssertSame is the shared comparison for every copy. The database check turns the parameters that
 * Serialize writes into a one-row reader, so writing and reading are tested together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Threading;
using System.Xml;
using RalreNex.Shared.Database;
using RalreNex.Shared.ScheduledTasks;
using RalreNex.Shared.Scheduler;
using SqlServerDatabase;
using Xunit;

namespace RalreNex.Shared.Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// Schedules start tomorrow, so the expected first run does not depend on the current time
        /// of day.
        /// </summary>
        static readonly DateTime Tomorrow = DateTime.Today.AddDays(1);

        /// <summary>
        /// Times are parsed as hours and minutes on today's date. The expected results land on
        /// Tomorrow, so only the time of day counts.
        /// </summary>
        static ScheduleInfo Interval(string start, string stop, int minutes)
        {
            return new ScheduleInfo
            {
                Type = ScheduleInfo.SchedulerType.Interval,
                StartTime = DateTime.Today.Add(TimeSpan.Parse(start)),
                StopTime = DateTime.Today.Add(TimeSpan.Parse(stop)),
                TimeInterval = minutes,
                StartDate = Tomorrow,
            };
        }

        [Fact]
        public void CalcNextTimeKeepsToDateRangeAndWeekDays()
        {
            // A window of 08:00 to 09:00 every 30 minutes, starting tomorrow, first runs tomorrow
            // at 08:00.
            ScheduleInfo interval = Interval("08:00", "09:00", 30);
            Assert.Equal(Tomorrow.AddHours(8), interval.CalcNextTime());
            // A window past midnight puts its early hours on the same day.
            Assert.Equal(Tomorrow.AddHours(0.5), Interval("22:30", "01:30", 60).CalcNextTime());

            // Allowing only the weekday two days ahead skips tomorrow, so the run moves to 08:00
            // on that day.
            interval.DaysOfWeek.Add(Tomorrow.AddDays(2).DayOfWeek);
            Assert.Equal(Tomorrow.AddDays(2).AddHours(8), interval.CalcNextTime());

            // The stop date falls before the only allowed weekday, so no run remains and
            // DateTime.MinValue is returned.
            interval.StopDate = Tomorrow.AddDays(1);
            Assert.Equal(DateTime.MinValue, interval.CalcNextTime());

            ScheduleInfo timeList = new ScheduleInfo
            {
                Type = ScheduleInfo.SchedulerType.TimeList,
                TimeList = new List<DateTime> { DateTime.Today.AddHours(17), DateTime.Today.AddHours(6.5) },
                StartDate = Tomorrow,
            };
            // The list is out of order (17:00, then 06:30), yet the earliest time, 06:30 on the
            // start date, comes first.
            Assert.Equal(Tomorrow.AddHours(6.5), timeList.CalcNextTime());
            // Without a stop date, a schedule with no times has no next time.
            timeList.TimeList.Clear();
            Assert.Equal(DateTime.MinValue, timeList.CalcNextTime());
        }

        /// <summary>
        /// Sets every scheduler field, including both interval and time-list values, a stop time
        /// past midnight and Active false, so any field dropped by a copy shows up.
        /// </summary>
        static ScheduledTaskInfo Task(ScheduleInfo.SchedulerType type)
        {
            var task = new ScheduledTaskInfo { Id = 42, Active = false, Name = "Night check", Command = CommandFactory.CreateCommand(RalreNex.Shared.ScheduledTasks.CommandType.SendTextMessage) };
            task.Scheduler.Type = type;
            task.Scheduler.StartDate = new DateTime(2030, 3, 15);
            task.Scheduler.StopDate = new DateTime(2030, 4, 1);
            task.Scheduler.DaysOfWeek.AddRange(new[] { DayOfWeek.Monday, DayOfWeek.Friday });
            task.Scheduler.StartTime = DateTime.Today.AddHours(22);
            task.Scheduler.StopTime = DateTime.Today.AddHours(2).AddMinutes(5);
            task.Scheduler.TimeInterval = 45;
            task.Scheduler.TimeList = new List<DateTime> { DateTime.Today.AddHours(8).AddMinutes(5), DateTime.Today.AddHours(13).AddMinutes(45) };
            return task;
        }

        /// <summary>
        /// Interval fields are compared only for Interval schedules, and the time list only for
        /// TimeList ones.
        /// </summary>
        static void AssertSame(ScheduledTaskInfo expected, ScheduledTaskInfo actual)
        {
            Assert.Equal(new object[] { expected.Id, expected.Active, expected.Name, expected.State, expected.Command.CommandType },
                new object[] { actual.Id, actual.Active, actual.Name, actual.State, actual.Command.CommandType });
            ScheduleInfo e = expected.Scheduler, a = actual.Scheduler;
            Assert.Equal(new object[] { e.Type, e.StartDate, e.StopDate }, new object[] { a.Type, a.StartDate, a.StopDate });
            Assert.Equal(e.DaysOfWeek, a.DaysOfWeek);
            if (e.Type == ScheduleInfo.SchedulerType.Interval)
                Assert.Equal(new object[] { e.StartTime, e.StopTime, e.TimeInterval }, new object[] { a.StartTime, a.StopTime, a.TimeInterval });
            else
                Assert.Equal(e.TimeList, a.TimeList);
        }

        /// <summary>
        /// Supplies each scheduler type once to the round-trip theory.
        /// </summary>
        public static IEnumerable<object[]> Types()
        {
            yield return new object[] { ScheduleInfo.SchedulerType.Interval };
            yield return new object[] { ScheduleInfo.SchedulerType.TimeList };
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void TaskKeepsItsValuesInBinaryXmlAndDatabaseForms(ScheduleInfo.SchedulerType type)
        {
            ScheduledTaskInfo task = Task(type);

            var stream = new MemoryStream();
            task.Serialize(new BinaryWriter(stream));
            // Rewinding is needed, because otherwise the reader starts at the end of what was
            // written.
            stream.Position = 0;
            AssertSame(task, new ScheduledTaskInfo(new BinaryReader(stream)));

            var doc = new XmlDocument();
            XmlElement node = doc.CreateElement("Task");
            task.Serialize(node);
            AssertSame(task, new ScheduledTaskInfo(node));

            // The parameters placed on the first command in db.Commands become the columns of a
            // one-row table. A reader over that row feeds the database constructor.
            var db = new SqlServerStandIn();
            task.Serialize(new DbManager(db, db).CreateCommand());
            var row = new DataTable();
            foreach (DbParameter p in db.Commands[0].Parameters)
                row.Columns.Add(p.ParameterName.TrimStart('@'), p.Value is DBNull ? typeof(object) : p.Value.GetType());
            var values = new List<object>();
            foreach (DbParameter p in db.Commands[0].Parameters) values.Add(p.Value);
            row.Rows.Add(values.ToArray());
            DbDataReader reader = row.CreateDataReader();
            // Read moves onto the single row, which the constructor then reads.
            reader.Read();
            AssertSame(task, new ScheduledTaskInfo(reader));
        }

        [Fact]
        public void TaskWithoutCommandIsWrittenToXmlAndDatabase()
        {
            // A default task has no command. XML gives back a null Command, and the database gets
            // command type 0.
            var task = new ScheduledTaskInfo();
            var doc = new XmlDocument();
            XmlElement node = doc.CreateElement("Task");
            task.Serialize(node);
            Assert.Null(new ScheduledTaskInfo(node).Command);

            var db = new SqlServerStandIn();
            task.Serialize(new DbManager(db, db).CreateCommand());
            Assert.Equal(0, db.Commands[0].Parameters["@command_type"].Value);
        }

        [Fact]
        public void CloneAndUpdateCopyTheTask()
        {
            ScheduledTaskInfo task = Task(ScheduleInfo.SchedulerType.TimeList);
            AssertSame(task, task.Clone());

            var target = new ScheduledTaskInfo();
            int changed = 0;
            target.Changed += (s, e) => changed++;
            target.Update(task);
            AssertSame(task, target);
            // Update copies every field yet raises Changed only once.
            Assert.Equal(1, changed);
        }

        [Fact]
        public void SchedulerTaskRunsAfterItsDelayAndRepeatsWhenReset()
        {
            int runs = 0;
            // The action runs 100 ms after construction and can repeat.
            var task = new SchedulerTask(TimeSpan.FromMilliseconds(100), true, () => runs++);
            DateTime first = task.ExecuteTime;
            // ExecuteTime was set 100 ms ahead at construction. A little time has passed since
            // then, so it falls between 50 and 100 ms from now.
            Assert.InRange(first, DateTime.Now.AddMilliseconds(50), DateTime.Now.AddMilliseconds(100));

            while (DateTime.Now < task.ExecuteTime) Thread.Sleep(10);
            task.Execute();
            Assert.Equal(1, runs);

            Assert.True(task.Repeatable);
            task.Reset();
            // Reset sets the next run 100 ms ahead, so it is later than the first run.
            Assert.InRange(task.ExecuteTime, first.AddMilliseconds(100), DateTime.Now.AddMilliseconds(100));

            task.Enabled = false;
            // While disabled, Now moves the run time to the present or earlier.
            task.Now();
            Assert.True(task.ExecuteTime <= DateTime.Now);
            task.Enabled = true;
            // Enabling again pushes the run time into the future.
            Assert.True(task.ExecuteTime > DateTime.Now);
        }
    }
}
