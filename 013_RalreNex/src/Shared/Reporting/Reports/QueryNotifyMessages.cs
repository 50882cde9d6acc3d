namespace RalreNex.Shared.Reporting.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using RalreNex.Shared;
    using RalreNex.Shared.Reporting;
    using RalreNex.Shared.Database;

    /// <summary>
    /// Query processor of the notify messages report.
    /// </summary>
    public class QueryNotifyMessages : ReportFromDbQuery
    {
        #region Declaration
        DateTime m_periodBeg;
        DateTime m_periodEnd;
        int m_protocol;
        string m_filter;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of the <see cref="QueryNotifyMessages"/> class.
        /// </summary>
        /// <param name="manager">
        /// Database manager.
        /// </param>
        public QueryNotifyMessages(DbManager manager)
            : base(manager)
        { }
        #endregion

        #region Protected
        /// <summary>
        /// Loads the report parameters from the serialized queue.
        /// </summary>
        /// <param name="reader">
        /// Serialized data.
        /// </param>
        public override void Initialize(BinaryReader reader)
        {
            // Dates arrive as tick counts; zero ticks gives DateTime.MinValue, which CreateQueries
            // treats as no bound.
            m_periodBeg = new DateTime(reader.ReadInt64());
            m_periodEnd = new DateTime(reader.ReadInt64());
            m_protocol = reader.ReadInt32();
            // The field order here must match the writer that queued the report parameters.
            m_filter = reader.ReadString();
        }

        /// <summary>
        /// Creates the report query.
        /// </summary>
        ///  <param name="manager">
        /// Database manager.
        /// </param>
        /// <returns>
        /// Queue of the database commands designated for the report creation.
        /// </returns>
        public override IEnumerable<TrboCommand> CreateQueries(DbManager manager)
        {
            TrboCommand comm = manager.CreateCommand();
            comm.CommandType = CommandType.StoredProcedure;
            comm.CommandText = "QueryNotifyMessages";
            // A missing bound omits the parameter entirely, so the stored procedure's own default
            // for it applies.
            if (m_periodBeg != DateTime.MinValue)
            {
                comm.AddParameter("date_beg", m_periodBeg);
            }
            if (m_periodEnd != DateTime.MinValue)
            {
                comm.AddParameter("date_end", m_periodEnd);
            }
            // Zero protocol means no protocol filter and sends no parameter.
            if (m_protocol != 0)
            {
                comm.AddParameter("protocol", m_protocol);
            }
            if (!string.IsNullOrEmpty(m_filter))
            {
                string flt;
                // A filter with its own % is passed as written; otherwise it is trimmed and
                // wrapped, so " abc " becomes "%abc%".
                if (m_filter.Contains("%"))
                {
                    flt = m_filter;
                }
                else
                {
                    flt = "%" + m_filter.Trim() + "%";
                }
                comm.AddParameter("filter", flt);
            }
            yield return comm;
        }
        #endregion
    }
}
