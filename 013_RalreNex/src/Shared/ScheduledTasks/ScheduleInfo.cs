/*
 * Holds a schedule made of an optional date window, a weekday filter, and either an interval mode
 * or a list of times of day. It converts the schedule to and from database columns or command
 * parameters and a compact binary form, and computes the next run time. Weekdays are stored as a
 * bitmask where bit n stands for DayOfWeek value n, with Sunday as 0. DateTime.MinValue stands for
 * an open date bound and maps to NULL. Only the hour and minute of the time fields survive the
 * binary and string forms. Both Deserialize methods append to the weekday list without clearing
 * it, so they suit a freshly constructed instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using RalreNex.Shared.Database;
using System.IO;

namespace RalreNex.Shared.ScheduledTasks
{
    public class ScheduleInfo
    {
        #region types

        /// <summary>
        /// Stored as a single byte in both the database and the binary form.
        /// </summary>
        public enum SchedulerType : byte { Interval, TimeList };

        #endregion

        #region fields

        SchedulerType m_type;
        /// <summary>
        /// MinValue means no lower bound; CalcNextTime then starts from today.
        /// </summary>
        DateTime m_startDate = DateTime.MinValue;
        DateTime m_stopDate = DateTime.MinValue;
        DateTime m_startTime;
        DateTime m_stopTime;
        /// <summary>
        /// Step in minutes between runs in Interval mode.
        /// </summary>
        int m_timeInterval = 60;//Minutes
        /// <summary>
        /// An empty list means every day is allowed.
        /// </summary>
        List<DayOfWeek> m_daysOfWeek = new List<DayOfWeek>();
        /// <summary>
        /// Only the deserializers fill this, and only for TimeList schedules.
        /// </summary>
        List<DateTime> m_timeList;

        #endregion fields

        public ScheduleInfo() { }

        public ScheduleInfo(BinaryReader reader)
        {
            Deserialize(reader);
        }

        public ScheduleInfo(DbDataReader reader)
        {
            Deserialize(reader);
        }

        public void Deserialize(DbDataReader reader)
        {
            // NULL date columns become MinValue, the same open-bound marker Serialize turns back
            // into NULL.
            if (reader.IsDBNull(reader.GetOrdinal("schedule_date_start")))
                m_startDate = DateTime.MinValue;
            else
                m_startDate = Convert.ToDateTime(reader["schedule_date_start"]);
            
            if (reader.IsDBNull(reader.GetOrdinal("schedule_date_stop")))
                m_stopDate = DateTime.MinValue;
            else
                m_stopDate = Convert.ToDateTime(reader["schedule_date_stop"]);

            // Example: a mask of 0x41 has bits 0 and 6 set, which gives Sunday and Saturday.
            byte days_of_week = Convert.ToByte(reader["schedule_days_of_week"]);
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                if ((days_of_week & (1 << (int)day)) != 0)
                    m_daysOfWeek.Add(day);
            }

            // An unknown type value leaves all time fields at their defaults.
            m_type = (SchedulerType)Convert.ToByte(reader["schedule_type"]);
            switch (m_type)
            {
                case SchedulerType.Interval:
                    m_startTime = Convert.ToDateTime(reader["schedule_time_start"]);
                    m_stopTime = Convert.ToDateTime(reader["schedule_time_stop"]);
                    m_timeInterval = Convert.ToInt32(reader["schedule_time_interval"]);
                    break;
                case SchedulerType.TimeList:
                    // The column holds the comma-separated "h:m" text produced by
                    // timeListToString.
                    m_timeList = stringToTimeList(Convert.ToString(reader["schedule_time_list"]));
                    break;
                default: break;
            }
        }

        public void Serialize(TrboCommand command)
        {
            if (m_startDate == DateTime.MinValue)
                command.AddParameter("@schedule_date_start", DBNull.Value);
            else
                command.AddParameter("@schedule_date_start", m_startDate);
            if (m_stopDate == DateTime.MinValue)
                command.AddParameter("@schedule_date_stop", DBNull.Value);
            else
                command.AddParameter("@schedule_date_stop", m_stopDate);

            // Example: Monday and Friday give (1<<1)|(1<<5) = 34.
            byte days_of_week = 0;
            foreach (DayOfWeek day in m_daysOfWeek)
                days_of_week |= (byte)(1 << (int)day);
            command.AddParameter("@schedule_days_of_week", days_of_week);
            
            command.AddParameter("@schedule_type", (byte)m_type);
            // The columns of the mode not in use are given NULL.
            switch (m_type)
            {
                case SchedulerType.Interval:
                    command.AddParameter("@schedule_time_start", m_startTime);
                    command.AddParameter("@schedule_time_stop", m_stopTime);
                    command.AddParameter("@schedule_time_interval", m_timeInterval);
                    command.AddParameter("@schedule_time_list", DBNull.Value);
                    break;
                case SchedulerType.TimeList:
                    command.AddParameter("@schedule_time_start", DBNull.Value);
                    command.AddParameter("@schedule_time_stop", DBNull.Value);
                    command.AddParameter("@schedule_time_interval", DBNull.Value);
                    command.AddParameter("@schedule_time_list", timeListToString(m_timeList));
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Binary layout, in the order Deserialize(BinaryReader) reads it: start date and stop date
        /// as 32-bit values, the weekday mask byte, and the type byte. Interval mode then has three
        /// 16-bit values; TimeList mode has a count byte followed by one 16-bit time per entry.
        /// </summary>
        public void Serialize(BinaryWriter writer)
        {
            // A MinValue date encodes to year 1, month 1, day 1 and decodes back to MinValue, so
            // the open-bound marker survives the round trip.
            writer.Write(dateToInt(m_startDate));
            writer.Write(dateToInt(m_stopDate));
            
            byte days_of_week = 0;
            foreach (DayOfWeek day in m_daysOfWeek)
                days_of_week |= (byte)(1 << (int)day);
            writer.Write(days_of_week);
            
            writer.Write((byte)m_type);
            switch (m_type)
            {
                case SchedulerType.Interval:
                    writer.Write(timeToShort(m_startTime));
                    writer.Write(timeToShort(m_stopTime));
                    // The interval goes out as 16 bits.
                    writer.Write((short)m_timeInterval);
                    break;
                case SchedulerType.TimeList:
                    // The count field is a single byte.
                    writer.Write((byte)m_timeList.Count);
                    foreach (DateTime time in m_timeList)
                        writer.Write(timeToShort(time));
                    break;
                default: break;
            }
        }

        public void Deserialize(BinaryReader reader)
        {
            m_startDate = intToDate(reader.ReadUInt32());
            m_stopDate = intToDate(reader.ReadUInt32());
            
            byte days_of_week = reader.ReadByte();
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                if ((days_of_week & (1 << (int)day)) != 0)
                    m_daysOfWeek.Add(day);
            }
            
            m_type = (SchedulerType)reader.ReadByte();
            switch (m_type)
            {
                case SchedulerType.Interval:
                    m_startTime = shortToTime(reader.ReadUInt16());
                    m_stopTime = shortToTime(reader.ReadUInt16());
                    // The interval is read back as a signed 16-bit value.
                    m_timeInterval = reader.ReadInt16();
                    break;
                case SchedulerType.TimeList:
                    m_timeList = new List<DateTime>();
                    int count = reader.ReadByte();
                    for (int i = 0; i < count; ++i)
                        m_timeList.Add(shortToTime(reader.ReadUInt16()));
                    break;
                default: break;
            }
        }

        #region properties

        public DateTime StartDate
        {
            get { return m_startDate; }
            set { m_startDate = value; }
        }

        public DateTime StopDate
        {
            get { return m_stopDate; }
            set { m_stopDate = value; }
        }

        public List<DayOfWeek> DaysOfWeek
        {
            get { return m_daysOfWeek; }
        }

        public SchedulerType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public DateTime StartTime
        {
            get { return m_startTime; }
            set { m_startTime = value; }
        }

        public DateTime StopTime
        {
            get { return m_stopTime; }
            set { m_stopTime = value; }
        }

        public int TimeInterval
        {
            get { return m_timeInterval; }
            set { m_timeInterval = value; }
        }

        public List<DateTime> TimeList
        {
            get { return m_timeList; }
            set { m_timeList = value; }
        }

        #endregion properties

        /// <summary>
        /// Walks day by day from the later of today and the start date to the stop date, or to a
        /// week ahead when there is no stop date. On each allowed weekday it builds that day's run
        /// times, sorts them and returns the first one later than now. It returns MinValue if none
        /// is found.
        /// </summary>
        public DateTime CalcNextTime()
        {
            // Date start
            DateTime dstart = (m_startDate != DateTime.MinValue) ? ((m_startDate.Date > DateTime.Today) ? m_startDate.Date : DateTime.Today) : DateTime.Today;

            // Date end; without a stop date the pattern repeats weekly, so one week past the
            // start covers every possible time.
            DateTime dstop = (m_stopDate != DateTime.MinValue) ? m_stopDate.Date : dstart.AddDays(7);

            // If the stop date is earlier than the first day, the loop never runs and the result
            // is MinValue.
            for (DateTime day = dstart; day <= dstop; day = day.AddDays(1))
            {
                if ((m_daysOfWeek.Count <= 0) || m_daysOfWeek.Contains(day.DayOfWeek))
                {
                    // Calc next schedule task
                    List<DateTime> timesList = new List<DateTime>();
                    switch (m_type)
                    {
                        case SchedulerType.Interval:
                            // Start time
                            DateTime tstart = day.Add(m_startTime - m_startTime.Date);

                            // Stop time
                            DateTime tstop = day.Add(m_stopTime - m_stopTime.Date);
                            // A stop time at or before the start time means the window crosses
                            // midnight, e.g. 22:00–02:00, so the stop moves to the next day.
                            if (tstop <= tstart) tstop = tstop.AddDays(1);

                            // Both ends are included: 08:00–09:00 with a 30-minute step yields
                            // 08:00, 08:30 and 09:00.
                            for (DateTime time = tstart; time <= tstop; time = time.AddMinutes(m_timeInterval))
                                timesList.Add(day.Add(time - time.Date));
                            break;

                        case SchedulerType.TimeList:
                            foreach (DateTime time in m_timeList) timesList.Add(day.Add(time - time.Date));
                            break;

                        default:
                            break;
                    }

                    // Sorting is needed because overnight folding and the order of the time list
                    // can leave times out of order.
                    timesList.Sort();

                    foreach (DateTime taskTime in timesList)
                    {
                        // The comparison is strict, so a time equal to now is skipped.
                        if (taskTime > DateTime.Now)
                            return taskTime;
                    }
                }
            }

            return DateTime.MinValue;
        }

        #region private methods

        private ushort timeToShort(DateTime time)
        {
            // The hour goes in the high byte and the minute in the low byte: 14:30 becomes 0x0E1E,
            // which is 3614.
            return (ushort)(time.Hour << 8 | time.Minute);
        }

        private DateTime shortToTime(ushort time)
        {
            // Decoded times are placed on today's date; callers use only their time of day.
            DateTime day = DateTime.Today;
            return day.AddHours(time >> 8).AddMinutes(time & 0xFF);
        }

        private uint dateToInt(DateTime date)
        {
            // The year fills the upper 16 bits and the month and day one byte each; the time of
            // day is dropped.
            return (uint)(date.Year << 16 | date.Month << 8 | date.Day);
        }

        private DateTime intToDate(uint date)
        {
            return new DateTime((int)((date >> 16) & 0xFFFF), (int)((date >> 8) & 0xFF), (int)(date & 0xFF));
        }

        private List<DateTime> stringToTimeList(string time)
        {
            List<DateTime> timeList = new List<DateTime>();
            // Accepts comma or semicolon separators. Entries that are not two integers around a
            // colon are dropped silently, e.g. "8:00;x;17:30" yields today at 08:00 and 17:30. An
            // hour above 23 rolls into the next day through AddHours.
            string[] timeParts = time.Split(new char[2] { ',', ';' });
            foreach (string timePart in timeParts)
            {
                string[] hourMinute = timePart.Split(new char[1] { ':' });
                if (hourMinute.Length == 2)
                {
                    int hour, minute;
                    if (int.TryParse(hourMinute[0], out hour) && int.TryParse(hourMinute[1], out minute))
                        timeList.Add(System.DateTime.Today.AddHours(hour).AddMinutes(minute));
                }
            }
            return timeList;
        }

        private string timeListToString(List<DateTime> list)
        {
            // Writes unpadded values, so 08:05 becomes "8:5"; stringToTimeList parses this form
            // back.
            string time = string.Empty;
            foreach (var value in list)
            {
                if (time != string.Empty) time += ',';
                time += value.Hour.ToString() + ':' + value.Minute.ToString();
            }
            return time;
        }

        #endregion private methods
    }
}
