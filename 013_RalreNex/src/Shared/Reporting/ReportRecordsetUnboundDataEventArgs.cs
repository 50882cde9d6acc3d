using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace RalreNex.Shared.Reporting
{
  /// <summary>
  /// Handler signature for unbound data requests from a report recordset.
  /// </summary>
  public delegate void ReportRecordsetUnboundDataEventHandler(
    object sender, ReportRecordsetUnboundDataEventArgs args);
}
