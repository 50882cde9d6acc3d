/*
 * Streams a report's results to one network client as a series of messages. For each table it
 * sends a recordset message, then one message per row of that table, and finally an end message
 * carrying a success flag and error text. Subclasses supply the tables and rows. The
 * database-backed subclass keeps one open data reader shared between its table and row
 * enumerations, so each table's rows must be drained before the next table is requested, which is
 * the order Execute's nested loop follows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RalreNex.Network;
using RalreNex.Network.Server;
using RalreNex.Shared.Common;
using RalreNex.Shared.Common.Log;
using RalreNex.Shared.Database;

namespace RalreNex.Shared.Reporting
{
    public abstract class ReportServer
    {
        #region methods
        
        /// <summary>
        /// Execute does not call this; implementations read their input from the binary stream.
        /// </summary>
        public abstract void Initialize(BinaryReader reader);
        public void Execute(INetworkServer server, int requestId, int clientId)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                // One writer over one stream is reused for every message. Each message first
                // truncates the stream to zero length, so bytes from the previous message never
                // reach the next.
                var writer = new BinaryWriter(stream);

                // Any exception from enumerating, serializing or sending becomes a failed end
                // message carrying the exception text; messages already sent stay sent.
                try
                {
                    foreach (ReportRecordset recordset in GetRecordsets())
                    {
                        // Send recordset for report table
                        stream.SetLength(0);
                        // Every message starts with the request id so the client can match it to
                        // its request.
                        writer.Write(requestId);
                        recordset.Serialize(writer);
                        // ToArray copies only the bytes written for this message.
                        server.SendMessage(stream.ToArray(), 0, CommandEnum.Report_ResultRecordset, clientId);

                        // Send records for report table
                        foreach (ReportDataRecord record in GetRecords(recordset))
                        {
                            stream.SetLength(0);
                            writer.Write(requestId);
                            record.Serialize(writer);
                            server.SendMessage(stream.ToArray(), 0, CommandEnum.Report_ResultRecord, clientId);
                        }
                    }

                    // Sending notification Report1 Ok
                    PostReportResult(server, requestId, clientId, true, string.Empty);
                }
                catch (Exception ex)
                {
                    // Sending notification Report1 Failed
                    PostReportResult(server, requestId, clientId, false, ex.Message);
                }
            }
        }
        /// <summary>
        /// The end message is the request id (4 bytes), the result flag (1 byte) and the
        /// length-prefixed message string. An exception thrown here inside Execute's catch
        /// propagates to Execute's caller.
        /// </summary>
        public static void PostReportResult(INetworkServer server, int requestId, int clientId, bool result, string message)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(requestId);
                writer.Write(result);
                writer.Write(message);

                server.SendMessage(stream.ToArray(), 0, CommandEnum.Report_ResultEnd, clientId);
            }
        }
        protected abstract IEnumerable<ReportRecordset> GetRecordsets();
        protected abstract IEnumerable<ReportDataRecord> GetRecords(ReportRecordset recordset);

        #endregion methods
    }

    public abstract class ReportFromDbQuery : ReportServer
    {
        #region methods

        public ReportFromDbQuery(DbManager manager)
        {
            m_manager = manager;
        }

        /// <summary>
        /// Called once each time GetRecordsets is enumerated, not in the constructor.
        /// </summary>
        public abstract IEnumerable<TrboCommand> CreateQueries(DbManager manager);

        /// <summary>
        /// Runs each query in turn. Every result set becomes a table named DATA0, DATA1 and so on,
        /// numbered across all queries.
        /// </summary>
        protected override IEnumerable<ReportRecordset> GetRecordsets()
        {
            int tableNumber = 0;
            foreach (var command in CreateQueries(m_manager))
            {
                // Every query gets this timeout, replacing whatever CreateQueries set.
                command.Timeout = 300;

                // The reader is stored in a field so GetRecords can read rows of the current
                // result set.
                m_reader = command.ExecuteReader();
                // A null reader ends the whole enumeration, so the remaining queries are not run.
                if (m_reader == null) yield break;
                try
                {
                    while(true)
                    {
                        // Enumeration pauses here with the reader on this result set while the
                        // caller reads its rows. Any rows left unread are skipped when NextResult
                        // moves on.
                        yield return new ReportRecordset("DATA" + tableNumber++, m_reader);
                        if (!m_reader.NextResult()) break;
                    }
                }
                finally
                {
                    // Runs when a query's result sets are exhausted or when the caller's foreach
                    // is disposed early, e.g. after an exception in Execute, so the reader is
                    // closed either way.
                    m_reader.Dispose();
                }
            }
        }

        protected override IEnumerable<ReportDataRecord> GetRecords(ReportRecordset recordset)
        {
            // Reads rows until the current result set is exhausted; NextResult in GetRecordsets
            // then moves the reader to the next set.
            if (m_reader == null) yield break;
            while (m_reader.Read())
            {
                yield return new ReportDataRecord(recordset, m_reader);
            }
        }

        #endregion methods

        #region fields

        DbManager m_manager;
        System.Data.Common.DbDataReader m_reader;

        #endregion fields
    }
}
