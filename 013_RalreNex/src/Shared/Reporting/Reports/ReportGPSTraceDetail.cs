/*
 * Builds the 'GPS Trace Detail' report from stored-procedure results. CreateQueries issues a GPS
 * query and, when states are included, a device-status query. GetRecordsets pairs each database
 * result with a rebuilt DATA or STATES recordset. For GPS data, GetRecords turns each device's
 * stream of position samples into alternating stop and drive segments, holding one open segment
 * per device id. GetRecordsets and GetRecords share m_recordsetType and m_baseRecordset, so each
 * yielded recordset's records must be read before the recordset enumeration advances, because the
 * type switches only when that iteration resumes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using RalreNex.Shared.Database;

#endregion
namespace RalreNex.Shared.Reporting.Reports
{
    /// <summary>
    /// Class to represent 'GPS Trace Detail' report.
    /// </summary>
    public class ReportGPSTraceDetail : ReportFromDbQuery
    {
        #region Public Members

        /// <summary>
        /// DateTime.MinValue leaves date_beg out of both queries; PeriodEnd works the same for
        /// date_end.
        /// </summary>
        public DateTime PeriodBeg
        {
            get { return m_periodBeg; }
            set { m_periodBeg = value; }
        }
        public DateTime PeriodEnd
        {
            get { return m_periodEnd; }
            set { m_periodEnd = value; }
        }

        /// <summary>
        /// Zero leaves device_id out of both queries.
        /// </summary>
        public int DeviceId
        {
            get { return m_deviceId; }
            set { m_deviceId = value; }
        }
        /// <summary>
        /// Decides whether the device-status query runs and whether a STATES recordset follows
        /// DATA.
        /// </summary>
        public bool IncludeStates
        {
            get { return m_includeStates; }
            set { m_includeStates = value; }
        }


        /// <summary>
        /// Reads, in this order, two Int64 tick counts for the period bounds and an Int32 device
        /// id; IncludeStates becomes true whatever the stream holds.
        /// </summary>
        public override void Initialize(BinaryReader reader)
        {
            m_periodBeg = new DateTime(reader.ReadInt64());
            m_periodEnd = new DateTime(reader.ReadInt64());
            m_deviceId = reader.ReadInt32();
            m_includeStates = true;
        }

        /// <summary>
        /// Create instance of ReportGPSTraceDetail class.
        /// </summary>
        public ReportGPSTraceDetail(DbManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Yields the GPS command first and the status command second, the order GetRecordsets
        /// assumes for its database recordsets; both commands get the same optional filters.
        /// </summary>
        public override IEnumerable<TrboCommand> CreateQueries(DbManager manager)
        {
            {
                TrboCommand command = manager.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "ReportGpsByFilter";
                if (m_periodBeg != DateTime.MinValue)
                    command.AddParameter("date_beg", m_periodBeg);
                if (m_periodEnd != DateTime.MinValue)
                    command.AddParameter("date_end", m_periodEnd);
                if (m_deviceId != 0)
                    command.AddParameter("device_id", m_deviceId);

                yield return command;
            }
            if (m_includeStates)
            {
                TrboCommand command = manager.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "ReportDeviceStatusByFilter";
                if (m_periodBeg != DateTime.MinValue)
                    command.AddParameter("date_beg", m_periodBeg);
                if (m_periodEnd != DateTime.MinValue)
                    command.AddParameter("date_end", m_periodEnd);
                if (m_deviceId != 0)
                    command.AddParameter("device_id", m_deviceId);

                yield return command;
            }
        }
        #endregion

        #region Abstract Members Implementation

        /// <summary>
        /// The first database recordset is taken as GPS data and the second, if states are
        /// included, as device states; once the type reaches None, further database recordsets
        /// produce no output.
        /// </summary>
        protected override IEnumerable<ReportRecordset> GetRecordsets()
        {
            m_recordsetType = RecordsetTypes.GPSData;
            foreach (ReportRecordset recordset in baseGetRecordsets())
            {
                // GetRecords reads the database rows from here, since the recordset it receives is
                // the rebuilt one.
                m_baseRecordset = recordset;
                if (m_recordsetType == RecordsetTypes.GPSData)
                {
                    yield return new ReportRecordset("DATA", new[] 
                    {
                        new ReportDataColumn("device_id", ReportColumnTypes.Integer),
	                    new ReportDataColumn("name", ReportColumnTypes.String),
	                    new ReportDataColumn("action", ReportColumnTypes.Byte),
	                    new ReportDataColumn("date_beg", ReportColumnTypes.Datetime),
	                    new ReportDataColumn("date_end", ReportColumnTypes.Datetime),
	                    new ReportDataColumn("delta_time", ReportColumnTypes.TimeSpan),
	                    new ReportDataColumn("delta_location", ReportColumnTypes.Double),
                    });
                    // This runs only when the consumer asks for the next recordset, so DATA
                    // records must be read before that request.
                    m_recordsetType = m_includeStates ? RecordsetTypes.States : RecordsetTypes.None;
                }
                else if (m_recordsetType == RecordsetTypes.States)
                {
                    yield return new ReportRecordset("STATES", new[]
                    {
                        new ReportDataColumn("device_id", ReportColumnTypes.Integer),
	                    new ReportDataColumn("name", ReportColumnTypes.String),
	                    new ReportDataColumn("action", ReportColumnTypes.String),
	                    new ReportDataColumn("severity", ReportColumnTypes.Integer),
	                    new ReportDataColumn("date_beg", ReportColumnTypes.Datetime),
                    });
                    m_recordsetType = RecordsetTypes.None;
                }
            }
        }

        /// <summary>
        /// Reads GPS rows in database order and yields a record each time a device's segment
        /// changes between Stop and Drive, then flushes the open segments; for STATES it only
        /// remaps columns. If the type is None, nothing is yielded.
        /// </summary>
        protected override IEnumerable<ReportDataRecord> GetRecords(ReportRecordset recordset)
        {
            if (m_recordsetType == RecordsetTypes.GPSData)
            {
                // Open segments are keyed by device id and start empty on each DATA read.
                m_states = new Dictionary<int, StateInfo>();
                foreach (ReportDataRecord record in baseGetRecords(m_baseRecordset))
                {
                    int deviceId = Convert.ToInt32(record["device_id"]);
                    DateTime date = Convert.ToDateTime(record["date"]);
                    bool active = Convert.ToBoolean(record["active"]);
                    StateInfo state;

                    // An inactive row closes the device's open segment at this row's date. An
                    // inactive row for a device with no open segment falls through and is handled
                    // like an active one.
                    if (!active && m_states.TryGetValue(deviceId, out state))
                    {
                        switch (state.ActionType)
                        {
                            case ActionTypes.Stop:
                            case ActionTypes.Drive:
                                {
                                    state.DateEnd = date;
                                    yield return createDataRecord(recordset, state);
                                    break;
                                }
                        }
                        // An Unknown segment is dropped without output; the device's next row
                        // starts a new one.
                        m_states.Remove(deviceId);
                        continue;
                    }

                    double latitude = Convert.ToDouble(record["latitude"]);
                    double longitude = Convert.ToDouble(record["longitude"]);
                    // The first sample opens an Unknown segment at that point; movement is judged
                    // from the next sample on.
                    if (!m_states.TryGetValue(deviceId, out state))
                    {
                        state = new StateInfo(deviceId, record["name"].ToString(), date, latitude, longitude);
                        m_states[deviceId] = state;
                        continue;
                    }

                    // Distance is measured from the segment's end point. During Stop that point
                    // stays at the stop's start, so small drifts are measured against it instead
                    // of being accumulated.
                    double delta_location = GPSUtils.CalcDelta(state.LatitudeEnd, state.LongitudeEnd, latitude, longitude);

                    // Example: samples A at t0, A' at t1 0.05 from A, B at t2 0.3 from A, and C at
                    // t3 0.02 from B. This gives Stop t0–t1, then Drive t1–t2 with delta 0.3, and
                    // finally Stop t2–t3, which is flushed at the end.
                    if (delta_location > 0.1)
                    {
                        switch (state.ActionType)
                        {
                            case ActionTypes.Unknown:
                                {
                                    state.ActionType = ActionTypes.Drive;
                                    state.DateEnd = date;
                                    state.LatitudeEnd = latitude;
                                    state.LongitudeEnd = longitude;
                                    state.DeltaLocation = delta_location;
                                    break;
                                }
                            case ActionTypes.Drive:
                                {
                                    state.DateEnd = date;
                                    state.LatitudeEnd = latitude;
                                    state.LongitudeEnd = longitude;
                                    state.DeltaLocation += delta_location;
                                    break;
                                }
                            // The finished stop is built into a record before its state is
                            // overwritten. The new drive starts at the stop's end date and
                            // position, so consecutive segments share a boundary.
                            case ActionTypes.Stop:
                                {
                                    ReportDataRecord result = createDataRecord(recordset, state);

                                    state.ActionType = ActionTypes.Drive;
                                    state.DateBeg = state.DateEnd;
                                    state.DateEnd = date;
                                    state.LatitudeBeg = state.LatitudeEnd;
                                    state.LatitudeEnd = latitude;
                                    state.LongitudeBeg = state.LongitudeEnd;
                                    state.LongitudeEnd = longitude;
                                    state.DeltaLocation = delta_location;

                                    yield return result;
                                    break;
                                }
                        }
                    }
                    else
                    {
                        switch (state.ActionType)
                        {
                            // Only the end date moves; the coordinates stay at the first sample,
                            // which becomes the stop's anchor.
                            case ActionTypes.Unknown:
                                {
                                    state.ActionType = ActionTypes.Stop;
                                    state.DateEnd = date;
                                    break;
                                }
                            case ActionTypes.Stop:
                                {
                                    state.DateEnd = date;
                                    break;
                                }
                            // The finished drive is emitted, and a stop begins at the drive's last
                            // date and position with zero distance.
                            case ActionTypes.Drive:
                                {
                                    ReportDataRecord result = createDataRecord(recordset, state);

                                    state.ActionType = ActionTypes.Stop;
                                    state.DateBeg = state.DateEnd;
                                    state.DateEnd = date;
                                    state.LatitudeBeg = state.LatitudeEnd;
                                    state.LongitudeBeg = state.LongitudeEnd;
                                    state.DeltaLocation = 0.0;

                                    yield return result;
                                    break;
                                }
                        }
                    }
                }
                // Segments still open after the last row are emitted. Devices with a single sample
                // are still Unknown and are skipped.
                foreach (KeyValuePair<int, StateInfo> state in m_states)
                {
                    if (state.Value.ActionType != ActionTypes.Unknown)
                        yield return createDataRecord(recordset, state.Value);
                }
                yield break;
            }
            // Status rows are passed through with only their columns renamed and reordered.
            if (m_recordsetType == RecordsetTypes.States)
            {
                foreach (ReportDataRecord record in baseGetRecords(m_baseRecordset))
                {
                    yield return createStateRecord(recordset, record);
                }
            }
        }

        /// <summary>
        /// Maps device_name to name and text to action, in the column order of the STATES
        /// recordset.
        /// </summary>
        private ReportDataRecord createStateRecord(ReportRecordset recordset, ReportDataRecord record)
        {
            return new ReportDataRecord(recordset,
                record["device_id"],
                record["device_name"],
                record["text"],
                record["severity"],
                record["date"]
            );
        }

        /// <summary>
        /// Lets the iterator methods reach the base implementation through an ordinary method
        /// instead of using base inside an iterator body.
        /// </summary>
        private IEnumerable<ReportDataRecord> baseGetRecords(ReportRecordset recordset)
        {
            return base.GetRecords(recordset);
        }

        private IEnumerable<ReportRecordset> baseGetRecordsets()
        {
            return base.GetRecordsets();
        }

        #endregion



        /// <summary>
        /// Values follow the DATA column order; delta_time is DateEnd minus DateBeg, and
        /// delta_location is null for stops.
        /// </summary>
        private ReportDataRecord createDataRecord(ReportRecordset recordset, StateInfo state)
        {
            return new ReportDataRecord(recordset,
                state.DeviceID,
                state.Name,
                (byte)state.ActionType,
                state.DateBeg,
                state.DateEnd,
                state.DateEnd - state.DateBeg,
                state.ActionType == ActionTypes.Stop ? null : (object)state.DeltaLocation
            );
        }

        private enum RecordsetTypes
        {
            GPSData,
            States,
            None,
        }

        /// <summary>
        /// The byte values written to the action column are 0 Unknown, 1 Stop and 2 Drive.
        /// </summary>
        public enum ActionTypes : byte
        {
            Unknown,
            Stop,
            Drive,
        }
        /// <summary>
        /// One device's open segment. The Beg fields hold the segment start, and the End fields
        /// hold the latest sample that extended it.
        /// </summary>
        private class StateInfo
        {
            public int DeviceID;
            public string Name;
            public ActionTypes ActionType;
            public DateTime DateBeg;
            public DateTime DateEnd;

            public double LatitudeBeg;
            public double LatitudeEnd;
            public double LongitudeBeg;
            public double LongitudeEnd;

            /// <summary>
            /// Total distance summed over a drive's steps; it stays 0 for stops.
            /// </summary>
            public double DeltaLocation;

            public StateInfo(int deviceId, string name, DateTime date, double latitude, double longitude)
            {
                DeviceID = deviceId;
                Name = name;
                ActionType = ActionTypes.Unknown;
                DateBeg = date;
                DateEnd = date;

                LatitudeBeg = latitude;
                LatitudeEnd = latitude;
                LongitudeBeg = longitude;
                LongitudeEnd = longitude;

                DeltaLocation = 0.0;
            }
        }

        private DateTime m_periodBeg;
        private DateTime m_periodEnd;
        private int m_deviceId;
        private bool m_includeStates;
        /// <summary>
        /// Open segment per device id, rebuilt on every DATA read.
        /// </summary>
        private Dictionary<int, StateInfo> m_states;
        /// <summary>
        /// The database recordset behind the recordset most recently yielded by GetRecordsets.
        /// </summary>
        private ReportRecordset m_baseRecordset;
        /// <summary>
        /// The recordset kind GetRecords should produce; GetRecordsets advances it after each
        /// yield.
        /// </summary>
        private RecordsetTypes m_recordsetType;
    }
}
