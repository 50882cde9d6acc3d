/*
 * Builds the database command for a report of user messages filtered by period, by two ignore
 * flags and by a text pattern. Initialize reads the parameters from a binary stream, and
 * CreateQueries then yields one stored-procedure command built from them.
 */
namespace RalreNex.Shared.Reporting.Reports
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Data;
    using RalreNex.Shared.Database;
    using RalreNex.Shared.Reporting;

    /// <summary>
    /// Query processor of the report ussed to retrieve user messages by specified filter
    /// </summary>
    public class ReportUserMessagesByFilter: ReportFromDbQuery
    {
        #region Declaration
        /// <summary>
        /// A period bound equal to DateTime.MinValue, which is what zero ticks read back as, means
        /// that side of the period is unbounded.
        /// </summary>
        DateTime m_periodBeg;
        DateTime m_periodEnd;
        bool m_ignoreNonUser;
        bool m_ignoreNonComment;
        string m_filter;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of the report.
        /// </summary>
        public ReportUserMessagesByFilter(DbManager manager)
            : base(manager)
        { }
        #endregion

        #region Protected
        /// <summary>
        /// The fields must be read in exactly this order and these widths: two Int64 tick counts,
        /// two booleans, then a length-prefixed string. The writer has to match.
        /// </summary>
        public override void Initialize(BinaryReader reader)
        {
            m_periodBeg = new DateTime(reader.ReadInt64());
            m_periodEnd = new DateTime(reader.ReadInt64());
            m_ignoreNonUser = reader.ReadBoolean();
            m_ignoreNonComment = reader.ReadBoolean();
            m_filter = reader.ReadString();
        }

        /// <summary>
        /// Because this is an iterator, the command is created only when the sequence is
        /// enumerated. Date parameters are added only for bounds that are set, while both ignore
        /// flags are always sent.
        /// </summary>
        public override IEnumerable<TrboCommand> CreateQueries(DbManager manager)
        {
            TrboCommand comm = manager.CreateCommand();
            comm.CommandType = CommandType.StoredProcedure;
            comm.CommandText = "ReportUserMessagesByFilter";
            if (m_periodBeg != DateTime.MinValue)
            {
                comm.AddParameter("date_beg", m_periodBeg);
            }
            if (m_periodEnd != DateTime.MinValue)
            {
                comm.AddParameter("date_end", m_periodEnd);
            }
            comm.AddParameter("ignore_nouser", m_ignoreNonUser);
            comm.AddParameter("ignore_nocomment", m_ignoreNonComment);
            if (!string.IsNullOrEmpty(m_filter))
            {
                string flt;
                // A filter that already contains % is passed unchanged, untrimmed, as a
                // user-written pattern. Otherwise it is trimmed and wrapped, so " abc " becomes
                // "%abc%" for a contains match.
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
