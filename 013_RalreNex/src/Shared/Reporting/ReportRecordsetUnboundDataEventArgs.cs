using System;

namespace RalreNex.Shared.Reporting
{
  /// <summary>
  /// Handler signature for unbound data requests from a report recordset.
  /// </summary>
  public delegate void ReportRecordsetUnboundDataEventHandler(
    object sender, ReportRecordsetUnboundDataEventArgs args);

  /// <summary>
  /// Asks for the value of an unbound column of one record; a handler sets Value.
  /// </summary>
  public class ReportRecordsetUnboundDataEventArgs : EventArgs
  {
    private ReportDataRecord m_record;
    private string m_columnName;
    private object m_value;

    public ReportRecordsetUnboundDataEventArgs(ReportDataRecord record, string columnName)
    {
      m_record = record;
      m_columnName = columnName;
    }

    public ReportDataRecord Record { get { return m_record; } }
    public string ColumnName { get { return m_columnName; } }
    public object Value
    {
      get { return m_value; }
      set { m_value = value; }
    }
  }
}
