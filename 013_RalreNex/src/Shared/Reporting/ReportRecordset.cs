using System.Collections.Generic;
using System.Data.Common;
using System.IO;

namespace RalreNex.Shared.Reporting
{
    /// <summary>
    /// One table of a report: its name and columns. Unbound columns have no stored values; their
    /// values are asked for through the UnboundData event.
    /// </summary>
    public class ReportRecordset
    {
        private string m_name;
        private ReportDataColumn[] m_columns;
        private List<ReportDataColumn> m_unboundColumns = new List<ReportDataColumn>();

        public event ReportRecordsetUnboundDataEventHandler UnboundData;

        public ReportRecordset(string name, ReportDataColumn[] columns)
        {
            m_name = name;
            m_columns = columns;
        }

        /// <summary>
        /// Takes the columns of the reader's current result.
        /// </summary>
        public ReportRecordset(string name, DbDataReader reader)
        {
            m_name = name;
            m_columns = new ReportDataColumn[reader.FieldCount];
            for (int i = 0; i < m_columns.Length; i++)
            {
                m_columns[i] = new ReportDataColumn(reader.GetName(i), ReportDataColumn.GetReportTypeFromSystemType(reader.GetFieldType(i)));
            }
        }

        public string Name
        {
            get { return m_name; }
        }

        public ReportDataColumn[] Columns
        {
            get { return m_columns; }
        }

        public List<ReportDataColumn> UnboundColumns
        {
            get { return m_unboundColumns; }
        }

        /// <summary>
        /// Returns null when no handler gives a value.
        /// </summary>
        internal object OnUnboundData(ReportDataRecord record, string name)
        {
            ReportRecordsetUnboundDataEventArgs args = new ReportRecordsetUnboundDataEventArgs(record, name);
            if (UnboundData != null)
            {
                UnboundData(this, args);
            }
            return args.Value;
        }

        /// <summary>
        /// Layout: name, column count (Int32), then each column.
        /// </summary>
        protected internal virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(m_name);
            writer.Write(m_columns.Length);
            foreach (ReportDataColumn column in m_columns)
            {
                column.Serialize(writer);
            }
        }
    }
}
